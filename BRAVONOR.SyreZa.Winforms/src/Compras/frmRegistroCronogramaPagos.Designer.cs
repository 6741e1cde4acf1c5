namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    partial class frmRegistroCronogramaPagos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroCronogramaPagos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbCuotas = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgCuotas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.pnlAccionesLista = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.btnLimpiarCuotas = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAgregarCuota = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.nudTotalCuotas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatoCompra = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudSaldo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.NumeroCuota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCuota = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            this.DiasVencimiento = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.Importe = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.QuitarCuota = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuotas.Panel)).BeginInit();
            this.kgrbCuotas.Panel.SuspendLayout();
            this.kgrbCuotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCuotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAccionesLista)).BeginInit();
            this.pnlAccionesLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoCompra.Panel)).BeginInit();
            this.kgrbDatoCompra.Panel.SuspendLayout();
            this.kgrbDatoCompra.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Cuotas";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(755, 491);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.khdTitulo.Size = new System.Drawing.Size(755, 37);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(755, 491);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbCuotas);
            this.kpgDatos.Controls.Add(this.kgrbDatoCompra);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.Margin = new System.Windows.Forms.Padding(4);
            this.kpgDatos.MinimumSize = new System.Drawing.Size(67, 62);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(753, 453);
            this.kpgDatos.Text = "Datos";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "5A4AAD02A9244DDBC08E16150CDC2CFF";
            // 
            // kgrbCuotas
            // 
            this.kgrbCuotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbCuotas.Location = new System.Drawing.Point(0, 101);
            this.kgrbCuotas.Margin = new System.Windows.Forms.Padding(4);
            this.kgrbCuotas.Name = "kgrbCuotas";
            // 
            // kgrbCuotas.Panel
            // 
            this.kgrbCuotas.Panel.Controls.Add(this.dtgCuotas);
            this.kgrbCuotas.Panel.Controls.Add(this.pnlAccionesLista);
            this.kgrbCuotas.Panel.Controls.Add(this.kryptonGroup1);
            this.kgrbCuotas.Size = new System.Drawing.Size(753, 352);
            this.kgrbCuotas.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbCuotas.TabIndex = 49;
            this.kgrbCuotas.Values.Description = "Items: {0}";
            this.kgrbCuotas.Values.Heading = "Cuotas";
            this.kgrbCuotas.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ListNumbers_16x16;
            // 
            // dtgCuotas
            // 
            this.dtgCuotas.AllowUserToAddRows = false;
            this.dtgCuotas.AllowUserToDeleteRows = false;
            this.dtgCuotas.AllowUserToOrderColumns = true;
            this.dtgCuotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCuotas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroCuota,
            this.FechaCuota,
            this.DiasVencimiento,
            this.Importe,
            this.QuitarCuota});
            this.dtgCuotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCuotas.Location = new System.Drawing.Point(0, 37);
            this.dtgCuotas.Margin = new System.Windows.Forms.Padding(4);
            this.dtgCuotas.Name = "dtgCuotas";
            this.dtgCuotas.RowHeadersWidth = 30;
            this.dtgCuotas.Size = new System.Drawing.Size(749, 246);
            this.dtgCuotas.TabIndex = 0;
            this.dtgCuotas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCuotas_CellContentClick);
            this.dtgCuotas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCuotas_CellEndEdit);
            // 
            // pnlAccionesLista
            // 
            this.pnlAccionesLista.Controls.Add(this.btnLimpiarCuotas);
            this.pnlAccionesLista.Controls.Add(this.btnAgregarCuota);
            this.pnlAccionesLista.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAccionesLista.Location = new System.Drawing.Point(0, 0);
            this.pnlAccionesLista.Margin = new System.Windows.Forms.Padding(4);
            this.pnlAccionesLista.Name = "pnlAccionesLista";
            this.pnlAccionesLista.Size = new System.Drawing.Size(749, 37);
            this.pnlAccionesLista.TabIndex = 3;
            // 
            // btnLimpiarCuotas
            // 
            this.btnLimpiarCuotas.Location = new System.Drawing.Point(623, 4);
            this.btnLimpiarCuotas.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimpiarCuotas.Name = "btnLimpiarCuotas";
            this.btnLimpiarCuotas.Size = new System.Drawing.Size(120, 31);
            this.btnLimpiarCuotas.TabIndex = 1;
            this.btnLimpiarCuotas.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Trash_16x16;
            this.btnLimpiarCuotas.Values.Text = "Cuotas";
            this.btnLimpiarCuotas.Click += new System.EventHandler(this.btnLimpiarCuotas_Click);
            // 
            // btnAgregarCuota
            // 
            this.btnAgregarCuota.Location = new System.Drawing.Point(495, 4);
            this.btnAgregarCuota.Margin = new System.Windows.Forms.Padding(4);
            this.btnAgregarCuota.Name = "btnAgregarCuota";
            this.btnAgregarCuota.Size = new System.Drawing.Size(120, 31);
            this.btnAgregarCuota.TabIndex = 0;
            this.btnAgregarCuota.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
            this.btnAgregarCuota.Values.Text = "Cuota";
            this.btnAgregarCuota.Click += new System.EventHandler(this.btnAgregarCuota_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 283);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.nudTotalCuotas);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroup1.Size = new System.Drawing.Size(749, 41);
            this.kryptonGroup1.TabIndex = 2;
            // 
            // nudTotalCuotas
            // 
            this.nudTotalCuotas.AlwaysActive = false;
            this.nudTotalCuotas.DecimalPlaces = 2;
            this.nudTotalCuotas.Enabled = false;
            this.nudTotalCuotas.Location = new System.Drawing.Point(405, 4);
            this.nudTotalCuotas.Margin = new System.Windows.Forms.Padding(4);
            this.nudTotalCuotas.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudTotalCuotas.Name = "nudTotalCuotas";
            this.nudTotalCuotas.Size = new System.Drawing.Size(164, 26);
            this.nudTotalCuotas.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudTotalCuotas.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudTotalCuotas.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalCuotas.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudTotalCuotas.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudTotalCuotas.TabIndex = 46;
            this.nudTotalCuotas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalCuotas.ThousandsSeparator = true;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel11.Location = new System.Drawing.Point(259, 4);
            this.kryptonLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(128, 26);
            this.kryptonLabel11.TabIndex = 45;
            this.kryptonLabel11.Values.Text = "Total de Cuotas";
            // 
            // kgrbDatoCompra
            // 
            this.kgrbDatoCompra.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatoCompra.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatoCompra.Margin = new System.Windows.Forms.Padding(4);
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
            this.kgrbDatoCompra.Size = new System.Drawing.Size(753, 101);
            this.kgrbDatoCompra.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatoCompra.TabIndex = 48;
            this.kgrbDatoCompra.Values.Heading = "Datos de Compra";
            this.kgrbDatoCompra.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // nudSaldo
            // 
            this.nudSaldo.AlwaysActive = false;
            this.nudSaldo.DecimalPlaces = 2;
            this.nudSaldo.Enabled = false;
            this.nudSaldo.Location = new System.Drawing.Point(480, 4);
            this.nudSaldo.Margin = new System.Windows.Forms.Padding(4);
            this.nudSaldo.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudSaldo.Name = "nudSaldo";
            this.nudSaldo.Size = new System.Drawing.Size(145, 26);
            this.nudSaldo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudSaldo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudSaldo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudSaldo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.nudSaldo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudSaldo.TabIndex = 1;
            this.nudSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSaldo.ThousandsSeparator = true;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(404, 4);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(59, 26);
            this.kryptonLabel7.TabIndex = 32;
            this.kryptonLabel7.Values.Text = "Saldo";
            // 
            // txtComprobante
            // 
            this.txtComprobante.AlwaysActive = false;
            this.txtComprobante.Enabled = false;
            this.txtComprobante.Location = new System.Drawing.Point(148, 4);
            this.txtComprobante.Margin = new System.Windows.Forms.Padding(4);
            this.txtComprobante.MaxLength = 150;
            this.txtComprobante.Name = "txtComprobante";
            this.txtComprobante.Size = new System.Drawing.Size(248, 27);
            this.txtComprobante.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtComprobante.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtComprobante.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtComprobante.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtComprobante.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 4);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(116, 26);
            this.kryptonLabel1.TabIndex = 20;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(51, 39);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(82, 24);
            this.kryptonLabel2.TabIndex = 30;
            this.kryptonLabel2.Values.Text = "Proveedor";
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Enabled = false;
            this.txtProveedor.Location = new System.Drawing.Point(148, 38);
            this.txtProveedor.Margin = new System.Windows.Forms.Padding(4);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(477, 27);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtProveedor.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 2;
            // 
            // NumeroCuota
            // 
            this.NumeroCuota.HeaderText = "# Cuota";
            this.NumeroCuota.MinimumWidth = 6;
            this.NumeroCuota.Name = "NumeroCuota";
            this.NumeroCuota.ReadOnly = true;
            this.NumeroCuota.Width = 70;
            // 
            // FechaCuota
            // 
            this.FechaCuota.Checked = false;
            this.FechaCuota.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaCuota.HeaderText = "Fecha Cuota";
            this.FechaCuota.MinimumWidth = 6;
            this.FechaCuota.Name = "FechaCuota";
            this.FechaCuota.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FechaCuota.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FechaCuota.Width = 120;
            // 
            // DiasVencimiento
            // 
            this.DiasVencimiento.HeaderText = "Días";
            this.DiasVencimiento.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.DiasVencimiento.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.DiasVencimiento.MinimumWidth = 6;
            this.DiasVencimiento.Name = "DiasVencimiento";
            this.DiasVencimiento.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DiasVencimiento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DiasVencimiento.ThousandsSeparator = true;
            this.DiasVencimiento.Width = 40;
            // 
            // Importe
            // 
            this.Importe.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle1;
            this.Importe.HeaderText = "Importe";
            this.Importe.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Importe.MinimumWidth = 6;
            this.Importe.Name = "Importe";
            this.Importe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Importe.ThousandsSeparator = true;
            this.Importe.Width = 120;
            // 
            // QuitarCuota
            // 
            this.QuitarCuota.HeaderText = "";
            this.QuitarCuota.MinimumWidth = 6;
            this.QuitarCuota.Name = "QuitarCuota";
            this.QuitarCuota.Width = 30;
            // 
            // frmRegistroCronogramaPagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 554);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmRegistroCronogramaPagos";
            this.Text = "Registro de Cuotas";
            this.Load += new System.EventHandler(this.frmRegistroCronogramaPagos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuotas.Panel)).EndInit();
            this.kgrbCuotas.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuotas)).EndInit();
            this.kgrbCuotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCuotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAccionesLista)).EndInit();
            this.pnlAccionesLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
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
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbCuotas;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgCuotas;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudTotalCuotas;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatoCompra;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudSaldo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel pnlAccionesLista;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLimpiarCuotas;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarCuota;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroCuota;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn FechaCuota;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn DiasVencimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Importe;
        private System.Windows.Forms.DataGridViewImageColumn QuitarCuota;
    }
}
