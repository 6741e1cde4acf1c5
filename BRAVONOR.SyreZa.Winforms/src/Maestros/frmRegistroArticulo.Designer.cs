namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    partial class frmRegistroArticulo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroArticulo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kpnlDatosContablesMultiPrecios = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.nudValorCompra = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudCantidadCaja = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbPrecios = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgPrecios = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVenta = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioVentaBlister = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.CantidadBlister = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioVentaCaja = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.CantidadCaja = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.nudPrecioCompra = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnBuscarEnGoogle = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPegarImagen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEliminarImagen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSeleccionarImagen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbxImagen = new BRAVONOR.Control.Winforms.Controles.bravonorPictureBox();
            this.nudMesesVencimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.lblMesesVencimiento = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnNuevaMarca = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNuevaCategoria = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtCodigoFabricante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboUnidadMedida = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtCodigoInterno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtCodigoProductoSUNAT = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbStock = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgStock = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockMinimo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.StockMaximo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.StockComprometido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDisponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkManejaVencimiento = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkManejaLote = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkActivo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboMarca = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboCategoria = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDescripcion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombreLargo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombreCorto = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpgDatosContables = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnCopiarCodigoBarra = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnGenerarCodigoBarras = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pbxCodigoBarras = new BRAVONOR.Control.Winforms.Controles.bravonorPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpnlDatosContablesMultiPrecios)).BeginInit();
            this.kpnlDatosContablesMultiPrecios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPrecios.Panel)).BeginInit();
            this.kgrbPrecios.Panel.SuspendLayout();
            this.kgrbPrecios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbStock.Panel)).BeginInit();
            this.kgrbStock.Panel.SuspendLayout();
            this.kgrbStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosContables)).BeginInit();
            this.kpgDatosContables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCodigoBarras)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Articulo";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderValuesPrimary.MapImage = ComponentFactory.Krypton.Navigator.MapKryptonPageImage.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos,
            this.kpgDatosContables});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(879, 494);
            this.navPrincipal.TabIndex = 0;
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(879, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(879, 494);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kpnlDatosContablesMultiPrecios);
            this.kpgDatos.Controls.Add(this.btnBuscarEnGoogle);
            this.kpgDatos.Controls.Add(this.btnPegarImagen);
            this.kpgDatos.Controls.Add(this.btnEliminarImagen);
            this.kpgDatos.Controls.Add(this.btnSeleccionarImagen);
            this.kpgDatos.Controls.Add(this.kryptonLabel7);
            this.kpgDatos.Controls.Add(this.pbxImagen);
            this.kpgDatos.Controls.Add(this.nudMesesVencimiento);
            this.kpgDatos.Controls.Add(this.txtCodigoFabricante);
            this.kpgDatos.Controls.Add(this.lblMesesVencimiento);
            this.kpgDatos.Controls.Add(this.btnNuevaMarca);
            this.kpgDatos.Controls.Add(this.txtCodigoProductoSUNAT);
            this.kpgDatos.Controls.Add(this.btnNuevaCategoria);
            this.kpgDatos.Controls.Add(this.kryptonLabel15);
            this.kpgDatos.Controls.Add(this.cboUnidadMedida);
            this.kpgDatos.Controls.Add(this.txtCodigoInterno);
            this.kpgDatos.Controls.Add(this.kgrbStock);
            this.kpgDatos.Controls.Add(this.chkManejaVencimiento);
            this.kpgDatos.Controls.Add(this.chkManejaLote);
            this.kpgDatos.Controls.Add(this.chkActivo);
            this.kpgDatos.Controls.Add(this.kryptonLabel12);
            this.kpgDatos.Controls.Add(this.cboMarca);
            this.kpgDatos.Controls.Add(this.kryptonLabel11);
            this.kpgDatos.Controls.Add(this.cboCategoria);
            this.kpgDatos.Controls.Add(this.kryptonLabel10);
            this.kpgDatos.Controls.Add(this.txtDescripcion);
            this.kpgDatos.Controls.Add(this.kryptonLabel9);
            this.kpgDatos.Controls.Add(this.txtCodigoProveedor);
            this.kpgDatos.Controls.Add(this.kryptonLabel8);
            this.kpgDatos.Controls.Add(this.txtNombreLargo);
            this.kpgDatos.Controls.Add(this.kryptonLabel3);
            this.kpgDatos.Controls.Add(this.txtNombreCorto);
            this.kpgDatos.Controls.Add(this.kryptonLabel2);
            this.kpgDatos.Controls.Add(this.kryptonLabel1);
            this.kpgDatos.Controls.Add(this.kryptonLabel5);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.ImageSmall = Properties.Resources.RenameDataSource_16x16;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(877, 436);
            this.kpgDatos.Text = "DATOS GENERALES";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "45301FC1DA5C43A8EB8DAFF6DFBCD488";
            // 
            // kpnlDatosContablesMultiPrecios
            // 
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.nudCantidadCaja);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.kryptonLabel14);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.kgrbPrecios);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.nudPrecioCompra);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.kryptonLabel13);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.nudValorCompra);
            this.kpnlDatosContablesMultiPrecios.Controls.Add(this.kryptonLabel4);
            this.kpnlDatosContablesMultiPrecios.Location = new System.Drawing.Point(13, 232);
            this.kpnlDatosContablesMultiPrecios.Name = "kpnlDatosContablesMultiPrecios";
            this.kpnlDatosContablesMultiPrecios.Size = new System.Drawing.Size(574, 199);
            this.kpnlDatosContablesMultiPrecios.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kpnlDatosContablesMultiPrecios.TabIndex = 66;
            // 
            // nudValorCompra
            // 
            this.nudValorCompra.AlwaysActive = false;
            this.nudValorCompra.DecimalPlaces = 2;
            this.nudValorCompra.Location = new System.Drawing.Point(461, 29);
            this.nudValorCompra.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudValorCompra.Name = "nudValorCompra";
            this.nudValorCompra.Size = new System.Drawing.Size(108, 22);
            this.nudValorCompra.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudValorCompra.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudValorCompra.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudValorCompra.TabIndex = 60;
            this.nudValorCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudValorCompra.ThousandsSeparator = true;
            this.nudValorCompra.Visible = false;
            this.nudValorCompra.ValueChanged += new System.EventHandler(this.nudValorCompra_ValueChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(319, 29);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(151, 22);
            this.kryptonLabel4.TabIndex = 62;
            this.kryptonLabel4.Values.Text = "Valor Compra* (Sin IGV)";
            this.kryptonLabel4.Visible = false;
            // 
            // nudCantidadCaja
            // 
            this.nudCantidadCaja.AlwaysActive = false;
            this.nudCantidadCaja.Location = new System.Drawing.Point(452, 9);
            this.nudCantidadCaja.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCantidadCaja.Name = "nudCantidadCaja";
            this.nudCantidadCaja.Size = new System.Drawing.Size(108, 22);
            this.nudCantidadCaja.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudCantidadCaja.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudCantidadCaja.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudCantidadCaja.TabIndex = 67;
            this.nudCantidadCaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCantidadCaja.ThousandsSeparator = true;
            this.nudCantidadCaja.ValueChanged += new System.EventHandler(this.nudCantidadCaja_ValueChanged);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel14.Location = new System.Drawing.Point(378, 9);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(75, 22);
            this.kryptonLabel14.TabIndex = 66;
            this.kryptonLabel14.Values.Text = "Cant. Caja";
            // 
            // kgrbPrecios
            // 
            this.kgrbPrecios.Location = new System.Drawing.Point(105, 44);
            this.kgrbPrecios.Name = "kgrbPrecios";
            // 
            // kgrbPrecios.Panel
            // 
            this.kgrbPrecios.Panel.Controls.Add(this.dtgPrecios);
            this.kgrbPrecios.Size = new System.Drawing.Size(460, 145);
            this.kgrbPrecios.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbPrecios.TabIndex = 65;
            this.kgrbPrecios.Values.Heading = "Precios de Venta";
            this.kgrbPrecios.Values.Image = Properties.Resources.BOSale_16x16;
            // 
            // dtgPrecios
            // 
            this.dtgPrecios.AllowUserToAddRows = false;
            this.dtgPrecios.AllowUserToDeleteRows = false;
            this.dtgPrecios.AllowUserToOrderColumns = true;
            this.dtgPrecios.ColumnHeadersHeight = 36;
            this.dtgPrecios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdLocal,
            this.IdTipoPrecio,
            this.Local,
            this.TipoPrecio,
            this.PrecioVenta,
            this.PrecioVentaBlister,
            this.CantidadBlister,
            this.PrecioVentaCaja,
            this.CantidadCaja});
            this.dtgPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPrecios.Location = new System.Drawing.Point(0, 0);
            this.dtgPrecios.Name = "dtgPrecios";
            this.dtgPrecios.RowHeadersWidth = 30;
            this.dtgPrecios.Size = new System.Drawing.Size(456, 121);
            this.dtgPrecios.TabIndex = 65;
            this.dtgPrecios.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPrecios_CellValueChanged);
            // 
            // IdLocal
            // 
            this.IdLocal.HeaderText = "IdLocal";
            this.IdLocal.Name = "IdLocal";
            this.IdLocal.ReadOnly = true;
            this.IdLocal.Visible = false;
            // 
            // IdTipoPrecio
            // 
            this.IdTipoPrecio.HeaderText = "IdTipoPrecio";
            this.IdTipoPrecio.Name = "IdTipoPrecio";
            this.IdTipoPrecio.ReadOnly = true;
            this.IdTipoPrecio.Visible = false;
            // 
            // Local
            // 
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Local.Visible = false;
            this.Local.Width = 150;
            // 
            // TipoPrecio
            // 
            this.TipoPrecio.HeaderText = "Tipo Precio";
            this.TipoPrecio.Name = "TipoPrecio";
            this.TipoPrecio.ReadOnly = true;
            this.TipoPrecio.Visible = false;
            // 
            // PrecioVenta
            // 
            this.PrecioVenta.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.PrecioVenta.DefaultCellStyle = dataGridViewCellStyle1;
            this.PrecioVenta.HeaderText = "Precio Venta \nUnitario";
            this.PrecioVenta.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.PrecioVenta.Name = "PrecioVenta";
            this.PrecioVenta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVenta.ThousandsSeparator = true;
            this.PrecioVenta.Width = 80;
            // 
            // PrecioVentaBlister
            // 
            this.PrecioVentaBlister.DecimalPlaces = 2;
            this.PrecioVentaBlister.HeaderText = "Precio \n Blister";
            this.PrecioVentaBlister.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.PrecioVentaBlister.Name = "PrecioVentaBlister";
            this.PrecioVentaBlister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVentaBlister.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioVentaBlister.ThousandsSeparator = true;
            this.PrecioVentaBlister.Width = 80;
            // 
            // CantidadBlister
            // 
            this.CantidadBlister.DecimalPlaces = 2;
            this.CantidadBlister.HeaderText = "Cantidad \n Blister";
            this.CantidadBlister.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.CantidadBlister.Name = "CantidadBlister";
            this.CantidadBlister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CantidadBlister.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CantidadBlister.ThousandsSeparator = true;
            this.CantidadBlister.Width = 80;
            // 
            // PrecioVentaCaja
            // 
            this.PrecioVentaCaja.DecimalPlaces = 2;
            this.PrecioVentaCaja.HeaderText = "Precio \n Caja";
            this.PrecioVentaCaja.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.PrecioVentaCaja.Name = "PrecioVentaCaja";
            this.PrecioVentaCaja.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVentaCaja.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioVentaCaja.ThousandsSeparator = true;
            this.PrecioVentaCaja.Width = 80;
            // 
            // CantidadCaja
            // 
            this.CantidadCaja.DecimalPlaces = 2;
            this.CantidadCaja.HeaderText = "Cantidad \n Caja";
            this.CantidadCaja.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.CantidadCaja.Name = "CantidadCaja";
            this.CantidadCaja.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CantidadCaja.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CantidadCaja.ThousandsSeparator = true;
            this.CantidadCaja.Width = 80;
            // 
            // nudPrecioCompra
            // 
            this.nudPrecioCompra.AlwaysActive = false;
            this.nudPrecioCompra.DecimalPlaces = 2;
            this.nudPrecioCompra.Location = new System.Drawing.Point(213, 9);
            this.nudPrecioCompra.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudPrecioCompra.Name = "nudPrecioCompra";
            this.nudPrecioCompra.Size = new System.Drawing.Size(108, 22);
            this.nudPrecioCompra.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudPrecioCompra.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudPrecioCompra.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudPrecioCompra.TabIndex = 61;
            this.nudPrecioCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioCompra.ThousandsSeparator = true;
            this.nudPrecioCompra.ValueChanged += new System.EventHandler(this.nudPrecioCompra_ValueChanged);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(9, 10);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(206, 20);
            this.kryptonLabel13.TabIndex = 63;
            this.kryptonLabel13.Values.Text = "Precio Unitario Compra (Con IGV)";
            // 
            // btnBuscarEnGoogle
            // 
            this.btnBuscarEnGoogle.AutoSize = true;
            this.btnBuscarEnGoogle.Location = new System.Drawing.Point(821, 164);
            this.btnBuscarEnGoogle.Name = "btnBuscarEnGoogle";
            this.btnBuscarEnGoogle.Size = new System.Drawing.Size(41, 38);
            this.btnBuscarEnGoogle.TabIndex = 112;
            this.btnBuscarEnGoogle.Values.Image = Properties.Resources.BOLocalization_32x32;
            this.btnBuscarEnGoogle.Values.Text = "";
            this.btnBuscarEnGoogle.Click += new System.EventHandler(this.btnBuscarEnGoogle_Click);
            // 
            // btnPegarImagen
            // 
            this.btnPegarImagen.AutoSize = true;
            this.btnPegarImagen.Location = new System.Drawing.Point(821, 120);
            this.btnPegarImagen.Name = "btnPegarImagen";
            this.btnPegarImagen.Size = new System.Drawing.Size(41, 38);
            this.btnPegarImagen.TabIndex = 111;
            this.btnPegarImagen.Values.Image = Properties.Resources.Paste_32x32;
            this.btnPegarImagen.Values.Text = "";
            this.btnPegarImagen.Click += new System.EventHandler(this.btnPegarImagen_Click);
            // 
            // btnEliminarImagen
            // 
            this.btnEliminarImagen.AutoSize = true;
            this.btnEliminarImagen.Location = new System.Drawing.Point(822, 76);
            this.btnEliminarImagen.Name = "btnEliminarImagen";
            this.btnEliminarImagen.Size = new System.Drawing.Size(41, 38);
            this.btnEliminarImagen.TabIndex = 108;
            this.btnEliminarImagen.Values.Image = Properties.Resources.Clear_32x32;
            this.btnEliminarImagen.Values.Text = "";
            this.btnEliminarImagen.Click += new System.EventHandler(this.btnEliminarImagen_Click);
            // 
            // btnSeleccionarImagen
            // 
            this.btnSeleccionarImagen.AutoSize = true;
            this.btnSeleccionarImagen.Location = new System.Drawing.Point(822, 32);
            this.btnSeleccionarImagen.Name = "btnSeleccionarImagen";
            this.btnSeleccionarImagen.Size = new System.Drawing.Size(41, 38);
            this.btnSeleccionarImagen.TabIndex = 107;
            this.btnSeleccionarImagen.Values.Image = Properties.Resources.Image_32x32;
            this.btnSeleccionarImagen.Values.Text = "";
            this.btnSeleccionarImagen.Click += new System.EventHandler(this.btnSeleccionarImagen_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel7.Location = new System.Drawing.Point(615, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(61, 22);
            this.kryptonLabel7.TabIndex = 110;
            this.kryptonLabel7.Values.Text = "Imagen";
            // 
            // pbxImagen
            // 
            this.pbxImagen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxImagen.Location = new System.Drawing.Point(615, 32);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(200, 200);
            this.pbxImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagen.TabIndex = 109;
            this.pbxImagen.TabStop = false;
            // 
            // nudMesesVencimiento
            // 
            this.nudMesesVencimiento.AlwaysActive = false;
            this.nudMesesVencimiento.Location = new System.Drawing.Point(615, 265);
            this.nudMesesVencimiento.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMesesVencimiento.Name = "nudMesesVencimiento";
            this.nudMesesVencimiento.Size = new System.Drawing.Size(77, 22);
            this.nudMesesVencimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMesesVencimiento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudMesesVencimiento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMesesVencimiento.TabIndex = 106;
            this.nudMesesVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMesesVencimiento.ThousandsSeparator = true;
            this.nudMesesVencimiento.Visible = false;
            // 
            // lblMesesVencimiento
            // 
            this.lblMesesVencimiento.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lblMesesVencimiento.Location = new System.Drawing.Point(698, 265);
            this.lblMesesVencimiento.Name = "lblMesesVencimiento";
            this.lblMesesVencimiento.Size = new System.Drawing.Size(127, 22);
            this.lblMesesVencimiento.TabIndex = 105;
            this.lblMesesVencimiento.Values.Text = "Meses Vencimiento";
            this.lblMesesVencimiento.Visible = false;
            // 
            // btnNuevaMarca
            // 
            this.btnNuevaMarca.Location = new System.Drawing.Point(579, 79);
            this.btnNuevaMarca.Name = "btnNuevaMarca";
            this.btnNuevaMarca.Size = new System.Drawing.Size(23, 25);
            this.btnNuevaMarca.TabIndex = 104;
            this.btnNuevaMarca.Values.Image = Properties.Resources.DefineName_16x16;
            this.btnNuevaMarca.Values.Text = "";
            this.btnNuevaMarca.Click += new System.EventHandler(this.btnNuevaMarca_Click);
            // 
            // btnNuevaCategoria
            // 
            this.btnNuevaCategoria.Location = new System.Drawing.Point(312, 79);
            this.btnNuevaCategoria.Name = "btnNuevaCategoria";
            this.btnNuevaCategoria.Size = new System.Drawing.Size(23, 25);
            this.btnNuevaCategoria.TabIndex = 103;
            this.btnNuevaCategoria.Values.Image = Properties.Resources.TreeView_16x16;
            this.btnNuevaCategoria.Values.Text = "";
            this.btnNuevaCategoria.Click += new System.EventHandler(this.btnNuevaCategoria_Click);
            // 
            // txtCodigoFabricante
            // 
            this.txtCodigoFabricante.AlwaysActive = false;
            this.txtCodigoFabricante.Location = new System.Drawing.Point(133, 204);
            this.txtCodigoFabricante.MaxLength = 50;
            this.txtCodigoFabricante.Name = "txtCodigoFabricante";
            this.txtCodigoFabricante.Size = new System.Drawing.Size(200, 23);
            this.txtCodigoFabricante.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoFabricante.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCodigoFabricante.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoFabricante.TabIndex = 72;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel15.Location = new System.Drawing.Point(10, 204);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(120, 22);
            this.kryptonLabel15.TabIndex = 73;
            this.kryptonLabel15.Values.Text = "Codigo Fabricante";
            // 
            // cboUnidadMedida
            // 
            this.cboUnidadMedida.AlwaysActive = false;
            this.cboUnidadMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadMedida.DropDownWidth = 103;
            this.cboUnidadMedida.Location = new System.Drawing.Point(427, 32);
            this.cboUnidadMedida.Name = "cboUnidadMedida";
            this.cboUnidadMedida.Size = new System.Drawing.Size(148, 21);
            this.cboUnidadMedida.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUnidadMedida.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboUnidadMedida.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUnidadMedida.TabIndex = 4;
            // 
            // txtCodigoInterno
            // 
            this.txtCodigoInterno.AlwaysActive = false;
            this.txtCodigoInterno.Location = new System.Drawing.Point(133, 31);
            this.txtCodigoInterno.MaxLength = 50;
            this.txtCodigoInterno.Name = "txtCodigoInterno";
            this.txtCodigoInterno.Size = new System.Drawing.Size(200, 23);
            this.txtCodigoInterno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoInterno.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCodigoInterno.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoInterno.TabIndex = 1;
            this.txtCodigoInterno.Leave += new System.EventHandler(this.txtCodigoInterno_Leave);
            this.txtCodigoInterno.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCodigoInterno_PreviewKeyDown);
            // 
            // txtCodigoProductoSUNAT
            // 
            this.txtCodigoProductoSUNAT.AlwaysActive = false;
            this.txtCodigoProductoSUNAT.Location = new System.Drawing.Point(427, 204);
            this.txtCodigoProductoSUNAT.MaxLength = 50;
            this.txtCodigoProductoSUNAT.Name = "txtCodigoProductoSUNAT";
            this.txtCodigoProductoSUNAT.Size = new System.Drawing.Size(148, 23);
            this.txtCodigoProductoSUNAT.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoProductoSUNAT.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCodigoProductoSUNAT.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoProductoSUNAT.TabIndex = 67;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(332, 204);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(102, 22);
            this.kryptonLabel5.TabIndex = 68;
            this.kryptonLabel5.Values.Text = "Codigo SUNAT";
            // 
            // kgrbStock
            // 
            this.kgrbStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kgrbStock.Location = new System.Drawing.Point(0, 361);
            this.kgrbStock.Name = "kgrbStock";
            // 
            // kgrbStock.Panel
            // 
            this.kgrbStock.Panel.Controls.Add(this.dtgStock);
            this.kgrbStock.Size = new System.Drawing.Size(877, 75);
            this.kgrbStock.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbStock.TabIndex = 66;
            this.kgrbStock.Values.Heading = "Stock";
            this.kgrbStock.Values.Image = Properties.Resources.BOProductGroup_16x16;
            // 
            // dtgStock
            // 
            this.dtgStock.AllowUserToAddRows = false;
            this.dtgStock.AllowUserToDeleteRows = false;
            this.dtgStock.AllowUserToOrderColumns = true;
            this.dtgStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdAlmacen,
            this.LocalStock,
            this.Almacen,
            this.StockActual,
            this.StockMinimo,
            this.StockMaximo,
            this.StockComprometido,
            this.StockDisponible});
            this.dtgStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgStock.Location = new System.Drawing.Point(0, 0);
            this.dtgStock.Name = "dtgStock";
            this.dtgStock.RowHeadersWidth = 30;
            this.dtgStock.Size = new System.Drawing.Size(873, 51);
            this.dtgStock.TabIndex = 65;
            // 
            // IdAlmacen
            // 
            this.IdAlmacen.HeaderText = "IdAlmacen";
            this.IdAlmacen.Name = "IdAlmacen";
            this.IdAlmacen.ReadOnly = true;
            this.IdAlmacen.Visible = false;
            // 
            // LocalStock
            // 
            this.LocalStock.HeaderText = "Local";
            this.LocalStock.Name = "LocalStock";
            this.LocalStock.ReadOnly = true;
            this.LocalStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LocalStock.Width = 150;
            // 
            // Almacen
            // 
            this.Almacen.HeaderText = "Almacen";
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            // 
            // StockActual
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.StockActual.DefaultCellStyle = dataGridViewCellStyle2;
            this.StockActual.HeaderText = "Stock Actual";
            this.StockActual.Name = "StockActual";
            this.StockActual.ReadOnly = true;
            // 
            // StockMinimo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.StockMinimo.DefaultCellStyle = dataGridViewCellStyle3;
            this.StockMinimo.HeaderText = "Stock Minimo";
            this.StockMinimo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.StockMinimo.Name = "StockMinimo";
            this.StockMinimo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StockMinimo.Width = 100;
            // 
            // StockMaximo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.StockMaximo.DefaultCellStyle = dataGridViewCellStyle4;
            this.StockMaximo.HeaderText = "Stock Maximo";
            this.StockMaximo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.StockMaximo.Name = "StockMaximo";
            this.StockMaximo.Width = 100;
            // 
            // StockComprometido
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.StockComprometido.DefaultCellStyle = dataGridViewCellStyle5;
            this.StockComprometido.HeaderText = "Stock Comprometido";
            this.StockComprometido.Name = "StockComprometido";
            this.StockComprometido.ReadOnly = true;
            // 
            // StockDisponible
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.StockDisponible.DefaultCellStyle = dataGridViewCellStyle6;
            this.StockDisponible.HeaderText = "Stock Disponible";
            this.StockDisponible.Name = "StockDisponible";
            this.StockDisponible.ReadOnly = true;
            // 
            // chkManejaVencimiento
            // 
            this.chkManejaVencimiento.Location = new System.Drawing.Point(615, 241);
            this.chkManejaVencimiento.Name = "chkManejaVencimiento";
            this.chkManejaVencimiento.Size = new System.Drawing.Size(125, 20);
            this.chkManejaVencimiento.TabIndex = 14;
            this.chkManejaVencimiento.Values.Text = "Tiene Vencimiento";
            this.chkManejaVencimiento.CheckedChanged += new System.EventHandler(this.chkManejaVencimiento_CheckedChanged);
            // 
            // chkManejaLote
            // 
            this.chkManejaLote.Location = new System.Drawing.Point(494, 229);
            this.chkManejaLote.Name = "chkManejaLote";
            this.chkManejaLote.Size = new System.Drawing.Size(80, 20);
            this.chkManejaLote.TabIndex = 13;
            this.chkManejaLote.Values.Text = "Tiene Lote";
            this.chkManejaLote.Visible = false;
            // 
            // chkActivo
            // 
            this.chkActivo.Checked = true;
            this.chkActivo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActivo.Location = new System.Drawing.Point(516, 6);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(58, 20);
            this.chkActivo.TabIndex = 0;
            this.chkActivo.Values.Text = "Activo";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(341, 80);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(54, 22);
            this.kryptonLabel12.TabIndex = 57;
            this.kryptonLabel12.Values.Text = "Marca";
            // 
            // cboMarca
            // 
            this.cboMarca.AlwaysActive = false;
            this.cboMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarca.DropDownWidth = 103;
            this.cboMarca.Location = new System.Drawing.Point(395, 81);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(180, 21);
            this.cboMarca.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMarca.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboMarca.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMarca.TabIndex = 7;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel11.Location = new System.Drawing.Point(52, 81);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel11.TabIndex = 55;
            this.kryptonLabel11.Values.Text = "Categoria*";
            // 
            // cboCategoria
            // 
            this.cboCategoria.AlwaysActive = false;
            this.cboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategoria.DropDownWidth = 103;
            this.cboCategoria.Location = new System.Drawing.Point(133, 81);
            this.cboCategoria.Name = "cboCategoria";
            this.cboCategoria.Size = new System.Drawing.Size(173, 21);
            this.cboCategoria.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboCategoria.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboCategoria.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboCategoria.TabIndex = 6;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel10.Location = new System.Drawing.Point(337, 32);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(94, 20);
            this.kryptonLabel10.TabIndex = 53;
            this.kryptonLabel10.Values.Text = "Unid. Medida*";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AlwaysActive = false;
            this.txtDescripcion.Location = new System.Drawing.Point(133, 137);
            this.txtDescripcion.MaxLength = 2000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(441, 65);
            this.txtDescripcion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDescripcion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtDescripcion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDescripcion.TabIndex = 8;
            this.txtDescripcion.Text = "";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel9.Location = new System.Drawing.Point(46, 138);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(84, 54);
            this.kryptonLabel9.TabIndex = 52;
            this.kryptonLabel9.Values.Text = "Descripción \r\nPrincipio \r\nActivo";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AlwaysActive = false;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(429, 256);
            this.txtCodigoProveedor.MaxLength = 50;
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(148, 23);
            this.txtCodigoProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoProveedor.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCodigoProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoProveedor.TabIndex = 2;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel8.Location = new System.Drawing.Point(331, 256);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(105, 22);
            this.kryptonLabel8.TabIndex = 34;
            this.kryptonLabel8.Values.Text = "Cod. Proveedor";
            // 
            // txtNombreLargo
            // 
            this.txtNombreLargo.AlwaysActive = false;
            this.txtNombreLargo.Location = new System.Drawing.Point(133, 112);
            this.txtNombreLargo.MaxLength = 200;
            this.txtNombreLargo.Name = "txtNombreLargo";
            this.txtNombreLargo.Size = new System.Drawing.Size(441, 23);
            this.txtNombreLargo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombreLargo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtNombreLargo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombreLargo.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(30, 112);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(100, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Nombre Largo";
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.AlwaysActive = false;
            this.txtNombreCorto.Location = new System.Drawing.Point(133, 56);
            this.txtNombreCorto.MaxLength = 40;
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new System.Drawing.Size(442, 23);
            this.txtNombreCorto.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombreCorto.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtNombreCorto.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombreCorto.TabIndex = 3;
            this.txtNombreCorto.Leave += new System.EventHandler(this.txtNombreCorto_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(25, 57);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel2.TabIndex = 20;
            this.kryptonLabel2.Values.Text = "Nombre Corto*";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(22, 32);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(115, 20);
            this.kryptonLabel1.TabIndex = 17;
            this.kryptonLabel1.Values.Text = "Codigo Producto*";
            // 
            // kpgDatosContables
            // 
            this.kpgDatosContables.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatosContables.Controls.Add(this.btnCopiarCodigoBarra);
            this.kpgDatosContables.Controls.Add(this.btnGenerarCodigoBarras);
            this.kpgDatosContables.Controls.Add(this.pbxCodigoBarras);
            this.kpgDatosContables.Flags = 65534;
            this.kpgDatosContables.ImageSmall = Properties.Resources.Accounting_16x16;
            this.kpgDatosContables.LastVisibleSet = true;
            this.kpgDatosContables.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatosContables.Name = "kpgDatosContables";
            this.kpgDatosContables.Size = new System.Drawing.Size(928, 436);
            this.kpgDatosContables.Text = "CODIGO DE BARRAS";
            this.kpgDatosContables.ToolTipTitle = "Page ToolTip";
            this.kpgDatosContables.UniqueName = "5B2FA260714F4F346687C1BB6C436BF2";
            // 
            // btnCopiarCodigoBarra
            // 
            this.btnCopiarCodigoBarra.AutoSize = true;
            this.btnCopiarCodigoBarra.Location = new System.Drawing.Point(466, 56);
            this.btnCopiarCodigoBarra.Name = "btnCopiarCodigoBarra";
            this.btnCopiarCodigoBarra.Size = new System.Drawing.Size(41, 38);
            this.btnCopiarCodigoBarra.TabIndex = 74;
            this.btnCopiarCodigoBarra.Values.Image = Properties.Resources.Copy_32x32;
            this.btnCopiarCodigoBarra.Values.Text = "";
            this.btnCopiarCodigoBarra.Click += new System.EventHandler(this.btnCopiarCodigoBarra_Click);
            // 
            // btnGenerarCodigoBarras
            // 
            this.btnGenerarCodigoBarras.AutoSize = true;
            this.btnGenerarCodigoBarras.Location = new System.Drawing.Point(466, 16);
            this.btnGenerarCodigoBarras.Name = "btnGenerarCodigoBarras";
            this.btnGenerarCodigoBarras.Size = new System.Drawing.Size(41, 38);
            this.btnGenerarCodigoBarras.TabIndex = 73;
            this.btnGenerarCodigoBarras.Values.Image = Properties.Resources.Barcode_32x32;
            this.btnGenerarCodigoBarras.Values.Text = "";
            this.btnGenerarCodigoBarras.Click += new System.EventHandler(this.btnGenerarCodigoBarras_Click);
            // 
            // pbxCodigoBarras
            // 
            this.pbxCodigoBarras.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxCodigoBarras.Location = new System.Drawing.Point(21, 16);
            this.pbxCodigoBarras.Name = "pbxCodigoBarras";
            this.pbxCodigoBarras.Size = new System.Drawing.Size(442, 124);
            this.pbxCodigoBarras.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCodigoBarras.TabIndex = 72;
            this.pbxCodigoBarras.TabStop = false;
            // 
            // frmRegistroArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(879, 552);
            this.Name = "frmRegistroArticulo";
            this.Text = "Registro de Articulo";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpnlDatosContablesMultiPrecios)).EndInit();
            this.kpnlDatosContablesMultiPrecios.ResumeLayout(false);
            this.kpnlDatosContablesMultiPrecios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPrecios.Panel)).EndInit();
            this.kgrbPrecios.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPrecios)).EndInit();
            this.kgrbPrecios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbStock.Panel)).EndInit();
            this.kgrbStock.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbStock)).EndInit();
            this.kgrbStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosContables)).EndInit();
            this.kpgDatosContables.ResumeLayout(false);
            this.kpgDatosContables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCodigoBarras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombreLargo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombreCorto;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoInterno;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboUnidadMedida;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMarca;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboCategoria;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtDescripcion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkManejaVencimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkManejaLote;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkActivo;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatosContables;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbPrecios;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgPrecios;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudPrecioCompra;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudValorCompra;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbStock;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockActual;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn StockMinimo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn StockMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockComprometido;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDisponible;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoProductoSUNAT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel kpnlDatosContablesMultiPrecios;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuevaMarca;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuevaCategoria;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoFabricante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMesesVencimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMesesVencimiento;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudCantidadCaja;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBuscarEnGoogle;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPegarImagen;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEliminarImagen;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSeleccionarImagen;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.Controles.bravonorPictureBox pbxImagen;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoPrecio;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn PrecioVenta;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn PrecioVentaBlister;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn CantidadBlister;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn PrecioVentaCaja;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn CantidadCaja;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopiarCodigoBarra;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGenerarCodigoBarras;
        private BRAVONOR.Control.Winforms.Controles.bravonorPictureBox pbxCodigoBarras;
    }
}
