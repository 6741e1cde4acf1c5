namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    partial class frmComunicadosBaja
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicadosBaja));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnObtenerCDR = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel3 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.btnEnviarSUNAT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.dtgListaComunicadosBaja = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.IdSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdentificadorBaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaGeneracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ticket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Correlativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.VerXML = new System.Windows.Forms.DataGridViewImageColumn();
            this.VerCDR = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdArchivoXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArchivoCDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnviadoSunat = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComunicadosBaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 89);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgListaComunicadosBaja);
            this.hgrLista.Size = new System.Drawing.Size(1003, 303);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.btnObtenerCDR);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.btnEnviarSUNAT);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(1003, 89);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(484, 2);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(1003, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1003, 392);
            // 
            // btnObtenerCDR
            // 
            this.btnObtenerCDR.Location = new System.Drawing.Point(700, 2);
            this.btnObtenerCDR.Name = "btnObtenerCDR";
            this.btnObtenerCDR.Size = new System.Drawing.Size(115, 25);
            this.btnObtenerCDR.TabIndex = 29;
            this.btnObtenerCDR.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Download_16x16;
            this.btnObtenerCDR.Values.Text = "Obtener CDR";
            this.btnObtenerCDR.Click += new System.EventHandler(this.btnObtenerCDR_Click);
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownWidth = 103;
            this.cboLocal.Location = new System.Drawing.Point(60, 29);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(180, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 26;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(9, 28);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel3.TabIndex = 25;
            this.bravonorKryptonLabel3.Values.Text = "Local";
            // 
            // btnEnviarSUNAT
            // 
            this.btnEnviarSUNAT.Location = new System.Drawing.Point(582, 2);
            this.btnEnviarSUNAT.Name = "btnEnviarSUNAT";
            this.btnEnviarSUNAT.Size = new System.Drawing.Size(110, 25);
            this.btnEnviarSUNAT.TabIndex = 24;
            this.btnEnviarSUNAT.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.sunatx32;
            this.btnEnviarSUNAT.Values.Text = "Enviar SUNAT";
            this.btnEnviarSUNAT.Click += new System.EventHandler(this.btnEnviarSUNAT_Click);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(387, 4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(87, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 23;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(294, 4);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(87, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaInicio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaInicio.TabIndex = 22;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(243, 3);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(52, 22);
            this.bravonorKryptonLabel2.TabIndex = 21;
            this.bravonorKryptonLabel2.Values.Text = "Fecha";
            // 
            // dtgListaComunicadosBaja
            // 
            this.dtgListaComunicadosBaja.AllowUserToAddRows = false;
            this.dtgListaComunicadosBaja.AllowUserToDeleteRows = false;
            this.dtgListaComunicadosBaja.AllowUserToOrderColumns = true;
            this.dtgListaComunicadosBaja.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgListaComunicadosBaja.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdSistema,
            this.IdentificadorBaja,
            this.FechaGeneracion,
            this.Ticket,
            this.Tipo,
            this.Serie,
            this.Correlativo,
            this.Fecha,
            this.Cliente,
            this.Total,
            this.VerXML,
            this.VerCDR,
            this.IdArchivoXML,
            this.IdArchivoCDR,
            this.EnviadoSunat,
            this.CodigoSunat,
            this.RespuestaSunat});
            this.dtgListaComunicadosBaja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgListaComunicadosBaja.Location = new System.Drawing.Point(0, 0);
            this.dtgListaComunicadosBaja.MultiSelect = false;
            this.dtgListaComunicadosBaja.Name = "dtgListaComunicadosBaja";
            this.dtgListaComunicadosBaja.ReadOnly = true;
            this.dtgListaComunicadosBaja.RowHeadersWidth = 40;
            this.dtgListaComunicadosBaja.Size = new System.Drawing.Size(1001, 250);
            this.dtgListaComunicadosBaja.TabIndex = 2;
            this.dtgListaComunicadosBaja.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgListaComunicadosBaja_CellContentDoubleClick);
            this.dtgListaComunicadosBaja.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgListaComunicadosBaja_ColumnHeaderMouseClick);
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownWidth = 103;
            this.cboTipoComprobante.Location = new System.Drawing.Point(59, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(180, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 31;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(14, 3);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(44, 22);
            this.bravonorKryptonLabel1.TabIndex = 30;
            this.bravonorKryptonLabel1.Values.Text = "Tipo";
            // 
            // IdSistema
            // 
            this.IdSistema.DataPropertyName = "IdSistema";
            this.IdSistema.HeaderText = "IdSistema";
            this.IdSistema.Name = "IdSistema";
            this.IdSistema.ReadOnly = true;
            this.IdSistema.Visible = false;
            // 
            // IdentificadorBaja
            // 
            this.IdentificadorBaja.DataPropertyName = "IdentificadorBaja";
            this.IdentificadorBaja.HeaderText = "Identificador Baja";
            this.IdentificadorBaja.Name = "IdentificadorBaja";
            this.IdentificadorBaja.ReadOnly = true;
            // 
            // FechaGeneracion
            // 
            this.FechaGeneracion.DataPropertyName = "FechaGeneracion";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.FechaGeneracion.DefaultCellStyle = dataGridViewCellStyle1;
            this.FechaGeneracion.HeaderText = "Fecha Baja";
            this.FechaGeneracion.Name = "FechaGeneracion";
            this.FechaGeneracion.ReadOnly = true;
            // 
            // Ticket
            // 
            this.Ticket.DataPropertyName = "Ticket";
            this.Ticket.HeaderText = "Ticket";
            this.Ticket.Name = "Ticket";
            this.Ticket.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Tipo";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Width = 70;
            // 
            // Serie
            // 
            this.Serie.DataPropertyName = "Serie";
            this.Serie.HeaderText = "Serie";
            this.Serie.Name = "Serie";
            this.Serie.ReadOnly = true;
            this.Serie.Width = 40;
            // 
            // Correlativo
            // 
            this.Correlativo.DataPropertyName = "Correlativo";
            this.Correlativo.HeaderText = "Correlativo";
            this.Correlativo.Name = "Correlativo";
            this.Correlativo.ReadOnly = true;
            this.Correlativo.Width = 60;
            // 
            // Fecha
            // 
            this.Fecha.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.Fecha.Checked = false;
            this.Fecha.DataPropertyName = "Fecha";
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Fecha.Width = 80;
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "Cliente";
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 200;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Total.DefaultCellStyle = dataGridViewCellStyle2;
            this.Total.HeaderText = "Total";
            this.Total.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Total.ThousandsSeparator = true;
            this.Total.Width = 100;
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
            this.VerCDR.Width = 40;
            // 
            // IdArchivoXML
            // 
            this.IdArchivoXML.DataPropertyName = "IdComprobanteArchivoXML";
            this.IdArchivoXML.HeaderText = "IdArchivoXML";
            this.IdArchivoXML.Name = "IdArchivoXML";
            this.IdArchivoXML.ReadOnly = true;
            this.IdArchivoXML.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdArchivoXML.Visible = false;
            this.IdArchivoXML.Width = 50;
            // 
            // IdArchivoCDR
            // 
            this.IdArchivoCDR.DataPropertyName = "IdComprobanteArchivoCDR";
            this.IdArchivoCDR.HeaderText = "IdArchivoCDR";
            this.IdArchivoCDR.Name = "IdArchivoCDR";
            this.IdArchivoCDR.ReadOnly = true;
            this.IdArchivoCDR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdArchivoCDR.Visible = false;
            this.IdArchivoCDR.Width = 50;
            // 
            // EnviadoSunat
            // 
            this.EnviadoSunat.DataPropertyName = "EnviadoSunat";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.EnviadoSunat.DefaultCellStyle = dataGridViewCellStyle3;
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
            // frmComunicadosBaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 450);
            this.Name = "frmComunicadosBaja";
            this.Text = "Comunicados de Baja";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComunicadosBaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnObtenerCDR;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnviarSUNAT;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgListaComunicadosBaja;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdentificadorBaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaGeneracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ticket;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Correlativo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Total;
        private System.Windows.Forms.DataGridViewImageColumn VerXML;
        private System.Windows.Forms.DataGridViewImageColumn VerCDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArchivoXML;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArchivoCDR;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EnviadoSunat;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoSunat;
        private System.Windows.Forms.DataGridViewTextBoxColumn RespuestaSunat;
    }
}
