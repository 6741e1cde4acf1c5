namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    partial class frmRegistroCompraPago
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbPagos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgPagos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.NumeroPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoMedioPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MedioPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoOperacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarPago = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.nudTotalPagos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatosPago = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnAgregarPago = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtCodigoOperacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.nudImporte = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboMedioPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtpFechaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatoCompra = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudSaldo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos.Panel)).BeginInit();
            this.kgrbPagos.Panel.SuspendLayout();
            this.kgrbPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago.Panel)).BeginInit();
            this.kgrbDatosPago.Panel.SuspendLayout();
            this.kgrbDatosPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra.Panel)).BeginInit();
            this.kgrbDatoCompra.Panel.SuspendLayout();
            this.kgrbDatoCompra.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            // 
            // 
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Pago de Compra";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(571, 407);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbPagos);
            this.kpgDatos.Controls.Add(this.kgrbDatosPago);
            this.kpgDatos.Controls.Add(this.kgrbDatoCompra);
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(569, 375);
            this.kpgDatos.Text = "DATOS DE PAGO";
            this.kpgDatos.UniqueName = "D18214F65A01450B81AF5ACA16675B87";
            // 
            // kgrbPagos
            // 
            this.kgrbPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbPagos.Location = new System.Drawing.Point(0, 167);
            this.kgrbPagos.Name = "kgrbPagos";
            // 
            // kgrbPagos.Panel
            // 
            this.kgrbPagos.Panel.Controls.Add(this.dtgPagos);
            this.kgrbPagos.Panel.Controls.Add(this.kryptonGroup1);
            this.kgrbPagos.Size = new System.Drawing.Size(569, 208);
            this.kgrbPagos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbPagos.TabIndex = 47;
            this.kgrbPagos.Values.Description = "Items: {0}";
            this.kgrbPagos.Values.Heading = "Pagos";
            this.kgrbPagos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BONote_16x16;
            // 
            // dtgPagos
            // 
            this.dtgPagos.AllowUserToAddRows = false;
            this.dtgPagos.AllowUserToDeleteRows = false;
            this.dtgPagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPagos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroPago,
            this.IdTipoMedioPago,
            this.Fecha,
            this.MedioPago,
            this.Importe,
            this.CodigoOperacion,
            this.QuitarPago});
            this.dtgPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPagos.Location = new System.Drawing.Point(0, 0);
            this.dtgPagos.Name = "dtgPagos";
            this.dtgPagos.ReadOnly = true;
            this.dtgPagos.RowHeadersWidth = 30;
            this.dtgPagos.Size = new System.Drawing.Size(565, 151);
            this.dtgPagos.TabIndex = 0;
            this.dtgPagos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPagos_CellContentClick);
            // 
            // NumeroPago
            // 
            this.NumeroPago.HeaderText = "NumeroPago";
            this.NumeroPago.Name = "NumeroPago";
            this.NumeroPago.ReadOnly = true;
            this.NumeroPago.Visible = false;
            // 
            // IdTipoMedioPago
            // 
            this.IdTipoMedioPago.HeaderText = "IdTipoMedioPago";
            this.IdTipoMedioPago.Name = "IdTipoMedioPago";
            this.IdTipoMedioPago.ReadOnly = true;
            this.IdTipoMedioPago.Visible = false;
            // 
            // Fecha
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.MaxInputLength = 50;
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // MedioPago
            // 
            this.MedioPago.HeaderText = "Medio Pago";
            this.MedioPago.Name = "MedioPago";
            this.MedioPago.ReadOnly = true;
            this.MedioPago.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MedioPago.Width = 120;
            // 
            // Importe
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle4;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Importe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CodigoOperacion
            // 
            this.CodigoOperacion.HeaderText = "Codigo Operacion";
            this.CodigoOperacion.Name = "CodigoOperacion";
            this.CodigoOperacion.ReadOnly = true;
            this.CodigoOperacion.Width = 150;
            // 
            // QuitarPago
            // 
            this.QuitarPago.HeaderText = "";
            this.QuitarPago.Name = "QuitarPago";
            this.QuitarPago.ReadOnly = true;
            this.QuitarPago.Width = 30;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 151);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.nudTotalPagos);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroup1.Size = new System.Drawing.Size(565, 33);
            this.kryptonGroup1.TabIndex = 2;
            // 
            // nudTotalPagos
            // 
            this.nudTotalPagos.AlwaysActive = false;
            this.nudTotalPagos.DecimalPlaces = 2;
            this.nudTotalPagos.Enabled = false;
            this.nudTotalPagos.Location = new System.Drawing.Point(230, 3);
            this.nudTotalPagos.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudTotalPagos.Name = "nudTotalPagos";
            this.nudTotalPagos.Size = new System.Drawing.Size(123, 22);
            this.nudTotalPagos.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudTotalPagos.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudTotalPagos.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalPagos.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudTotalPagos.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalPagos.TabIndex = 46;
            this.nudTotalPagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalPagos.ThousandsSeparator = true;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel11.Location = new System.Drawing.Point(176, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 22);
            this.kryptonLabel11.TabIndex = 45;
            this.kryptonLabel11.Values.Text = "Total";
            // 
            // kgrbDatosPago
            // 
            this.kgrbDatosPago.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosPago.Location = new System.Drawing.Point(0, 82);
            this.kgrbDatosPago.Name = "kgrbDatosPago";
            // 
            // kgrbDatosPago.Panel
            // 
            this.kgrbDatosPago.Panel.Controls.Add(this.btnAgregarPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.txtCodigoOperacion);
            this.kgrbDatosPago.Panel.Controls.Add(this.nudImporte);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosPago.Panel.Controls.Add(this.cboMedioPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.dtpFechaPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatosPago.Size = new System.Drawing.Size(569, 85);
            this.kgrbDatosPago.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosPago.TabIndex = 0;
            this.kgrbDatosPago.Values.Heading = "Datos de Pago";
            this.kgrbDatosPago.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            // 
            // btnAgregarPago
            // 
            this.btnAgregarPago.Location = new System.Drawing.Point(475, 31);
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Size = new System.Drawing.Size(63, 25);
            this.btnAgregarPago.TabIndex = 41;
            this.btnAgregarPago.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
            this.btnAgregarPago.Values.Text = "Pago";
            this.btnAgregarPago.Click += new System.EventHandler(this.btnAgregarPago_Click);
            // 
            // txtCodigoOperacion
            // 
            this.txtCodigoOperacion.AlwaysActive = false;
            this.txtCodigoOperacion.Location = new System.Drawing.Point(330, 32);
            this.txtCodigoOperacion.MaxLength = 50;
            this.txtCodigoOperacion.Name = "txtCodigoOperacion";
            this.txtCodigoOperacion.Size = new System.Drawing.Size(139, 23);
            this.txtCodigoOperacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoOperacion.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCodigoOperacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoOperacion.TabIndex = 3;
            // 
            // nudImporte
            // 
            this.nudImporte.AlwaysActive = false;
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Location = new System.Drawing.Point(89, 32);
            this.nudImporte.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.Size = new System.Drawing.Size(109, 22);
            this.nudImporte.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudImporte.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudImporte.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudImporte.TabIndex = 2;
            this.nudImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudImporte.ThousandsSeparator = true;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel6.Location = new System.Drawing.Point(247, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(83, 22);
            this.kryptonLabel6.TabIndex = 32;
            this.kryptonLabel6.Values.Text = "MedioPago";
            // 
            // cboMedioPago
            // 
            this.cboMedioPago.AlwaysActive = false;
            this.cboMedioPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedioPago.DropDownWidth = 121;
            this.cboMedioPago.Location = new System.Drawing.Point(330, 5);
            this.cboMedioPago.Name = "cboMedioPago";
            this.cboMedioPago.Size = new System.Drawing.Size(139, 21);
            this.cboMedioPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMedioPago.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboMedioPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMedioPago.TabIndex = 1;
            // 
            // dtpFechaPago
            // 
            this.dtpFechaPago.AlwaysActive = false;
            this.dtpFechaPago.CalendarTodayDate = new System.DateTime(2018, 3, 21, 0, 0, 0, 0);
            this.dtpFechaPago.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaPago.Location = new System.Drawing.Point(89, 5);
            this.dtpFechaPago.Name = "dtpFechaPago";
            this.dtpFechaPago.Size = new System.Drawing.Size(109, 21);
            this.dtpFechaPago.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaPago.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaPago.TabIndex = 0;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(31, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel3.TabIndex = 20;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(29, 33);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel4.TabIndex = 30;
            this.kryptonLabel4.Values.Text = "Importe";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(210, 32);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(120, 22);
            this.kryptonLabel5.TabIndex = 40;
            this.kryptonLabel5.Values.Text = "Codigo Operacion";
            // 
            // kgrbDatoCompra
            // 
            this.kgrbDatoCompra.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatoCompra.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatoCompra.Name = "kgrbDatoCompra";
            // 
            // kgrbDatoCompra.Panel
            // 
            this.kgrbDatoCompra.Panel.Controls.Add(this.nudSaldo);
            this.kgrbDatoCompra.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrbDatoCompra.Panel.Controls.Add(this.txtComprobante);
            this.kgrbDatoCompra.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatoCompra.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatoCompra.Panel.Controls.Add(this.txtProveedor);
            this.kgrbDatoCompra.Size = new System.Drawing.Size(569, 82);
            this.kgrbDatoCompra.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatoCompra.TabIndex = 1;
            this.kgrbDatoCompra.Values.Heading = "Datos de Compra";
            this.kgrbDatoCompra.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // nudSaldo
            // 
            this.nudSaldo.AlwaysActive = false;
            this.nudSaldo.DecimalPlaces = 2;
            this.nudSaldo.Enabled = false;
            this.nudSaldo.Location = new System.Drawing.Point(360, 3);
            this.nudSaldo.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudSaldo.Name = "nudSaldo";
            this.nudSaldo.Size = new System.Drawing.Size(109, 22);
            this.nudSaldo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudSaldo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudSaldo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudSaldo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudSaldo.TabIndex = 1;
            this.nudSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSaldo.ThousandsSeparator = true;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel7.Location = new System.Drawing.Point(303, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(51, 22);
            this.kryptonLabel7.TabIndex = 32;
            this.kryptonLabel7.Values.Text = "Saldo";
            // 
            // txtComprobante
            // 
            this.txtComprobante.AlwaysActive = false;
            this.txtComprobante.Enabled = false;
            this.txtComprobante.Location = new System.Drawing.Point(111, 3);
            this.txtComprobante.MaxLength = 150;
            this.txtComprobante.Name = "txtComprobante";
            this.txtComprobante.Size = new System.Drawing.Size(186, 23);
            this.txtComprobante.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtComprobante.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtComprobante.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtComprobante.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtComprobante.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(9, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 20;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(38, 32);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(67, 20);
            this.kryptonLabel2.TabIndex = 30;
            this.kryptonLabel2.Values.Text = "Proveedor";
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Enabled = false;
            this.txtProveedor.Location = new System.Drawing.Point(111, 31);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(358, 23);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtProveedor.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 2;
            // 
            // frmRegistroCompraPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(571, 429);
            this.Name = "frmRegistroCompraPago";
            this.Text = "Registro de Pago de Compra";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos.Panel)).EndInit();
            this.kgrbPagos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos)).EndInit();
            this.kgrbPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago.Panel)).EndInit();
            this.kgrbDatosPago.Panel.ResumeLayout(false);
            this.kgrbDatosPago.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago)).EndInit();
            this.kgrbDatosPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra.Panel)).EndInit();
            this.kgrbDatoCompra.Panel.ResumeLayout(false);
            this.kgrbDatoCompra.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra)).EndInit();
            this.kgrbDatoCompra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosPago;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatoCompra;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaPago;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMedioPago;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoOperacion;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudImporte;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudSaldo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbPagos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgPagos;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoMedioPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn MedioPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoOperacion;
        private System.Windows.Forms.DataGridViewImageColumn QuitarPago;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarPago;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudTotalPagos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
    }
}
