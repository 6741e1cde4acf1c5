namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    partial class frmListaTurnosCajas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaTurnosCajas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgCajasTurnos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboUsuario = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboEstado = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.IdTurnoCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerReporte = new System.Windows.Forms.DataGridViewImageColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaApertura = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.FechaCierre = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.TotalDolares = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.TotalSoles = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.EstacionTrabajo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCajasTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstado)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 94);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgCajasTurnos);
            this.hgrLista.Size = new System.Drawing.Size(889, 409);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.cboUsuario);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel13);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.cboEstado);
            this.hgrFiltros.Size = new System.Drawing.Size(889, 94);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(595, 30);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(889, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(889, 503);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel13.Location = new System.Drawing.Point(17, 4);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel13.TabIndex = 50;
            this.kryptonLabel13.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(72, 5);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 51;
            // 
            // dtgCajasTurnos
            // 
            this.dtgCajasTurnos.AllowUserToAddRows = false;
            this.dtgCajasTurnos.AllowUserToDeleteRows = false;
            this.dtgCajasTurnos.AllowUserToOrderColumns = true;
            this.dtgCajasTurnos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdTurnoCaja,
            this.VerReporte,
            this.Local,
            this.Usuario,
            this.Estado,
            this.FechaApertura,
            this.FechaCierre,
            this.TotalDolares,
            this.TotalSoles,
            this.EstacionTrabajo,
            this.Observacion});
            this.dtgCajasTurnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCajasTurnos.Location = new System.Drawing.Point(0, 0);
            this.dtgCajasTurnos.MultiSelect = false;
            this.dtgCajasTurnos.Name = "dtgCajasTurnos";
            this.dtgCajasTurnos.ReadOnly = true;
            this.dtgCajasTurnos.RowHeadersWidth = 30;
            this.dtgCajasTurnos.Size = new System.Drawing.Size(887, 356);
            this.dtgCajasTurnos.TabIndex = 0;
            this.dtgCajasTurnos.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCajasTurnos_CellContentDoubleClick);
            this.dtgCajasTurnos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgCajasTurnos_CellFormatting);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(4, 31);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(62, 22);
            this.kryptonLabel1.TabIndex = 54;
            this.kryptonLabel1.Values.Text = "Usuario";
            // 
            // cboUsuario
            // 
            this.cboUsuario.AlwaysActive = false;
            this.cboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuario.DropDownWidth = 121;
            this.cboUsuario.Location = new System.Drawing.Point(72, 32);
            this.cboUsuario.Name = "cboUsuario";
            this.cboUsuario.Size = new System.Drawing.Size(239, 21);
            this.cboUsuario.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUsuario.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboUsuario.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUsuario.TabIndex = 55;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(317, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(103, 22);
            this.kryptonLabel2.TabIndex = 56;
            this.kryptonLabel2.Values.Text = "Fecha Apertura";
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(2019, 3, 17, 0, 0, 0, 0);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(414, 5);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(89, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaInicio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaInicio.TabIndex = 57;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(2019, 3, 17, 0, 0, 0, 0);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(414, 32);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(89, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 58;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(532, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(57, 22);
            this.kryptonLabel3.TabIndex = 59;
            this.kryptonLabel3.Values.Text = "Estado";
            // 
            // cboEstado
            // 
            this.cboEstado.AlwaysActive = false;
            this.cboEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstado.DropDownWidth = 121;
            this.cboEstado.Location = new System.Drawing.Point(595, 5);
            this.cboEstado.Name = "cboEstado";
            this.cboEstado.Size = new System.Drawing.Size(133, 21);
            this.cboEstado.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboEstado.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboEstado.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboEstado.TabIndex = 60;
            // 
            // IdTurnoCaja
            // 
            this.IdTurnoCaja.DataPropertyName = "IdTurnoCaja";
            this.IdTurnoCaja.HeaderText = "IdTurnoCaja";
            this.IdTurnoCaja.Name = "IdTurnoCaja";
            this.IdTurnoCaja.ReadOnly = true;
            this.IdTurnoCaja.Visible = false;
            // 
            // VerReporte
            // 
            this.VerReporte.HeaderText = "Reporte";
            this.VerReporte.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOReport_16x16;
            this.VerReporte.Name = "VerReporte";
            this.VerReporte.ReadOnly = true;
            this.VerReporte.Width = 55;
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
            // Estado
            // 
            this.Estado.DataPropertyName = "Estado";
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            this.Estado.Width = 80;
            // 
            // FechaApertura
            // 
            this.FechaApertura.CalendarTodayDate = new System.DateTime(2019, 3, 17, 0, 0, 0, 0);
            this.FechaApertura.Checked = false;
            this.FechaApertura.DataPropertyName = "FechaApertura";
            this.FechaApertura.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaApertura.HeaderText = "Fecha Apertura";
            this.FechaApertura.Name = "FechaApertura";
            this.FechaApertura.ReadOnly = true;
            this.FechaApertura.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FechaApertura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FechaApertura.Width = 80;
            // 
            // FechaCierre
            // 
            this.FechaCierre.CalendarTodayDate = new System.DateTime(2019, 3, 17, 0, 0, 0, 0);
            this.FechaCierre.Checked = false;
            this.FechaCierre.DataPropertyName = "FechaCierre";
            this.FechaCierre.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaCierre.HeaderText = "Fecha Cierre";
            this.FechaCierre.Name = "FechaCierre";
            this.FechaCierre.ReadOnly = true;
            this.FechaCierre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FechaCierre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FechaCierre.Width = 80;
            // 
            // TotalDolares
            // 
            this.TotalDolares.DataPropertyName = "TotalDolares";
            this.TotalDolares.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalDolares.DefaultCellStyle = dataGridViewCellStyle1;
            this.TotalDolares.HeaderText = "TotalDolares";
            this.TotalDolares.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TotalDolares.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.TotalDolares.Name = "TotalDolares";
            this.TotalDolares.ReadOnly = true;
            this.TotalDolares.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalDolares.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TotalDolares.ThousandsSeparator = true;
            this.TotalDolares.Visible = false;
            this.TotalDolares.Width = 100;
            // 
            // TotalSoles
            // 
            this.TotalSoles.DataPropertyName = "TotalSoles";
            this.TotalSoles.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalSoles.DefaultCellStyle = dataGridViewCellStyle2;
            this.TotalSoles.HeaderText = "TotalSoles";
            this.TotalSoles.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TotalSoles.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.TotalSoles.Name = "TotalSoles";
            this.TotalSoles.ReadOnly = true;
            this.TotalSoles.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalSoles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TotalSoles.ThousandsSeparator = true;
            this.TotalSoles.Width = 100;
            // 
            // EstacionTrabajo
            // 
            this.EstacionTrabajo.DataPropertyName = "EstacionTrabajo";
            this.EstacionTrabajo.HeaderText = "Estacion Trabajo";
            this.EstacionTrabajo.Name = "EstacionTrabajo";
            this.EstacionTrabajo.ReadOnly = true;
            this.EstacionTrabajo.Width = 150;
            // 
            // Observacion
            // 
            this.Observacion.DataPropertyName = "Observacion";
            this.Observacion.HeaderText = "Observacion";
            this.Observacion.Name = "Observacion";
            this.Observacion.ReadOnly = true;
            this.Observacion.Width = 200;
            // 
            // frmListaTurnosCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(889, 561);
            this.Name = "frmListaTurnosCajas";
            this.Text = "Lista de Cajas";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgCajasTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgCajasTurnos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboUsuario;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTurnoCaja;
        private System.Windows.Forms.DataGridViewImageColumn VerReporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn FechaApertura;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn FechaCierre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn TotalDolares;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn TotalSoles;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstacionTrabajo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacion;
    }
}
