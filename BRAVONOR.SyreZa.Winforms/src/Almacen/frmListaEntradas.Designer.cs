namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmListaEntradas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaEntradas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoOperacionSunat = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.chkFecha = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.dtgEntradas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoOperacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 118);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgEntradas);
            this.hgrLista.Size = new System.Drawing.Size(759, 240);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel4);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoOperacionSunat);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtSerie);
            this.hgrFiltros.Panel.Controls.Add(this.chkFecha);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtCorrelativo);
            this.hgrFiltros.Panel.Controls.Add(this.txtProveedor);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Size = new System.Drawing.Size(759, 118);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(644, 7);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(759, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(759, 358);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Checked = false;
            this.dtpFechaFin.Enabled = false;
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(550, 30);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(88, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 51;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(256, 56);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel4.TabIndex = 50;
            this.kryptonLabel4.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(309, 57);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(162, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 49;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(30, 57);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(77, 22);
            this.kryptonLabel3.TabIndex = 48;
            this.kryptonLabel3.Values.Text = "Operación";
            // 
            // cboTipoOperacionSunat
            // 
            this.cboTipoOperacionSunat.AlwaysActive = false;
            this.cboTipoOperacionSunat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoOperacionSunat.DropDownWidth = 121;
            this.cboTipoOperacionSunat.Location = new System.Drawing.Point(113, 58);
            this.cboTipoOperacionSunat.Name = "cboTipoOperacionSunat";
            this.cboTipoOperacionSunat.Size = new System.Drawing.Size(139, 21);
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoOperacionSunat.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoOperacionSunat.TabIndex = 43;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(-2, 33);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel2.TabIndex = 46;
            this.kryptonLabel2.Values.Text = "Proveedor/Cliente";
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(258, 7);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 38;
            // 
            // chkFecha
            // 
            this.chkFecha.Location = new System.Drawing.Point(489, 8);
            this.chkFecha.Name = "chkFecha";
            this.chkFecha.Size = new System.Drawing.Size(55, 20);
            this.chkFecha.TabIndex = 40;
            this.chkFecha.Values.Text = "Fecha";
            this.chkFecha.CheckedChanged += new System.EventHandler(this.chkFecha_CheckedChanged);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Checked = false;
            this.dtpFechaInicio.Enabled = false;
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(550, 8);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(88, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaInicio.TabIndex = 41;
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(113, 8);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 37;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 45;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(322, 7);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 39;
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Location = new System.Drawing.Point(113, 32);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(358, 23);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 42;
            this.txtProveedor.Text = "TODOS";
            this.txtProveedor.TextChanged += new System.EventHandler(this.txtProveedor_TextChanged);
            this.txtProveedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtProveedor_PreviewKeyDown);
            // 
            // dtgEntradas
            // 
            this.dtgEntradas.AllowUserToAddRows = false;
            this.dtgEntradas.AllowUserToDeleteRows = false;
            this.dtgEntradas.AllowUserToOrderColumns = true;
            this.dtgEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdEntrada,
            this.Comprobante,
            this.Fecha,
            this.Proveedor,
            this.TipoOperacion});
            this.dtgEntradas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgEntradas.Location = new System.Drawing.Point(0, 0);
            this.dtgEntradas.Name = "dtgEntradas";
            this.dtgEntradas.ReadOnly = true;
            this.dtgEntradas.RowHeadersWidth = 30;
            this.dtgEntradas.Size = new System.Drawing.Size(757, 187);
            this.dtgEntradas.TabIndex = 1;
            this.dtgEntradas.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEntradas_CellContentDoubleClick);
            // 
            // IdEntrada
            // 
            this.IdEntrada.DataPropertyName = "IdEntrada";
            this.IdEntrada.HeaderText = "IdEntrada";
            this.IdEntrada.Name = "IdEntrada";
            this.IdEntrada.ReadOnly = true;
            this.IdEntrada.Visible = false;
            // 
            // Comprobante
            // 
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            this.Comprobante.Width = 150;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "Fecha";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Width = 80;
            // 
            // Proveedor
            // 
            this.Proveedor.HeaderText = "Proveedor/Cliente";
            this.Proveedor.Name = "Proveedor";
            this.Proveedor.ReadOnly = true;
            this.Proveedor.Width = 250;
            // 
            // TipoOperacion
            // 
            this.TipoOperacion.HeaderText = "Operacion";
            this.TipoOperacion.Name = "TipoOperacion";
            this.TipoOperacion.ReadOnly = true;
            this.TipoOperacion.Width = 120;
            // 
            // frmListaEntradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(759, 416);
            this.Name = "frmListaEntradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lista de Entradas";
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoOperacionSunat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFecha;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgEntradas;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoOperacion;
    }
}
