namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    partial class frmEstadoCPE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadoCPE));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgListaComprobantes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.btnImprimir2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnGenerarResumenBaja = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnObtenerCDR = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnGenerarComunicadoBaja = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel3 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.btnGenerarCPE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnviarSUNAT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.grbMotivoBaja = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnCancelarBaja = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnGenerarBaja = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtMotivoBaja = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.IdComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Correlativo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.VerXML = new System.Windows.Forms.DataGridViewImageColumn();
            this.VerPDF = new System.Windows.Forms.DataGridViewImageColumn();
            this.VerCDR = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdArchivoXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArchivoPDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArchivoCDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnviadoSunat = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.EstadoBaja = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.EstadoAceptacionRechazo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoSunat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RespuestaSunat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnviadoCliente = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.IdTipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbMotivoBaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbMotivoBaja.Panel)).BeginInit();
            this.grbMotivoBaja.Panel.SuspendLayout();
            this.grbMotivoBaja.SuspendLayout();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 100);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgListaComprobantes);
            this.hgrLista.Size = new System.Drawing.Size(1133, 292);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.btnImprimir2);
            this.hgrFiltros.Panel.Controls.Add(this.btnGenerarResumenBaja);
            this.hgrFiltros.Panel.Controls.Add(this.btnObtenerCDR);
            this.hgrFiltros.Panel.Controls.Add(this.btnGenerarComunicadoBaja);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.btnGenerarCPE);
            this.hgrFiltros.Panel.Controls.Add(this.btnEnviarSUNAT);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel1);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Size = new System.Drawing.Size(1133, 100);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(506, 6);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(1133, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1133, 392);
            // 
            // dtgListaComprobantes
            // 
            this.dtgListaComprobantes.AllowUserToAddRows = false;
            this.dtgListaComprobantes.AllowUserToDeleteRows = false;
            this.dtgListaComprobantes.AllowUserToOrderColumns = true;
            this.dtgListaComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgListaComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdComprobante,
            this.IdEmpresa,
            this.IdSistema,
            this.Tipo,
            this.Serie,
            this.Correlativo,
            this.Fecha,
            this.Cliente,
            this.Total,
            this.VerXML,
            this.VerPDF,
            this.VerCDR,
            this.IdArchivoXML,
            this.IdArchivoPDF,
            this.IdArchivoCDR,
            this.EnviadoSunat,
            this.EstadoBaja,
            this.EstadoAceptacionRechazo,
            this.CodigoSunat,
            this.RespuestaSunat,
            this.EnviadoCliente,
            this.IdTipoComprobante,
            this.IdLocal});
            this.dtgListaComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgListaComprobantes.Location = new System.Drawing.Point(0, 0);
            this.dtgListaComprobantes.MultiSelect = false;
            this.dtgListaComprobantes.Name = "dtgListaComprobantes";
            this.dtgListaComprobantes.ReadOnly = true;
            this.dtgListaComprobantes.RowHeadersWidth = 40;
            this.dtgListaComprobantes.Size = new System.Drawing.Size(1131, 239);
            this.dtgListaComprobantes.TabIndex = 1;
            this.dtgListaComprobantes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgListaComprobantes_CellContentDoubleClick);
            this.dtgListaComprobantes.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgListaComprobantes_ColumnHeaderMouseClick);
            // 
            // btnImprimir2
            // 
            this.btnImprimir2.Location = new System.Drawing.Point(900, 36);
            this.btnImprimir2.Name = "btnImprimir2";
            this.btnImprimir2.Size = new System.Drawing.Size(115, 25);
            this.btnImprimir2.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnImprimir2.StateNormal.Back.Color2 = System.Drawing.Color.Yellow;
            this.btnImprimir2.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir2.TabIndex = 28;
            this.btnImprimir2.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Print_16x16;
            this.btnImprimir2.Values.Text = "IMPRIMIR";
            this.btnImprimir2.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnGenerarResumenBaja
            // 
            this.btnGenerarResumenBaja.Location = new System.Drawing.Point(834, 6);
            this.btnGenerarResumenBaja.Name = "btnGenerarResumenBaja";
            this.btnGenerarResumenBaja.Size = new System.Drawing.Size(172, 25);
            this.btnGenerarResumenBaja.TabIndex = 27;
            this.btnGenerarResumenBaja.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.DeleteList_16x16;
            this.btnGenerarResumenBaja.Values.Text = "Generar Resumen Baja";
            this.btnGenerarResumenBaja.Click += new System.EventHandler(this.btnGenerarResumenBaja_Click);
            // 
            // btnObtenerCDR
            // 
            this.btnObtenerCDR.Location = new System.Drawing.Point(779, 36);
            this.btnObtenerCDR.Name = "btnObtenerCDR";
            this.btnObtenerCDR.Size = new System.Drawing.Size(115, 25);
            this.btnObtenerCDR.TabIndex = 26;
            this.btnObtenerCDR.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ExportToXML_16x16;
            this.btnObtenerCDR.Values.Text = "Obtener CDR";
            this.btnObtenerCDR.Click += new System.EventHandler(this.btnObtenerCDR_Click);
            // 
            // btnGenerarComunicadoBaja
            // 
            this.btnGenerarComunicadoBaja.Location = new System.Drawing.Point(602, 36);
            this.btnGenerarComunicadoBaja.Name = "btnGenerarComunicadoBaja";
            this.btnGenerarComunicadoBaja.Size = new System.Drawing.Size(172, 25);
            this.btnGenerarComunicadoBaja.TabIndex = 25;
            this.btnGenerarComunicadoBaja.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.DeleteList_16x16;
            this.btnGenerarComunicadoBaja.Values.Text = "Generar Comunicado Baja";
            this.btnGenerarComunicadoBaja.Click += new System.EventHandler(this.btnGenerarComunicadoBaja_Click);
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownWidth = 103;
            this.cboLocal.Location = new System.Drawing.Point(62, 33);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(185, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 24;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(11, 32);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel3.TabIndex = 23;
            this.bravonorKryptonLabel3.Values.Text = "Local";
            // 
            // btnGenerarCPE
            // 
            this.btnGenerarCPE.Location = new System.Drawing.Point(718, 6);
            this.btnGenerarCPE.Name = "btnGenerarCPE";
            this.btnGenerarCPE.Size = new System.Drawing.Size(110, 25);
            this.btnGenerarCPE.TabIndex = 22;
            this.btnGenerarCPE.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ExportToXML_16x16;
            this.btnGenerarCPE.Values.Text = "Generar CPE";
            this.btnGenerarCPE.Click += new System.EventHandler(this.btnGenerarCPE_Click);
            // 
            // btnEnviarSUNAT
            // 
            this.btnEnviarSUNAT.Location = new System.Drawing.Point(602, 6);
            this.btnEnviarSUNAT.Name = "btnEnviarSUNAT";
            this.btnEnviarSUNAT.Size = new System.Drawing.Size(110, 25);
            this.btnEnviarSUNAT.TabIndex = 21;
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
            this.dtpFechaFin.Location = new System.Drawing.Point(393, 8);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(87, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaFin.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 20;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(2018, 10, 29, 0, 0, 0, 0);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(300, 8);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(87, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaInicio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaInicio.TabIndex = 19;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(249, 7);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(52, 22);
            this.bravonorKryptonLabel2.TabIndex = 18;
            this.bravonorKryptonLabel2.Values.Text = "Fecha";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownWidth = 103;
            this.cboTipoComprobante.Location = new System.Drawing.Point(62, 8);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(185, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 17;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(11, 7);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(44, 22);
            this.bravonorKryptonLabel1.TabIndex = 16;
            this.bravonorKryptonLabel1.Values.Text = "Tipo";
            // 
            // grbMotivoBaja
            // 
            this.grbMotivoBaja.CaptionOverlap = 0D;
            this.grbMotivoBaja.Location = new System.Drawing.Point(439, 241);
            this.grbMotivoBaja.Name = "grbMotivoBaja";
            // 
            // grbMotivoBaja.Panel
            // 
            this.grbMotivoBaja.Panel.Controls.Add(this.btnCancelarBaja);
            this.grbMotivoBaja.Panel.Controls.Add(this.btnGenerarBaja);
            this.grbMotivoBaja.Panel.Controls.Add(this.txtMotivoBaja);
            this.grbMotivoBaja.Size = new System.Drawing.Size(252, 136);
            this.grbMotivoBaja.TabIndex = 2;
            this.grbMotivoBaja.Values.Heading = "Motivo de Baja";
            this.grbMotivoBaja.Visible = false;
            // 
            // btnCancelarBaja
            // 
            this.btnCancelarBaja.Location = new System.Drawing.Point(120, 83);
            this.btnCancelarBaja.Name = "btnCancelarBaja";
            this.btnCancelarBaja.Size = new System.Drawing.Size(110, 25);
            this.btnCancelarBaja.TabIndex = 14;
            this.btnCancelarBaja.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Close_16x16;
            this.btnCancelarBaja.Values.Text = "Cancelar";
            this.btnCancelarBaja.Click += new System.EventHandler(this.btnCancelarBaja_Click);
            // 
            // btnGenerarBaja
            // 
            this.btnGenerarBaja.Location = new System.Drawing.Point(4, 83);
            this.btnGenerarBaja.Name = "btnGenerarBaja";
            this.btnGenerarBaja.Size = new System.Drawing.Size(110, 25);
            this.btnGenerarBaja.TabIndex = 13;
            this.btnGenerarBaja.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16;
            this.btnGenerarBaja.Values.Text = "Generar";
            this.btnGenerarBaja.Click += new System.EventHandler(this.btnGenerarBaja_Click);
            // 
            // txtMotivoBaja
            // 
            this.txtMotivoBaja.AlwaysActive = false;
            this.txtMotivoBaja.Location = new System.Drawing.Point(4, 4);
            this.txtMotivoBaja.MaxLength = 100;
            this.txtMotivoBaja.Name = "txtMotivoBaja";
            this.txtMotivoBaja.Size = new System.Drawing.Size(240, 73);
            this.txtMotivoBaja.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtMotivoBaja.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtMotivoBaja.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtMotivoBaja.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtMotivoBaja.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtMotivoBaja.TabIndex = 0;
            this.txtMotivoBaja.Text = "";
            // 
            // IdComprobante
            // 
            this.IdComprobante.DataPropertyName = "IdComprobante";
            this.IdComprobante.HeaderText = "IdComprobante";
            this.IdComprobante.Name = "IdComprobante";
            this.IdComprobante.ReadOnly = true;
            this.IdComprobante.Visible = false;
            // 
            // IdEmpresa
            // 
            this.IdEmpresa.DataPropertyName = "IdEmpresa";
            this.IdEmpresa.HeaderText = "IdEmpresa";
            this.IdEmpresa.Name = "IdEmpresa";
            this.IdEmpresa.ReadOnly = true;
            this.IdEmpresa.Visible = false;
            // 
            // IdSistema
            // 
            this.IdSistema.DataPropertyName = "IdSistema";
            this.IdSistema.HeaderText = "IdSistema";
            this.IdSistema.Name = "IdSistema";
            this.IdSistema.ReadOnly = true;
            this.IdSistema.Visible = false;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Tipo";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Width = 120;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Total.DefaultCellStyle = dataGridViewCellStyle1;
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
            // VerPDF
            // 
            this.VerPDF.HeaderText = "PDF";
            this.VerPDF.Name = "VerPDF";
            this.VerPDF.ReadOnly = true;
            this.VerPDF.Width = 40;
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
            // IdArchivoXML
            // 
            this.IdArchivoXML.DataPropertyName = "IdArchivoXML";
            this.IdArchivoXML.HeaderText = "IdArchivoXML";
            this.IdArchivoXML.Name = "IdArchivoXML";
            this.IdArchivoXML.ReadOnly = true;
            this.IdArchivoXML.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdArchivoXML.Visible = false;
            this.IdArchivoXML.Width = 50;
            // 
            // IdArchivoPDF
            // 
            this.IdArchivoPDF.DataPropertyName = "IdArchivoPDF";
            this.IdArchivoPDF.HeaderText = "IdArchivoPDF";
            this.IdArchivoPDF.Name = "IdArchivoPDF";
            this.IdArchivoPDF.ReadOnly = true;
            this.IdArchivoPDF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdArchivoPDF.Visible = false;
            this.IdArchivoPDF.Width = 50;
            // 
            // IdArchivoCDR
            // 
            this.IdArchivoCDR.DataPropertyName = "IdArchivoCDR";
            this.IdArchivoCDR.HeaderText = "IdArchivoCDR";
            this.IdArchivoCDR.Name = "IdArchivoCDR";
            this.IdArchivoCDR.ReadOnly = true;
            this.IdArchivoCDR.Visible = false;
            this.IdArchivoCDR.Width = 50;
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
            // EstadoBaja
            // 
            this.EstadoBaja.DataPropertyName = "EstadoBaja";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.EstadoBaja.DefaultCellStyle = dataGridViewCellStyle3;
            this.EstadoBaja.FalseValue = "N";
            this.EstadoBaja.HeaderText = "Baja";
            this.EstadoBaja.IndeterminateValue = null;
            this.EstadoBaja.Name = "EstadoBaja";
            this.EstadoBaja.ReadOnly = true;
            this.EstadoBaja.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EstadoBaja.TrueValue = "S";
            this.EstadoBaja.Width = 40;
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
            // EnviadoCliente
            // 
            this.EnviadoCliente.DataPropertyName = "EnviadoCliente";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = false;
            this.EnviadoCliente.DefaultCellStyle = dataGridViewCellStyle4;
            this.EnviadoCliente.FalseValue = "N";
            this.EnviadoCliente.HeaderText = "Enviado Cliente";
            this.EnviadoCliente.IndeterminateValue = null;
            this.EnviadoCliente.Name = "EnviadoCliente";
            this.EnviadoCliente.ReadOnly = true;
            this.EnviadoCliente.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EnviadoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.EnviadoCliente.TrueValue = "S";
            this.EnviadoCliente.Width = 50;
            // 
            // IdTipoComprobante
            // 
            this.IdTipoComprobante.DataPropertyName = "IdTipoComprobante";
            this.IdTipoComprobante.HeaderText = "IdTipoComprobante";
            this.IdTipoComprobante.Name = "IdTipoComprobante";
            this.IdTipoComprobante.ReadOnly = true;
            this.IdTipoComprobante.Visible = false;
            // 
            // IdLocal
            // 
            this.IdLocal.DataPropertyName = "IdLocal";
            this.IdLocal.HeaderText = "IdLocal";
            this.IdLocal.Name = "IdLocal";
            this.IdLocal.ReadOnly = true;
            this.IdLocal.Visible = false;
            // 
            // frmEstadoCPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 450);
            this.Controls.Add(this.grbMotivoBaja);
            this.Name = "frmEstadoCPE";
            this.Text = "Estado de Comprobantes de Pago Electronicos";
            this.Controls.SetChildIndex(this.khdTitulo, 0);
            this.Controls.SetChildIndex(this.bravonorKryptonPanel1, 0);
            this.Controls.SetChildIndex(this.grbMotivoBaja, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgListaComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbMotivoBaja.Panel)).EndInit();
            this.grbMotivoBaja.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbMotivoBaja)).EndInit();
            this.grbMotivoBaja.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgListaComprobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnImprimir2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarResumenBaja;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnObtenerCDR;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarComunicadoBaja;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarCPE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnviarSUNAT;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox grbMotivoBaja;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelarBaja;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarBaja;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtMotivoBaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Correlativo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Total;
        private System.Windows.Forms.DataGridViewImageColumn VerXML;
        private System.Windows.Forms.DataGridViewImageColumn VerPDF;
        private System.Windows.Forms.DataGridViewImageColumn VerCDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArchivoXML;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArchivoPDF;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArchivoCDR;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EnviadoSunat;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EstadoBaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoAceptacionRechazo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoSunat;
        private System.Windows.Forms.DataGridViewTextBoxColumn RespuestaSunat;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EnviadoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdLocal;
    }
}
