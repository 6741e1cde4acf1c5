namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas {
    partial class frmRegistroVenta {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroVenta));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoAfectacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gratuito = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.ValorCompraUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCompraUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDescuentoUnitario = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PorcentajeDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorIGVTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Utilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.ValorVentaUnitarioSoles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kgrbTotales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudTotalPagos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnPagos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nudMontoBaseImponible = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoTotal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoIgv = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.lblIgv = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboVendedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboDireccion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.nudDiasCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnNuevoCliente = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtGuiaRemision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudValorCambio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaVecimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboPeriodoCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboFormaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.cboMoneda = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnRecuperar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.btnRecuperar});
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Venta";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(938, 518);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(938, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(938, 518);
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 173);
            this.kgrbArticulos.Name = "kgrbArticulos";
            // 
            // kgrbArticulos.Panel
            // 
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(936, 213);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbArticulos.TabIndex = 1;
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
            this.CodigoAfectacion,
            this.Gratuito,
            this.Stock,
            this.Cantidad,
            this.ValorCompraUnitario,
            this.PrecioCompraUnitario,
            this.ValorVentaUnitario,
            this.ValorDescuentoUnitario,
            this.PorcentajeDescuento,
            this.PrecioVentaUnitario,
            this.ValorVentaTotal,
            this.ValorIGVTotal,
            this.Importe,
            this.Utilidad,
            this.ValorDescuento,
            this.QuitarDetalle,
            this.ValorVentaUnitarioSoles});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(932, 189);
            this.dtgDetalle.TabIndex = 0;
            this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
            this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
            this.dtgDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgDetalle_CellFormatting);
            this.dtgDetalle.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgDetalle_CellMouseClick);
            this.dtgDetalle.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDetalle_DefaultValuesNeeded);
            this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.Visible = false;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.Name = "CodigoInterno";
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.Width = 250;
            // 
            // CodigoAfectacion
            // 
            this.CodigoAfectacion.HeaderText = "Cod.Afec.";
            this.CodigoAfectacion.Name = "CodigoAfectacion";
            this.CodigoAfectacion.ReadOnly = true;
            // 
            // Gratuito
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.Gratuito.DefaultCellStyle = dataGridViewCellStyle1;
            this.Gratuito.FalseValue = "N";
            this.Gratuito.HeaderText = "Grt.";
            this.Gratuito.IndeterminateValue = null;
            this.Gratuito.Name = "Gratuito";
            this.Gratuito.TrueValue = "S";
            this.Gratuito.Width = 30;
            // 
            // Stock
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.Stock.DefaultCellStyle = dataGridViewCellStyle2;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Width = 60;
            // 
            // Cantidad
            // 
            this.Cantidad.DecimalPlaces = 2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 60;
            // 
            // ValorCompraUnitario
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.ValorCompraUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.ValorCompraUnitario.HeaderText = "Val. Cmp. Unt.";
            this.ValorCompraUnitario.Name = "ValorCompraUnitario";
            this.ValorCompraUnitario.ReadOnly = true;
            // 
            // PrecioCompraUnitario
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.PrecioCompraUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.PrecioCompraUnitario.HeaderText = "Prc. Cmp. Unt.";
            this.PrecioCompraUnitario.Name = "PrecioCompraUnitario";
            this.PrecioCompraUnitario.ReadOnly = true;
            this.PrecioCompraUnitario.Width = 65;
            // 
            // ValorVentaUnitario
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ValorVentaUnitario.DefaultCellStyle = dataGridViewCellStyle6;
            this.ValorVentaUnitario.HeaderText = "Val. Vta. Unt.";
            this.ValorVentaUnitario.Name = "ValorVentaUnitario";
            this.ValorVentaUnitario.ReadOnly = true;
            // 
            // ValorDescuentoUnitario
            // 
            this.ValorDescuentoUnitario.DecimalPlaces = 2;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ValorDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.ValorDescuentoUnitario.HeaderText = "Val Dsc. Unt.";
            this.ValorDescuentoUnitario.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.ValorDescuentoUnitario.Name = "ValorDescuentoUnitario";
            this.ValorDescuentoUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValorDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValorDescuentoUnitario.ThousandsSeparator = true;
            this.ValorDescuentoUnitario.Width = 100;
            // 
            // PorcentajeDescuento
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.PorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle8;
            this.PorcentajeDescuento.HeaderText = "Por. Dsc.";
            this.PorcentajeDescuento.Name = "PorcentajeDescuento";
            this.PorcentajeDescuento.ReadOnly = true;
            // 
            // PrecioVentaUnitario
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.PrecioVentaUnitario.DefaultCellStyle = dataGridViewCellStyle9;
            this.PrecioVentaUnitario.HeaderText = "Prc. Vta. Unt.";
            this.PrecioVentaUnitario.Name = "PrecioVentaUnitario";
            this.PrecioVentaUnitario.ReadOnly = true;
            // 
            // ValorVentaTotal
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ValorVentaTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorVentaTotal.HeaderText = "Vla. Vta. Tot.";
            this.ValorVentaTotal.Name = "ValorVentaTotal";
            this.ValorVentaTotal.ReadOnly = true;
            this.ValorVentaTotal.Width = 60;
            // 
            // ValorIGVTotal
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ValorIGVTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorIGVTotal.HeaderText = "Val. IGV. Tot.";
            this.ValorIGVTotal.Name = "ValorIGVTotal";
            this.ValorIGVTotal.ReadOnly = true;
            // 
            // Importe
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.Importe.DefaultCellStyle = dataGridViewCellStyle12;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Width = 60;
            // 
            // Utilidad
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.Utilidad.DefaultCellStyle = dataGridViewCellStyle13;
            this.Utilidad.HeaderText = "Utl. Tot.";
            this.Utilidad.Name = "Utilidad";
            this.Utilidad.ReadOnly = true;
            this.Utilidad.Width = 65;
            // 
            // ValorDescuento
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ValorDescuento.DefaultCellStyle = dataGridViewCellStyle14;
            this.ValorDescuento.HeaderText = "Val. Dsc. Tot.";
            this.ValorDescuento.Name = "ValorDescuento";
            this.ValorDescuento.ReadOnly = true;
            this.ValorDescuento.Width = 65;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.Width = 30;
            // 
            // ValorVentaUnitarioSoles
            // 
            this.ValorVentaUnitarioSoles.HeaderText = "ValorVentaUnitarioSoles";
            this.ValorVentaUnitarioSoles.Name = "ValorVentaUnitarioSoles";
            this.ValorVentaUnitarioSoles.ReadOnly = true;
            // 
            // kgrbTotales
            // 
            this.kgrbTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kgrbTotales.Location = new System.Drawing.Point(0, 386);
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
            this.kgrbTotales.Size = new System.Drawing.Size(936, 100);
            this.kgrbTotales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbTotales.TabIndex = 50;
            this.kgrbTotales.Values.Heading = "Totales";
            this.kgrbTotales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            // 
            // nudTotalPagos
            // 
            this.nudTotalPagos.AlwaysActive = false;
            this.nudTotalPagos.DecimalPlaces = 2;
            this.nudTotalPagos.Enabled = false;
            this.nudTotalPagos.Location = new System.Drawing.Point(94, 44);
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
            this.kryptonLabel12.Location = new System.Drawing.Point(9, 44);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(84, 22);
            this.kryptonLabel12.TabIndex = 46;
            this.kryptonLabel12.Values.Text = "Total Pagos";
            // 
            // btnPagos
            // 
            this.btnPagos.Location = new System.Drawing.Point(9, 13);
            this.btnPagos.Name = "btnPagos";
            this.btnPagos.Size = new System.Drawing.Size(90, 25);
            this.btnPagos.TabIndex = 45;
            this.btnPagos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BONote_16x16;
            this.btnPagos.Values.Text = "Pagos";
            this.btnPagos.Click += new System.EventHandler(this.btnPagos_Click);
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
            // lblIgv
            // 
            this.lblIgv.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lblIgv.Location = new System.Drawing.Point(501, 27);
            this.lblIgv.Name = "lblIgv";
            this.lblIgv.Size = new System.Drawing.Size(68, 22);
            this.lblIgv.TabIndex = 41;
            this.lblIgv.Values.Text = "IGV {0}%";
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
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel10.Location = new System.Drawing.Point(465, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel10.TabIndex = 39;
            this.kryptonLabel10.Values.Text = "Base Imponible";
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            // 
            // kgrbDatosGenerales.Panel
            // 
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel16);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboVendedor);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacen);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel15);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocal);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel13);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboDireccion);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.nudDiasCredito);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel9);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCliente);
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
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(936, 173);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosGenerales.TabIndex = 0;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel16.Location = new System.Drawing.Point(529, 97);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(74, 22);
            this.kryptonLabel16.TabIndex = 54;
            this.kryptonLabel16.Values.Text = "Vendedor";
            // 
            // cboVendedor
            // 
            this.cboVendedor.AlwaysActive = false;
            this.cboVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendedor.DropDownWidth = 121;
            this.cboVendedor.Location = new System.Drawing.Point(609, 98);
            this.cboVendedor.Name = "cboVendedor";
            this.cboVendedor.Size = new System.Drawing.Size(139, 21);
            this.cboVendedor.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboVendedor.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboVendedor.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboVendedor.TabIndex = 55;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel14.Location = new System.Drawing.Point(391, 120);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel14.TabIndex = 52;
            this.kryptonLabel14.Values.Text = "Almacen";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(465, 121);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(283, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 53;
            this.cboAlmacen.SelectedIndexChanged += new System.EventHandler(this.cboAlmacen_SelectedIndexChanged);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel15.Location = new System.Drawing.Point(53, 120);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel15.TabIndex = 50;
            this.kryptonLabel15.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(108, 121);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 51;
            this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel13.Location = new System.Drawing.Point(36, 74);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(72, 22);
            this.kryptonLabel13.TabIndex = 46;
            this.kryptonLabel13.Values.Text = "Dirección";
            // 
            // cboDireccion
            // 
            this.cboDireccion.AlwaysActive = false;
            this.cboDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDireccion.DropDownWidth = 121;
            this.cboDireccion.Location = new System.Drawing.Point(108, 75);
            this.cboDireccion.Name = "cboDireccion";
            this.cboDireccion.Size = new System.Drawing.Size(358, 21);
            this.cboDireccion.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDireccion.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboDireccion.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDireccion.TabIndex = 47;
            // 
            // nudDiasCredito
            // 
            this.nudDiasCredito.AlwaysActive = false;
            this.nudDiasCredito.Enabled = false;
            this.nudDiasCredito.Location = new System.Drawing.Point(609, 50);
            this.nudDiasCredito.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudDiasCredito.Name = "nudDiasCredito";
            this.nudDiasCredito.Size = new System.Drawing.Size(139, 22);
            this.nudDiasCredito.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudDiasCredito.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudDiasCredito.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudDiasCredito.TabIndex = 34;
            this.nudDiasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDiasCredito.ThousandsSeparator = true;
            this.nudDiasCredito.ValueChanged += new System.EventHandler(this.nudDiasCredito_ValueChanged);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel9.Location = new System.Drawing.Point(253, 97);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(94, 22);
            this.kryptonLabel9.TabIndex = 45;
            this.kryptonLabel9.Values.Text = "Valor Cambio";
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnNuevoCliente});
            this.txtCliente.Location = new System.Drawing.Point(108, 50);
            this.txtCliente.MaxLength = 150;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(358, 24);
            this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 24;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.txtCliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCliente_PreviewKeyDown);
            // 
            // btnNuevoCliente
            // 
            this.btnNuevoCliente.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
            this.btnNuevoCliente.UniqueName = "8D1DE821639C43C81B8B4DBD6EAC1E23";
            this.btnNuevoCliente.Click += new System.EventHandler(this.btnNuevoCliente_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(253, 3);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 16;
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(54, 51);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 23;
            this.kryptonLabel2.Values.Text = "Cliente";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(108, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 15;
            this.cboTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cboTipoComprobante_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(50, 26);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.AlwaysActive = false;
            this.dtpFechaEmision.CalendarTodayText = "Hoy:";
            this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new System.Drawing.Point(108, 27);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEmision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaEmision.TabIndex = 21;
            this.dtpFechaEmision.ValueChanged += new System.EventHandler(this.dtpFechaEmision_ValueChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(36, 97);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 22);
            this.kryptonLabel4.TabIndex = 25;
            this.kryptonLabel4.Values.Text = "Moneda";
            // 
            // txtGuiaRemision
            // 
            this.txtGuiaRemision.AlwaysActive = false;
            this.txtGuiaRemision.Location = new System.Drawing.Point(348, 26);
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
            this.kryptonLabel5.Location = new System.Drawing.Point(253, 27);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(89, 20);
            this.kryptonLabel5.TabIndex = 27;
            this.kryptonLabel5.Values.Text = "Guia Remisión";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Enabled = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(317, 3);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 17;
            this.txtCorrelativo.Leave += new System.EventHandler(this.txtCorrelativo_Leave);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(517, 3);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(86, 22);
            this.kryptonLabel6.TabIndex = 29;
            this.kryptonLabel6.Values.Text = "Forma Pago";
            // 
            // nudValorCambio
            // 
            this.nudValorCambio.AlwaysActive = false;
            this.nudValorCambio.DecimalPlaces = 3;
            this.nudValorCambio.Enabled = false;
            this.nudValorCambio.Location = new System.Drawing.Point(348, 97);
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
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(540, 26);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel7.TabIndex = 31;
            this.kryptonLabel7.Values.Text = "Periodo";
            // 
            // dtpFechaVecimiento
            // 
            this.dtpFechaVecimiento.AlwaysActive = false;
            this.dtpFechaVecimiento.CalendarTodayText = "Hoy:";
            this.dtpFechaVecimiento.Enabled = false;
            this.dtpFechaVecimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaVecimiento.Location = new System.Drawing.Point(609, 75);
            this.dtpFechaVecimiento.Name = "dtpFechaVecimiento";
            this.dtpFechaVecimiento.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaVecimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaVecimiento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaVecimiento.TabIndex = 35;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel8.Location = new System.Drawing.Point(479, 74);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(124, 22);
            this.kryptonLabel8.TabIndex = 36;
            this.kryptonLabel8.Values.Text = "Fecha Vencimiento";
            // 
            // cboPeriodoCredito
            // 
            this.cboPeriodoCredito.AlwaysActive = false;
            this.cboPeriodoCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodoCredito.DropDownWidth = 121;
            this.cboPeriodoCredito.Enabled = false;
            this.cboPeriodoCredito.Location = new System.Drawing.Point(609, 27);
            this.cboPeriodoCredito.Name = "cboPeriodoCredito";
            this.cboPeriodoCredito.Size = new System.Drawing.Size(139, 21);
            this.cboPeriodoCredito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboPeriodoCredito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboPeriodoCredito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboPeriodoCredito.TabIndex = 32;
            this.cboPeriodoCredito.SelectedIndexChanged += new System.EventHandler(this.cboPeriodoCredito_SelectedIndexChanged);
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel24.Location = new System.Drawing.Point(559, 50);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(44, 22);
            this.kryptonLabel24.TabIndex = 33;
            this.kryptonLabel24.Values.Text = "Dias";
            // 
            // cboFormaPago
            // 
            this.cboFormaPago.AlwaysActive = false;
            this.cboFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPago.DropDownWidth = 121;
            this.cboFormaPago.Location = new System.Drawing.Point(609, 4);
            this.cboFormaPago.Name = "cboFormaPago";
            this.cboFormaPago.Size = new System.Drawing.Size(139, 21);
            this.cboFormaPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboFormaPago.TabIndex = 30;
            this.cboFormaPago.SelectedIndexChanged += new System.EventHandler(this.cboFormaPago_SelectedIndexChanged);
            // 
            // cboMoneda
            // 
            this.cboMoneda.AlwaysActive = false;
            this.cboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoneda.DropDownWidth = 121;
            this.cboMoneda.Location = new System.Drawing.Point(108, 98);
            this.cboMoneda.Name = "cboMoneda";
            this.cboMoneda.Size = new System.Drawing.Size(139, 21);
            this.cboMoneda.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMoneda.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboMoneda.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMoneda.TabIndex = 26;
            this.cboMoneda.SelectedIndexChanged += new System.EventHandler(this.cboMoneda_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 14;
            this.kryptonLabel1.Values.Text = "Comprobante";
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
            this.kpgDatos.Size = new System.Drawing.Size(936, 486);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "E3FC4D28FE7E4D6D42B56D758A8C763D";
            // 
            // btnRecuperar
            // 
            this.btnRecuperar.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOFileAttachment_16x16;
            this.btnRecuperar.ToolTipBody = "Recuperar";
            this.btnRecuperar.UniqueName = "A670DF46D48B456B5D8B39D54E6EFD09";
            this.btnRecuperar.Click += new System.EventHandler(this.btnRecuperar_Click);
            // 
            // frmRegistroVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(938, 576);
            this.Name = "frmRegistroVenta";
            this.Text = "Registro de Venta";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.cboVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbTotales;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudTotalPagos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPagos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoBaseImponible;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoTotal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoIgv;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblIgv;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudDiasCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCliente;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtGuiaRemision;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudValorCambio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaVecimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboPeriodoCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboFormaPago;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMoneda;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDireccion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboVendedor;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnNuevoCliente;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnRecuperar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoAfectacion;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Gratuito;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorCompraUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCompraUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaUnitario;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn ValorDescuentoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorIGVTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Utilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDescuento;
        private System.Windows.Forms.DataGridViewImageColumn QuitarDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaUnitarioSoles;
    }
}
