namespace BRAVONOR.SyreZa.Winforms.Formularios.Busquedas
{
    partial class frmBusquedaVenta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusquedaVenta));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpnlFiltro = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnBuscar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkFecha = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.dtgVentas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MontoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpnlFiltro)).BeginInit();
            this.kpnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVentas)).BeginInit();
            this.SuspendLayout();
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(426, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Controls.Add(this.dtgVentas);
            this.bravonorKryptonPanel1.Controls.Add(this.kpnlFiltro);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(426, 392);
            // 
            // kpnlFiltro
            // 
            this.kpnlFiltro.Controls.Add(this.kryptonLabel2);
            this.kpnlFiltro.Controls.Add(this.txtCliente);
            this.kpnlFiltro.Controls.Add(this.btnBuscar);
            this.kpnlFiltro.Controls.Add(this.chkFecha);
            this.kpnlFiltro.Controls.Add(this.dtpFechaInicio);
            this.kpnlFiltro.Controls.Add(this.dtpFechaFin);
            this.kpnlFiltro.Controls.Add(this.txtSerie);
            this.kpnlFiltro.Controls.Add(this.cboTipoComprobante);
            this.kpnlFiltro.Controls.Add(this.kryptonLabel1);
            this.kpnlFiltro.Controls.Add(this.txtCorrelativo);
            this.kpnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.kpnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.kpnlFiltro.Name = "kpnlFiltro";
            this.kpnlFiltro.Size = new System.Drawing.Size(426, 84);
            this.kpnlFiltro.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(55, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 62;
            this.kryptonLabel2.Values.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(109, 2);
            this.txtCliente.MaxLength = 150;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(295, 23);
            this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 61;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(314, 50);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 25);
            this.btnBuscar.TabIndex = 60;
            this.btnBuscar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Zoom_16x16;
            this.btnBuscar.Values.Text = "BUSCAR";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // chkFecha
            // 
            this.chkFecha.Location = new System.Drawing.Point(48, 50);
            this.chkFecha.Name = "chkFecha";
            this.chkFecha.Size = new System.Drawing.Size(55, 20);
            this.chkFecha.TabIndex = 57;
            this.chkFecha.Values.Text = "Fecha";
            this.chkFecha.CheckedChanged += new System.EventHandler(this.chkFecha_CheckedChanged);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(((long)(0)));
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Checked = false;
            this.dtpFechaInicio.Enabled = false;
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(109, 50);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(88, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaInicio.TabIndex = 58;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(((long)(0)));
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Checked = false;
            this.dtpFechaFin.Enabled = false;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(203, 50);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(88, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaFin.TabIndex = 59;
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(250, 26);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 54;
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Enabled = false;
            this.cboTipoComprobante.Location = new System.Drawing.Point(109, 27);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 53;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 26);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 56;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(310, 26);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 55;
            // 
            // dtgVentas
            // 
            this.dtgVentas.AllowUserToAddRows = false;
            this.dtgVentas.AllowUserToDeleteRows = false;
            this.dtgVentas.AllowUserToOrderColumns = true;
            this.dtgVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdVenta,
            this.TipoComprobante,
            this.Comprobante,
            this.FechaEmision,
            this.MontoTotal});
            this.dtgVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgVentas.Location = new System.Drawing.Point(0, 84);
            this.dtgVentas.Name = "dtgVentas";
            this.dtgVentas.ReadOnly = true;
            this.dtgVentas.RowHeadersWidth = 30;
            this.dtgVentas.Size = new System.Drawing.Size(426, 308);
            this.dtgVentas.TabIndex = 3;
            this.dtgVentas.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVentas_CellContentDoubleClick);
            // 
            // IdVenta
            // 
            this.IdVenta.DataPropertyName = "IdVenta";
            this.IdVenta.HeaderText = "IdVenta";
            this.IdVenta.Name = "IdVenta";
            this.IdVenta.ReadOnly = true;
            this.IdVenta.Visible = false;
            // 
            // TipoComprobante
            // 
            this.TipoComprobante.HeaderText = "TipoComprobante";
            this.TipoComprobante.Name = "TipoComprobante";
            this.TipoComprobante.ReadOnly = true;
            this.TipoComprobante.Visible = false;
            // 
            // Comprobante
            // 
            this.Comprobante.DataPropertyName = "NumeroComprobante";
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            this.Comprobante.Width = 150;
            // 
            // FechaEmision
            // 
            this.FechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.FechaEmision.DefaultCellStyle = dataGridViewCellStyle1;
            this.FechaEmision.HeaderText = "Fecha";
            this.FechaEmision.Name = "FechaEmision";
            this.FechaEmision.ReadOnly = true;
            // 
            // MontoTotal
            // 
            this.MontoTotal.DataPropertyName = "MontoTotal";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.MontoTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.MontoTotal.HeaderText = "Importe";
            this.MontoTotal.Name = "MontoTotal";
            this.MontoTotal.ReadOnly = true;
            // 
            // frmBusquedaVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 450);
            this.Name = "frmBusquedaVenta";
            this.Text = "Busqueda de Venta";
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpnlFiltro)).EndInit();
            this.kpnlFiltro.ResumeLayout(false);
            this.kpnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVentas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel kpnlFiltro;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFecha;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBuscar;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgVentas;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn MontoTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCliente;
    }
}
