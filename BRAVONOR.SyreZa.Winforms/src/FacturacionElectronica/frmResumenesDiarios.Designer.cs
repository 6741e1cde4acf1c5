namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    partial class frmResumenesDiarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResumenesDiarios));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel3 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.dtgListaComprobantes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.btnObtenerCDR = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnviarSUNAT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.IdResumenDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdentificadorResumen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.FechaEmision = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.Ticket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerXML = new System.Windows.Forms.DataGridViewImageColumn();
            this.VerCDR = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdComprobanteArchivoXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdComprobanteArchivoCDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnviadoSunat = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.EstadoAceptacionRechazo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoSunat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RespuestaSunat = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgListaComprobantes);
            this.hgrLista.Size = new System.Drawing.Size(937, 321);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.btnObtenerCDR);
            this.hgrFiltros.Panel.Controls.Add(this.btnEnviarSUNAT);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechInicio);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel3);
            this.hgrFiltros.Size = new System.Drawing.Size(937, 71);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(937, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(937, 392);
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownWidth = 103;
            this.cboLocal.Location = new System.Drawing.Point(61, 9);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(185, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 33;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateContextMenu;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(8, 8);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel3.TabIndex = 32;
            this.bravonorKryptonLabel3.Values.Text = "Local";
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(397, 11);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(87, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 36;
            // 
            // dtpFechInicio
            // 
            this.dtpFechInicio.AlwaysActive = false;
            this.dtpFechInicio.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFechInicio.CalendarTodayText = "Hoy:";
            this.dtpFechInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechInicio.Location = new System.Drawing.Point(304, 11);
            this.dtpFechInicio.Name = "dtpFechInicio";
            this.dtpFechInicio.Size = new System.Drawing.Size(87, 21);
            this.dtpFechInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechInicio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechInicio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechInicio.TabIndex = 35;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateContextMenu;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(253, 10);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(52, 22);
            this.bravonorKryptonLabel2.TabIndex = 34;
            this.bravonorKryptonLabel2.Values.Text = "Fecha";
            // 
            // dtgListaComprobantes
            // 
            this.dtgListaComprobantes.AllowUserToAddRows = false;
            this.dtgListaComprobantes.AllowUserToDeleteRows = false;
            this.dtgListaComprobantes.AllowUserToOrderColumns = true;
            this.dtgListaComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgListaComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdResumenDiario,
            this.IdentificadorResumen,
            this.Fecha,
            this.FechaEmision,
            this.Ticket,
            this.VerXML,
            this.VerCDR,
            this.IdComprobanteArchivoXML,
            this.IdComprobanteArchivoCDR,
            this.EnviadoSunat,
            this.EstadoAceptacionRechazo,
            this.CodigoSunat,
            this.RespuestaSunat});
            this.dtgListaComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgListaComprobantes.Location = new System.Drawing.Point(0, 0);
            this.dtgListaComprobantes.MultiSelect = false;
            this.dtgListaComprobantes.Name = "dtgListaComprobantes";
            this.dtgListaComprobantes.ReadOnly = true;
            this.dtgListaComprobantes.RowHeadersWidth = 40;
            this.dtgListaComprobantes.Size = new System.Drawing.Size(935, 268);
            this.dtgListaComprobantes.TabIndex = 2;
            this.dtgListaComprobantes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgListaComprobantes_CellContentDoubleClick);
            this.dtgListaComprobantes.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgListaComprobantes_ColumnHeaderMouseClick);
            // 
            // btnObtenerCDR
            // 
            this.btnObtenerCDR.Location = new System.Drawing.Point(718, 7);
            this.btnObtenerCDR.Name = "btnObtenerCDR";
            this.btnObtenerCDR.Size = new System.Drawing.Size(115, 25);
            this.btnObtenerCDR.TabIndex = 38;
            this.btnObtenerCDR.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Download_16x16;
            this.btnObtenerCDR.Values.Text = "Obtener CDR";
            this.btnObtenerCDR.Click += new System.EventHandler(this.btnObtenerCDR_Click);
            // 
            // btnEnviarSUNAT
            // 
            this.btnEnviarSUNAT.Location = new System.Drawing.Point(602, 7);
            this.btnEnviarSUNAT.Name = "btnEnviarSUNAT";
            this.btnEnviarSUNAT.Size = new System.Drawing.Size(110, 25);
            this.btnEnviarSUNAT.TabIndex = 37;
            this.btnEnviarSUNAT.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.sunatx32;
            this.btnEnviarSUNAT.Values.Text = "Enviar SUNAT";
            this.btnEnviarSUNAT.Click += new System.EventHandler(this.btnEnviarSUNAT_Click);
            // 
            // IdResumenDiario
            // 
            this.IdResumenDiario.DataPropertyName = "IdResumenDiario";
            this.IdResumenDiario.HeaderText = "IdResumenDiario";
            this.IdResumenDiario.Name = "IdResumenDiario";
            this.IdResumenDiario.ReadOnly = true;
            this.IdResumenDiario.Visible = false;
            // 
            // IdentificadorResumen
            // 
            this.IdentificadorResumen.DataPropertyName = "IdentificadorResumen";
            this.IdentificadorResumen.HeaderText = "IdentificadorResumen";
            this.IdentificadorResumen.Name = "IdentificadorResumen";
            this.IdentificadorResumen.ReadOnly = true;
            this.IdentificadorResumen.Width = 40;
            // 
            // Fecha
            // 
            this.Fecha.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.Fecha.Checked = false;
            this.Fecha.DataPropertyName = "FechaGeneracion";
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.HeaderText = "FechaGeneracion";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Fecha.Width = 80;
            // 
            // FechaEmision
            // 
            this.FechaEmision.CalendarTodayDate = new System.DateTime(2019, 2, 19, 0, 0, 0, 0);
            this.FechaEmision.Checked = false;
            this.FechaEmision.DataPropertyName = "FechaEmision";
            this.FechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaEmision.HeaderText = "FechaEmision";
            this.FechaEmision.Name = "FechaEmision";
            this.FechaEmision.ReadOnly = true;
            this.FechaEmision.Width = 100;
            // 
            // Ticket
            // 
            this.Ticket.DataPropertyName = "Ticket";
            this.Ticket.HeaderText = "Ticket";
            this.Ticket.Name = "Ticket";
            this.Ticket.ReadOnly = true;
            this.Ticket.Width = 200;
            // 
            // VerXML
            // 
            this.VerXML.HeaderText = "XML";
            this.VerXML.Name = "VerXML";
            this.VerXML.ReadOnly = true;
            this.VerXML.Width = 40;
            // 
            // VerCDR
            // 
            this.VerCDR.HeaderText = "CDR";
            this.VerCDR.Name = "VerCDR";
            this.VerCDR.ReadOnly = true;
            this.VerCDR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VerCDR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.VerCDR.Width = 40;
            // 
            // IdComprobanteArchivoXML
            // 
            this.IdComprobanteArchivoXML.DataPropertyName = "IdComprobanteArchivoXML";
            this.IdComprobanteArchivoXML.HeaderText = "IdArchivoXML";
            this.IdComprobanteArchivoXML.Name = "IdComprobanteArchivoXML";
            this.IdComprobanteArchivoXML.ReadOnly = true;
            this.IdComprobanteArchivoXML.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdComprobanteArchivoXML.Visible = false;
            this.IdComprobanteArchivoXML.Width = 50;
            // 
            // IdComprobanteArchivoCDR
            // 
            this.IdComprobanteArchivoCDR.DataPropertyName = "IdComprobanteArchivoCDR";
            this.IdComprobanteArchivoCDR.HeaderText = "IdArchivoCDR";
            this.IdComprobanteArchivoCDR.Name = "IdComprobanteArchivoCDR";
            this.IdComprobanteArchivoCDR.ReadOnly = true;
            this.IdComprobanteArchivoCDR.Visible = false;
            this.IdComprobanteArchivoCDR.Width = 50;
            // 
            // EnviadoSunat
            // 
            this.EnviadoSunat.DataPropertyName = "EnviadoSunat";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = false;
            this.EnviadoSunat.DefaultCellStyle = dataGridViewCellStyle2;
            this.EnviadoSunat.FalseValue = "N";
            this.EnviadoSunat.HeaderText = "Enviado Sunat";
            this.EnviadoSunat.IndeterminateValue = null;
            this.EnviadoSunat.Name = "EnviadoSunat";
            this.EnviadoSunat.ReadOnly = true;
            this.EnviadoSunat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EnviadoSunat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.EnviadoSunat.TrueValue = "S";
            this.EnviadoSunat.Width = 50;
            // 
            // EstadoAceptacionRechazo
            // 
            this.EstadoAceptacionRechazo.DataPropertyName = "EstadoAceptacionRechazo";
            this.EstadoAceptacionRechazo.HeaderText = "Estado";
            this.EstadoAceptacionRechazo.Name = "EstadoAceptacionRechazo";
            this.EstadoAceptacionRechazo.ReadOnly = true;
            // 
            // CodigoSunat
            // 
            this.CodigoSunat.DataPropertyName = "CodigoSunat";
            this.CodigoSunat.HeaderText = "Codigo Sunat";
            this.CodigoSunat.Name = "CodigoSunat";
            this.CodigoSunat.ReadOnly = true;
            this.CodigoSunat.Width = 50;
            // 
            // RespuestaSunat
            // 
            this.RespuestaSunat.DataPropertyName = "RespuestaSunat";
            this.RespuestaSunat.HeaderText = "Respuesta Sunat";
            this.RespuestaSunat.Name = "RespuestaSunat";
            this.RespuestaSunat.ReadOnly = true;
            // 
            // frmResumenesDiarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 450);
            this.Name = "frmResumenesDiarios";
            this.Text = "Resumenes Diarios";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgListaComprobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnObtenerCDR;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnviarSUNAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdResumenDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdentificadorResumen;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Fecha;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn FechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ticket;
        private System.Windows.Forms.DataGridViewImageColumn VerXML;
        private System.Windows.Forms.DataGridViewImageColumn VerCDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdComprobanteArchivoXML;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdComprobanteArchivoCDR;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EnviadoSunat;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoAceptacionRechazo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoSunat;
        private System.Windows.Forms.DataGridViewTextBoxColumn RespuestaSunat;
    }
}
