namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    partial class frmRegistroCompra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroCompra));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboMoneda = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtGuiaRemision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboFormaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboPeriodoCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.nudDiasCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaVecimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudValorCambio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoBaseImponible = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblIgv = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudMontoIgv = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoTotal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kgrbTotales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudTotalPagos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnPagos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnNuevoProveedor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCuotas = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkEnCuotas = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bsnCargarFE = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioUnitario = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.Importe = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.ExisteArticulo = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
            this.kgrbArticulos.Panel.SuspendLayout();
            this.kgrbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales.Panel)).BeginInit();
            this.kgrbTotales.Panel.SuspendLayout();
            this.kgrbTotales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).BeginInit();
            this.kgrbDatosGenerales.Panel.SuspendLayout();
            this.kgrbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.bsnCargarFE});
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Compra";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(884, 553);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.khdTitulo.Size = new System.Drawing.Size(884, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            this.khdTitulo.Visible = false;
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(884, 553);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(-8, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 14;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(94, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 15;
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(303, 3);
            this.txtCorrelativo.MaxLength = 8;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 17;
            this.txtCorrelativo.Leave += new System.EventHandler(this.txtCorrelativo_Leave);
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.AlwaysActive = false;
            this.dtpFechaEmision.CalendarTodayDate = new System.DateTime(2019, 6, 6, 1, 37, 49, 404);
            this.dtpFechaEmision.CalendarTodayText = "Hoy:";
            this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new System.Drawing.Point(94, 27);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEmision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaEmision.TabIndex = 21;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(36, 26);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProveedor.Location = new System.Drawing.Point(94, 50);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(358, 23);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 24;
            this.txtProveedor.TextChanged += new System.EventHandler(this.txtProveedor_TextChanged);
            this.txtProveedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtProveedor_PreviewKeyDown);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 51);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(67, 20);
            this.kryptonLabel2.TabIndex = 23;
            this.kryptonLabel2.Values.Text = "Proveedor";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(22, 74);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 22);
            this.kryptonLabel4.TabIndex = 25;
            this.kryptonLabel4.Values.Text = "Moneda";
            // 
            // cboMoneda
            // 
            this.cboMoneda.AlwaysActive = false;
            this.cboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoneda.DropDownWidth = 121;
            this.cboMoneda.Location = new System.Drawing.Point(94, 75);
            this.cboMoneda.Name = "cboMoneda";
            this.cboMoneda.Size = new System.Drawing.Size(139, 21);
            this.cboMoneda.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMoneda.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboMoneda.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMoneda.TabIndex = 26;
            // 
            // txtGuiaRemision
            // 
            this.txtGuiaRemision.AlwaysActive = false;
            this.txtGuiaRemision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGuiaRemision.Location = new System.Drawing.Point(334, 26);
            this.txtGuiaRemision.MaxLength = 150;
            this.txtGuiaRemision.Name = "txtGuiaRemision";
            this.txtGuiaRemision.Size = new System.Drawing.Size(118, 23);
            this.txtGuiaRemision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtGuiaRemision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtGuiaRemision.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtGuiaRemision.TabIndex = 28;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(239, 27);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(89, 20);
            this.kryptonLabel5.TabIndex = 27;
            this.kryptonLabel5.Values.Text = "Guia Remisión";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(503, 3);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(86, 22);
            this.kryptonLabel6.TabIndex = 29;
            this.kryptonLabel6.Values.Text = "Forma Pago";
            // 
            // cboFormaPago
            // 
            this.cboFormaPago.AlwaysActive = false;
            this.cboFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPago.DropDownWidth = 121;
            this.cboFormaPago.Location = new System.Drawing.Point(595, 4);
            this.cboFormaPago.Name = "cboFormaPago";
            this.cboFormaPago.Size = new System.Drawing.Size(139, 21);
            this.cboFormaPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboFormaPago.TabIndex = 30;
            this.cboFormaPago.SelectedIndexChanged += new System.EventHandler(this.cboFormaPago_SelectedIndexChanged);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(526, 26);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel7.TabIndex = 31;
            this.kryptonLabel7.Values.Text = "Periodo";
            // 
            // cboPeriodoCredito
            // 
            this.cboPeriodoCredito.AlwaysActive = false;
            this.cboPeriodoCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodoCredito.DropDownWidth = 121;
            this.cboPeriodoCredito.Enabled = false;
            this.cboPeriodoCredito.Location = new System.Drawing.Point(595, 27);
            this.cboPeriodoCredito.Name = "cboPeriodoCredito";
            this.cboPeriodoCredito.Size = new System.Drawing.Size(139, 21);
            this.cboPeriodoCredito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboPeriodoCredito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboPeriodoCredito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboPeriodoCredito.TabIndex = 32;
            this.cboPeriodoCredito.SelectedIndexChanged += new System.EventHandler(this.cboPeriodoCredito_SelectedIndexChanged);
            // 
            // nudDiasCredito
            // 
            this.nudDiasCredito.AlwaysActive = false;
            this.nudDiasCredito.Enabled = false;
            this.nudDiasCredito.Location = new System.Drawing.Point(595, 50);
            this.nudDiasCredito.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudDiasCredito.Name = "nudDiasCredito";
            this.nudDiasCredito.Size = new System.Drawing.Size(139, 22);
            this.nudDiasCredito.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudDiasCredito.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudDiasCredito.StateDisabled.Back.Color1 = System.Drawing.SystemColors.InactiveCaption;
            this.nudDiasCredito.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudDiasCredito.TabIndex = 34;
            this.nudDiasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDiasCredito.ThousandsSeparator = true;
            this.nudDiasCredito.ValueChanged += new System.EventHandler(this.nudDiasCredito_ValueChanged);
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel24.Location = new System.Drawing.Point(545, 50);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(44, 22);
            this.kryptonLabel24.TabIndex = 33;
            this.kryptonLabel24.Values.Text = "Dias";
            // 
            // dtpFechaVecimiento
            // 
            this.dtpFechaVecimiento.AlwaysActive = false;
            this.dtpFechaVecimiento.CalendarTodayDate = new System.DateTime(2019, 6, 6, 1, 37, 49, 588);
            this.dtpFechaVecimiento.CalendarTodayText = "Hoy:";
            this.dtpFechaVecimiento.Enabled = false;
            this.dtpFechaVecimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaVecimiento.Location = new System.Drawing.Point(595, 75);
            this.dtpFechaVecimiento.Name = "dtpFechaVecimiento";
            this.dtpFechaVecimiento.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaVecimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaVecimiento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaVecimiento.TabIndex = 35;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel8.Location = new System.Drawing.Point(465, 74);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(124, 22);
            this.kryptonLabel8.TabIndex = 36;
            this.kryptonLabel8.Values.Text = "Fecha Vencimiento";
            // 
            // nudValorCambio
            // 
            this.nudValorCambio.AlwaysActive = false;
            this.nudValorCambio.DecimalPlaces = 2;
            this.nudValorCambio.Enabled = false;
            this.nudValorCambio.Location = new System.Drawing.Point(334, 74);
            this.nudValorCambio.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudValorCambio.Name = "nudValorCambio";
            this.nudValorCambio.Size = new System.Drawing.Size(118, 22);
            this.nudValorCambio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudValorCambio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudValorCambio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudValorCambio.TabIndex = 38;
            this.nudValorCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudValorCambio.ThousandsSeparator = true;
            // 
            // nudMontoBaseImponible
            // 
            this.nudMontoBaseImponible.AlwaysActive = false;
            this.nudMontoBaseImponible.DecimalPlaces = 2;
            this.nudMontoBaseImponible.Enabled = false;
            this.nudMontoBaseImponible.Location = new System.Drawing.Point(576, 3);
            this.nudMontoBaseImponible.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoBaseImponible.Name = "nudMontoBaseImponible";
            this.nudMontoBaseImponible.Size = new System.Drawing.Size(123, 22);
            this.nudMontoBaseImponible.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoBaseImponible.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudMontoBaseImponible.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoBaseImponible.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoBaseImponible.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoBaseImponible.TabIndex = 40;
            this.nudMontoBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoBaseImponible.ThousandsSeparator = true;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel10.Location = new System.Drawing.Point(465, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel10.TabIndex = 39;
            this.kryptonLabel10.Values.Text = "Base Imponible";
            // 
            // lblIgv
            // 
            this.lblIgv.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lblIgv.Location = new System.Drawing.Point(501, 27);
            this.lblIgv.Name = "lblIgv";
            this.lblIgv.Size = new System.Drawing.Size(68, 22);
            this.lblIgv.TabIndex = 41;
            this.lblIgv.Values.Text = "IGV {0}%";
            // 
            // nudMontoIgv
            // 
            this.nudMontoIgv.AlwaysActive = false;
            this.nudMontoIgv.DecimalPlaces = 2;
            this.nudMontoIgv.Enabled = false;
            this.nudMontoIgv.Location = new System.Drawing.Point(576, 27);
            this.nudMontoIgv.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoIgv.Name = "nudMontoIgv";
            this.nudMontoIgv.Size = new System.Drawing.Size(123, 22);
            this.nudMontoIgv.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoIgv.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudMontoIgv.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoIgv.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoIgv.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoIgv.TabIndex = 42;
            this.nudMontoIgv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoIgv.ThousandsSeparator = true;
            // 
            // nudMontoTotal
            // 
            this.nudMontoTotal.AlwaysActive = false;
            this.nudMontoTotal.DecimalPlaces = 2;
            this.nudMontoTotal.Enabled = false;
            this.nudMontoTotal.Location = new System.Drawing.Point(576, 52);
            this.nudMontoTotal.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoTotal.Name = "nudMontoTotal";
            this.nudMontoTotal.Size = new System.Drawing.Size(123, 22);
            this.nudMontoTotal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoTotal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudMontoTotal.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoTotal.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoTotal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoTotal.TabIndex = 44;
            this.nudMontoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoTotal.ThousandsSeparator = true;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel11.Location = new System.Drawing.Point(521, 52);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 22);
            this.kryptonLabel11.TabIndex = 43;
            this.kryptonLabel11.Values.Text = "Total";
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Location = new System.Drawing.Point(239, 3);
            this.txtSerie.MaxLength = 4;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 16;
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbArticulos);
            this.kpgDatos.Controls.Add(this.kgrbTotales);
            this.kpgDatos.Controls.Add(this.kgrbDatosGenerales);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(882, 521);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "E7EC2C065264492D36A0ACBB3539D07E";
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 126);
            this.kgrbArticulos.Name = "kgrbArticulos";
            // 
            // kgrbArticulos.Panel
            // 
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(882, 295);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbArticulos.TabIndex = 46;
            this.kgrbArticulos.Values.Description = "Items: {0}";
            this.kgrbArticulos.Values.Heading = "Articulos";
            this.kgrbArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            // 
            // dtgDetalle
            // 
            this.dtgDetalle.AllowUserToAddRows = false;
            this.dtgDetalle.AllowUserToDeleteRows = false;
            this.dtgDetalle.AllowUserToOrderColumns = true;
            this.dtgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.IdArticulo,
            this.CodigoInterno,
            this.Nombre,
            this.Stock,
            this.PrecioUnitario,
            this.Cantidad,
            this.Importe,
            this.QuitarDetalle,
            this.ExisteArticulo});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(878, 271);
            this.dtgDetalle.TabIndex = 0;
            this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
            this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
            this.dtgDetalle.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDetalle_DefaultValuesNeeded);
            this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
            // 
            // kgrbTotales
            // 
            this.kgrbTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kgrbTotales.Location = new System.Drawing.Point(0, 421);
            this.kgrbTotales.Name = "kgrbTotales";
            // 
            // kgrbTotales.Panel
            // 
            this.kgrbTotales.Panel.Controls.Add(this.nudTotalPagos);
            this.kgrbTotales.Panel.Controls.Add(this.kryptonLabel12);
            this.kgrbTotales.Panel.Controls.Add(this.btnPagos);
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoBaseImponible);
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoTotal);
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoIgv);
            this.kgrbTotales.Panel.Controls.Add(this.lblIgv);
            this.kgrbTotales.Panel.Controls.Add(this.kryptonLabel11);
            this.kgrbTotales.Panel.Controls.Add(this.kryptonLabel10);
            this.kgrbTotales.Size = new System.Drawing.Size(882, 100);
            this.kgrbTotales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbTotales.TabIndex = 47;
            this.kgrbTotales.Values.Heading = "Totales";
            this.kgrbTotales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            // 
            // nudTotalPagos
            // 
            this.nudTotalPagos.AlwaysActive = false;
            this.nudTotalPagos.DecimalPlaces = 2;
            this.nudTotalPagos.Enabled = false;
            this.nudTotalPagos.Location = new System.Drawing.Point(94, 36);
            this.nudTotalPagos.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudTotalPagos.Name = "nudTotalPagos";
            this.nudTotalPagos.Size = new System.Drawing.Size(123, 22);
            this.nudTotalPagos.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudTotalPagos.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudTotalPagos.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalPagos.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudTotalPagos.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalPagos.TabIndex = 47;
            this.nudTotalPagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalPagos.ThousandsSeparator = true;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(9, 36);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(84, 22);
            this.kryptonLabel12.TabIndex = 46;
            this.kryptonLabel12.Values.Text = "Total Pagos";
            // 
            // btnPagos
            // 
            this.btnPagos.Location = new System.Drawing.Point(9, 5);
            this.btnPagos.Name = "btnPagos";
            this.btnPagos.Size = new System.Drawing.Size(90, 25);
            this.btnPagos.TabIndex = 45;
            this.btnPagos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BONote_16x16;
            this.btnPagos.Values.Text = "Pagos";
            this.btnPagos.Click += new System.EventHandler(this.btnPagos_Click);
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            // 
            // kgrbDatosGenerales.Panel
            // 
            this.kgrbDatosGenerales.Panel.Controls.Add(this.btnNuevoProveedor);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.btnCuotas);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.chkEnCuotas);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacen);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel13);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocal);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.nudDiasCredito);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel9);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtProveedor);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtSerie);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoComprobante);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaEmision);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtGuiaRemision);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCorrelativo);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.nudValorCambio);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaVecimiento);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel8);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboPeriodoCredito);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel24);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboFormaPago);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboMoneda);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(882, 126);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosGenerales.TabIndex = 48;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // btnNuevoProveedor
            // 
            this.btnNuevoProveedor.Location = new System.Drawing.Point(452, 49);
            this.btnNuevoProveedor.Name = "btnNuevoProveedor";
            this.btnNuevoProveedor.Size = new System.Drawing.Size(23, 25);
            this.btnNuevoProveedor.TabIndex = 52;
            this.btnNuevoProveedor.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOCustomer_16x16;
            this.btnNuevoProveedor.Values.Text = "";
            this.btnNuevoProveedor.Click += new System.EventHandler(this.btnNuevoProveedor_Click);
            // 
            // btnCuotas
            // 
            this.btnCuotas.Enabled = false;
            this.btnCuotas.Location = new System.Drawing.Point(740, 2);
            this.btnCuotas.Name = "btnCuotas";
            this.btnCuotas.Size = new System.Drawing.Size(90, 25);
            this.btnCuotas.TabIndex = 51;
            this.btnCuotas.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Calendar_16x16;
            this.btnCuotas.Values.Text = "Cuotas";
            this.btnCuotas.Click += new System.EventHandler(this.btnCuotas_Click);
            // 
            // chkEnCuotas
            // 
            this.chkEnCuotas.Location = new System.Drawing.Point(740, 33);
            this.chkEnCuotas.Name = "chkEnCuotas";
            this.chkEnCuotas.Size = new System.Drawing.Size(78, 20);
            this.chkEnCuotas.TabIndex = 50;
            this.chkEnCuotas.Values.Text = "En Cuotas";
            this.chkEnCuotas.Visible = false;
            this.chkEnCuotas.CheckedChanged += new System.EventHandler(this.chkEnCuotas_CheckedChanged);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel14.Location = new System.Drawing.Point(725, 74);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel14.TabIndex = 48;
            this.kryptonLabel14.Values.Text = "Almacen";
            this.kryptonLabel14.Visible = false;
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(799, 75);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(283, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 49;
            this.cboAlmacen.Visible = false;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel13.Location = new System.Drawing.Point(744, 52);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel13.TabIndex = 46;
            this.kryptonLabel13.Values.Text = "Local";
            this.kryptonLabel13.Visible = false;
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(799, 53);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 47;
            this.cboLocal.Visible = false;
            this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel9.Location = new System.Drawing.Point(239, 74);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(94, 22);
            this.kryptonLabel9.TabIndex = 45;
            this.kryptonLabel9.Values.Text = "Valor Cambio";
            // 
            // bsnCargarFE
            // 
            this.bsnCargarFE.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.SendTXT_16x16;
            this.bsnCargarFE.Text = "CARGAR CPE";
            this.bsnCargarFE.ToolTipTitle = "Exportar de FE";
            this.bsnCargarFE.UniqueName = "9F92A7BA2053456F7F8E0BD0817264B5";
            this.bsnCargarFE.Click += new System.EventHandler(this.bsnCargarFE_Click);
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.MinimumWidth = 6;
            this.Item.Name = "Item";
            this.Item.Visible = false;
            this.Item.Width = 125;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.MinimumWidth = 6;
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.Visible = false;
            this.IdArticulo.Width = 125;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.MinimumWidth = 6;
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.Visible = false;
            this.CodigoInterno.Width = 125;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.MinimumWidth = 6;
            this.Nombre.Name = "Nombre";
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Nombre.Width = 400;
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stock";
            this.Stock.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Stock.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.Stock.MinimumWidth = 6;
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Stock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Stock.Width = 80;
            // 
            // PrecioUnitario
            // 
            this.PrecioUnitario.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PrecioUnitario.DefaultCellStyle = dataGridViewCellStyle1;
            this.PrecioUnitario.HeaderText = "Precio Uni.";
            this.PrecioUnitario.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.PrecioUnitario.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.PrecioUnitario.MinimumWidth = 6;
            this.PrecioUnitario.Name = "PrecioUnitario";
            this.PrecioUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioUnitario.ThousandsSeparator = true;
            this.PrecioUnitario.Width = 100;
            // 
            // Cantidad
            // 
            this.Cantidad.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.MinimumWidth = 6;
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 80;
            // 
            // Importe
            // 
            this.Importe.DecimalPlaces = 2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle3;
            this.Importe.HeaderText = "Importe";
            this.Importe.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Importe.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Importe.MinimumWidth = 6;
            this.Importe.Name = "Importe";
            this.Importe.ThousandsSeparator = true;
            this.Importe.Width = 100;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.MinimumWidth = 6;
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.Width = 30;
            // 
            // ExisteArticulo
            // 
            this.ExisteArticulo.HeaderText = "Existe";
            this.ExisteArticulo.MinimumWidth = 6;
            this.ExisteArticulo.Name = "ExisteArticulo";
            this.ExisteArticulo.Width = 40;
            // 
            // frmRegistroCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmRegistroCompra";
            this.Text = "Registro de Compra";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
            this.kgrbArticulos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
            this.kgrbArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales.Panel)).EndInit();
            this.kgrbTotales.Panel.ResumeLayout(false);
            this.kgrbTotales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales)).EndInit();
            this.kgrbTotales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).EndInit();
            this.kgrbDatosGenerales.Panel.ResumeLayout(false);
            this.kgrbDatosGenerales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).EndInit();
            this.kgrbDatosGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMoneda;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtGuiaRemision;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboFormaPago;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboPeriodoCredito;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudDiasCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaVecimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudValorCambio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoBaseImponible;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblIgv;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoIgv;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbTotales;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPagos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudTotalPagos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator bsnCargarFE;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEnCuotas;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCuotas;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuevoProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Stock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn PrecioUnitario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Importe;
        private System.Windows.Forms.DataGridViewImageColumn QuitarDetalle;
        private System.Windows.Forms.DataGridViewImageColumn ExisteArticulo;
    }
}
