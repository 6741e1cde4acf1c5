namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    partial class frmListaGastos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaGastos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboUsuario = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgGastos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.IdGasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.MontoSoles = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.MontoDolares = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.TipoGasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Responsable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 95);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgGastos);
            this.hgrLista.Size = new System.Drawing.Size(686, 408);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipo);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.cboUsuario);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel13);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Size = new System.Drawing.Size(686, 95);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(540, 31);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(2021, 3, 5, 1, 19, 28, 395);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(378, 33);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(89, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 65;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(2021, 3, 5, 1, 19, 28, 404);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(378, 6);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(89, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaInicio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaInicio.TabIndex = 64;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(321, 5);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel2.TabIndex = 63;
            this.kryptonLabel2.Values.Text = "Fecha";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 32);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(62, 22);
            this.kryptonLabel1.TabIndex = 61;
            this.kryptonLabel1.Values.Text = "Usuario";
            // 
            // cboUsuario
            // 
            this.cboUsuario.AlwaysActive = false;
            this.cboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuario.DropDownWidth = 121;
            this.cboUsuario.Location = new System.Drawing.Point(76, 33);
            this.cboUsuario.Name = "cboUsuario";
            this.cboUsuario.Size = new System.Drawing.Size(239, 21);
            this.cboUsuario.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUsuario.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboUsuario.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUsuario.TabIndex = 62;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel13.Location = new System.Drawing.Point(21, 5);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel13.TabIndex = 59;
            this.kryptonLabel13.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(76, 6);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 60;
            // 
            // dtgGastos
            // 
            this.dtgGastos.AllowUserToAddRows = false;
            this.dtgGastos.AllowUserToDeleteRows = false;
            this.dtgGastos.AllowUserToOrderColumns = true;
            this.dtgGastos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdGasto,
            this.Local,
            this.Usuario,
            this.Fecha,
            this.MontoSoles,
            this.MontoDolares,
            this.TipoGasto,
            this.Responsable,
            this.Documento,
            this.Observacion});
            this.dtgGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgGastos.Location = new System.Drawing.Point(0, 0);
            this.dtgGastos.MultiSelect = false;
            this.dtgGastos.Name = "dtgGastos";
            this.dtgGastos.ReadOnly = true;
            this.dtgGastos.RowHeadersWidth = 30;
            this.dtgGastos.Size = new System.Drawing.Size(684, 355);
            this.dtgGastos.TabIndex = 1;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(477, 5);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(44, 22);
            this.kryptonLabel3.TabIndex = 66;
            this.kryptonLabel3.Values.Text = "Tipo";
            // 
            // cboTipo
            // 
            this.cboTipo.AlwaysActive = false;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.DropDownWidth = 121;
            this.cboTipo.Location = new System.Drawing.Point(540, 6);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(133, 21);
            this.cboTipo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipo.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipo.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipo.TabIndex = 67;
            // 
            // IdGasto
            // 
            this.IdGasto.DataPropertyName = "IdGasto";
            this.IdGasto.HeaderText = "IdGasto";
            this.IdGasto.Name = "IdGasto";
            this.IdGasto.ReadOnly = true;
            this.IdGasto.Visible = false;
            // 
            // Local
            // 
            this.Local.DataPropertyName = "Local";
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.Width = 150;
            // 
            // Usuario
            // 
            this.Usuario.DataPropertyName = "Usuario";
            this.Usuario.HeaderText = "Usuario";
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            // 
            // Fecha
            // 
            this.Fecha.Checked = false;
            this.Fecha.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.Fecha.DataPropertyName = "Fecha";
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Fecha.Width = 80;
            // 
            // MontoSoles
            // 
            this.MontoSoles.DataPropertyName = "MontoSoles";
            this.MontoSoles.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MontoSoles.DefaultCellStyle = dataGridViewCellStyle1;
            this.MontoSoles.HeaderText = "Monto Soles";
            this.MontoSoles.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.MontoSoles.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.MontoSoles.Name = "MontoSoles";
            this.MontoSoles.ReadOnly = true;
            this.MontoSoles.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MontoSoles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MontoSoles.ThousandsSeparator = true;
            this.MontoSoles.Width = 100;
            // 
            // MontoDolares
            // 
            this.MontoDolares.DataPropertyName = "MontoDolares";
            this.MontoDolares.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MontoDolares.DefaultCellStyle = dataGridViewCellStyle2;
            this.MontoDolares.HeaderText = "Monto Dolares";
            this.MontoDolares.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.MontoDolares.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.MontoDolares.Name = "MontoDolares";
            this.MontoDolares.ReadOnly = true;
            this.MontoDolares.ThousandsSeparator = true;
            this.MontoDolares.Visible = false;
            this.MontoDolares.Width = 100;
            // 
            // TipoGasto
            // 
            this.TipoGasto.DataPropertyName = "TipoGasto";
            this.TipoGasto.HeaderText = "Tipo Gasto";
            this.TipoGasto.Name = "TipoGasto";
            this.TipoGasto.ReadOnly = true;
            this.TipoGasto.Width = 150;
            // 
            // Responsable
            // 
            this.Responsable.DataPropertyName = "Responsable";
            this.Responsable.HeaderText = "Responsable";
            this.Responsable.Name = "Responsable";
            this.Responsable.ReadOnly = true;
            this.Responsable.Visible = false;
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "Documento";
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            // 
            // Observacion
            // 
            this.Observacion.DataPropertyName = "Observacion";
            this.Observacion.HeaderText = "Observacion";
            this.Observacion.Name = "Observacion";
            this.Observacion.ReadOnly = true;
            this.Observacion.Width = 200;
            // 
            // frmListaGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(686, 561);
            this.Name = "frmListaGastos";
            this.Text = "Lista de Gastos";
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
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboUsuario;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgGastos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdGasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Fecha;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn MontoSoles;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn MontoDolares;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoGasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Responsable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
    }
}
