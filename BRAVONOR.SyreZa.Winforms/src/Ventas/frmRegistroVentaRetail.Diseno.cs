/*
 * Lays out the quick sale form: article list and categories, sale detail grid, client and document
 * fields, total, payment and change.
 */
namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
 public partial class frmRegistroVentaRetail : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
 {
  /// <summary>
  /// Layout is suspended while controls are configured and resumed at the end.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroVentaRetail));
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
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
   this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
   this.kpnlItems = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
   this.khgArticulos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
   this.dtgLista = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
   this.IdArticuloLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.CodigoArticuloLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.CodigoFabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.NombreArticuloLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioVentaUnitarioLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioVentaBlisterLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioVentaCajaLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.kpnlFiltroArticulos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
   this.txtFiltroArticulo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
   this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
   this.khgCategorias = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
   this.btnOcultarCategorias = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
   this.flpCategorias = new BRAVONOR.Control.Winforms.Controles.bravonorFlowLayoutPanel();
   this.kpnlVenta = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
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
   this.PrecioVentaUnitario = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
   this.ValorVentaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.ValorIGVTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.Importe = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
   this.Utilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.ValorDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
   this.ValorVentaUnitarioSoles = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioVentaBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.CantidadBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioVentaCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.CantidadCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.PrecioNormal = new System.Windows.Forms.DataGridViewTextBoxColumn();
   this.khdTotal = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
   this.khdPagaCon = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
   this.cboMedioPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.nudPagaCon = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
   this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kpnlDatosVenta = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
   this.pnlDatosLocal = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
   this.cboSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.cboPeriodoCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.cboFormaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.nudDiasCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
   this.lblPeriodo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.dtpFechaVecimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
   this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.lblFormaPago = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.cboMoneda = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.nudValorCambio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
   this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
   this.cboVendedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
   this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.pnlCliente = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
   this.txtDocumentoCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
   this.lblDireccion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.cboDireccion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
   this.lblDocumento = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.txtCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
   this.lblCliente = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
   this.kpnlOpcionesCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
   this.btnBuscarCliente = new ComponentFactory.Krypton.Toolkit.KryptonButton();
   this.btnNuevoCliente = new ComponentFactory.Krypton.Toolkit.KryptonButton();
   this.khdVuelto = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
   this.ttpToolTip = new System.Windows.Forms.ToolTip(this.components);
   this.kcksCheckSet = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
   this.grbTiposComprobantes = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
   this.tlpTiposComprobantes = new System.Windows.Forms.TableLayoutPanel();
   this.btnInformacionTurno = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
   ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
   this.navPrincipal.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
   this.bravonorKryptonPanel1.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
   this.kpgDatos.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlItems)).BeginInit();
   this.kpnlItems.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.khgArticulos)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.khgArticulos.Panel)).BeginInit();
   this.khgArticulos.Panel.SuspendLayout();
   this.khgArticulos.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlFiltroArticulos)).BeginInit();
   this.kpnlFiltroArticulos.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.khgCategorias)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.khgCategorias.Panel)).BeginInit();
   this.khgCategorias.Panel.SuspendLayout();
   this.khgCategorias.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlVenta)).BeginInit();
   this.kpnlVenta.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
   this.kgrbArticulos.Panel.SuspendLayout();
   this.kgrbArticulos.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.khdPagaCon)).BeginInit();
   this.khdPagaCon.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlDatosVenta)).BeginInit();
   this.kpnlDatosVenta.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pnlDatosLocal)).BeginInit();
   this.pnlDatosLocal.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboSerie)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboVendedor)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).BeginInit();
   this.pnlCliente.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboDireccion)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlOpcionesCliente)).BeginInit();
   this.kpnlOpcionesCliente.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kcksCheckSet)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.grbTiposComprobantes)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.grbTiposComprobantes.Panel)).BeginInit();
   this.grbTiposComprobantes.Panel.SuspendLayout();
   this.grbTiposComprobantes.SuspendLayout();
   this.SuspendLayout();
   // 
   // navPrincipal
   // 
   this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.btnInformacionTurno});
   this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
   this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
   this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Registro de Venta Rapida";
   this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
   this.navPrincipal.Header.HeaderValuesSecondary.Heading = "";
   this.navPrincipal.Header.HeaderVisibleSecondary = false;
   this.navPrincipal.Margin = new System.Windows.Forms.Padding(4);
   this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
   this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
   this.navPrincipal.SelectedIndex = 0;
   this.navPrincipal.Size = new System.Drawing.Size(1008, 671);
   this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
   // 
   // khdTitulo
   // 
   this.khdTitulo.Margin = new System.Windows.Forms.Padding(4);
   this.khdTitulo.Size = new System.Drawing.Size(1008, 36);
   this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
   this.khdTitulo.Values.Description = "";
   this.khdTitulo.Values.Heading = "Titulo";
   this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
   this.khdTitulo.Visible = false;
   // 
   // Contenido
   // 
   this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
   this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1008, 671);
   // 
   // kpgDatos
   // 
   this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
   this.kpgDatos.Controls.Add(this.kpnlItems);
   this.kpgDatos.Controls.Add(this.kpnlVenta);
   this.kpgDatos.Flags = 65534;
   this.kpgDatos.LastVisibleSet = true;
   this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
   this.kpgDatos.Name = "kpgDatos";
   this.kpgDatos.Size = new System.Drawing.Size(1006, 639);
   this.kpgDatos.Text = "kryptonPage1";
   this.kpgDatos.ToolTipTitle = "Page ToolTip";
   this.kpgDatos.UniqueName = "F308D90AAA0D4AE81994C03016EABC48";
   // 
   // kpnlItems
   // 
   this.kpnlItems.Controls.Add(this.khgArticulos);
   this.kpnlItems.Controls.Add(this.khgCategorias);
   this.kpnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
   this.kpnlItems.Location = new System.Drawing.Point(700, 0);
   this.kpnlItems.Name = "kpnlItems";
   this.kpnlItems.Size = new System.Drawing.Size(306, 639);
   this.kpnlItems.TabIndex = 54;
   // 
   // khgArticulos
   // 
   this.khgArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
   this.khgArticulos.HeaderVisibleSecondary = false;
   this.khgArticulos.Location = new System.Drawing.Point(0, 31);
   this.khgArticulos.Name = "khgArticulos";
   // 
   // khgArticulos.Panel
   // 
   this.khgArticulos.Panel.Controls.Add(this.dtgLista);
   this.khgArticulos.Panel.Controls.Add(this.kpnlFiltroArticulos);
   this.khgArticulos.Size = new System.Drawing.Size(306, 608);
   this.khgArticulos.TabIndex = 53;
   this.khgArticulos.ValuesPrimary.Heading = "Articulos";
   this.khgArticulos.ValuesPrimary.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOProduct_16x16;
   // 
   // dtgLista
   // 
   this.dtgLista.AllowUserToAddRows = false;
   this.dtgLista.AllowUserToDeleteRows = false;
   this.dtgLista.AllowUserToOrderColumns = true;
   this.dtgLista.ColumnHeadersHeight = 29;
   this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdArticuloLista,
            this.CodigoArticuloLista,
            this.CodigoFabricante,
            this.NombreArticuloLista,
            this.PrecioVentaUnitarioLista,
            this.PrecioVentaBlisterLista,
            this.PrecioVentaCajaLista});
   this.dtgLista.Dock = System.Windows.Forms.DockStyle.Fill;
   this.dtgLista.Location = new System.Drawing.Point(0, 32);
   this.dtgLista.MultiSelect = false;
   this.dtgLista.Name = "dtgLista";
   this.dtgLista.ReadOnly = true;
   this.dtgLista.RowHeadersWidth = 35;
   this.dtgLista.Size = new System.Drawing.Size(304, 544);
   this.dtgLista.TabIndex = 0;
   this.dtgLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLista_CellDoubleClick);
   // 
   // IdArticuloLista
   // 
   this.IdArticuloLista.DataPropertyName = "IdArticulo";
   this.IdArticuloLista.HeaderText = "IdArticulo";
   this.IdArticuloLista.MinimumWidth = 6;
   this.IdArticuloLista.Name = "IdArticuloLista";
   this.IdArticuloLista.ReadOnly = true;
   this.IdArticuloLista.Visible = false;
   this.IdArticuloLista.Width = 125;
   // 
   // CodigoArticuloLista
   // 
   this.CodigoArticuloLista.DataPropertyName = "CodigoInterno";
   this.CodigoArticuloLista.HeaderText = "Codigo";
   this.CodigoArticuloLista.MinimumWidth = 6;
   this.CodigoArticuloLista.Name = "CodigoArticuloLista";
   this.CodigoArticuloLista.ReadOnly = true;
   this.CodigoArticuloLista.Visible = false;
   this.CodigoArticuloLista.Width = 125;
   // 
   // CodigoFabricante
   // 
   this.CodigoFabricante.DataPropertyName = "CodigoFabricante";
   this.CodigoFabricante.HeaderText = "CodigoFabricante";
   this.CodigoFabricante.MinimumWidth = 6;
   this.CodigoFabricante.Name = "CodigoFabricante";
   this.CodigoFabricante.ReadOnly = true;
   this.CodigoFabricante.Visible = false;
   this.CodigoFabricante.Width = 125;
   // 
   // NombreArticuloLista
   // 
   this.NombreArticuloLista.DataPropertyName = "NombreCorto";
   this.NombreArticuloLista.HeaderText = "Nombre";
   this.NombreArticuloLista.MinimumWidth = 6;
   this.NombreArticuloLista.Name = "NombreArticuloLista";
   this.NombreArticuloLista.ReadOnly = true;
   this.NombreArticuloLista.Width = 200;
   // 
   // PrecioVentaUnitarioLista
   // 
   this.PrecioVentaUnitarioLista.DataPropertyName = "PrecioVentaUnitario";
   dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle1.Format = "N2";
   dataGridViewCellStyle1.NullValue = null;
   this.PrecioVentaUnitarioLista.DefaultCellStyle = dataGridViewCellStyle1;
   this.PrecioVentaUnitarioLista.HeaderText = "Precio Venta";
   this.PrecioVentaUnitarioLista.MinimumWidth = 6;
   this.PrecioVentaUnitarioLista.Name = "PrecioVentaUnitarioLista";
   this.PrecioVentaUnitarioLista.ReadOnly = true;
   // 
   // PrecioVentaBlisterLista
   // 
   this.PrecioVentaBlisterLista.DataPropertyName = "PrecioVentaBlister";
   dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle2.Format = "N2";
   this.PrecioVentaBlisterLista.DefaultCellStyle = dataGridViewCellStyle2;
   this.PrecioVentaBlisterLista.HeaderText = "Precio Blister";
   this.PrecioVentaBlisterLista.Name = "PrecioVentaBlisterLista";
   this.PrecioVentaBlisterLista.ReadOnly = true;
   // 
   // PrecioVentaCajaLista
   // 
   this.PrecioVentaCajaLista.DataPropertyName = "PrecioVentaCaja";
   dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle3.Format = "N2";
   this.PrecioVentaCajaLista.DefaultCellStyle = dataGridViewCellStyle3;
   this.PrecioVentaCajaLista.HeaderText = "Precio Caja";
   this.PrecioVentaCajaLista.Name = "PrecioVentaCajaLista";
   this.PrecioVentaCajaLista.ReadOnly = true;
   this.PrecioVentaCajaLista.Width = 95;
   // 
   // kpnlFiltroArticulos
   // 
   this.kpnlFiltroArticulos.Controls.Add(this.txtFiltroArticulo);
   this.kpnlFiltroArticulos.Controls.Add(this.bravonorKryptonLabel1);
   this.kpnlFiltroArticulos.Dock = System.Windows.Forms.DockStyle.Top;
   this.kpnlFiltroArticulos.Location = new System.Drawing.Point(0, 0);
   this.kpnlFiltroArticulos.Name = "kpnlFiltroArticulos";
   this.kpnlFiltroArticulos.Size = new System.Drawing.Size(304, 32);
   this.kpnlFiltroArticulos.TabIndex = 1;
   // 
   // txtFiltroArticulo
   // 
   this.txtFiltroArticulo.AlwaysActive = false;
   this.txtFiltroArticulo.Location = new System.Drawing.Point(56, 5);
   this.txtFiltroArticulo.Name = "txtFiltroArticulo";
   this.txtFiltroArticulo.Size = new System.Drawing.Size(238, 23);
   this.txtFiltroArticulo.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.txtFiltroArticulo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.txtFiltroArticulo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtFiltroArticulo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
   this.txtFiltroArticulo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtFiltroArticulo.TabIndex = 1;
   this.txtFiltroArticulo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtFiltroArticulo_PreviewKeyDown);
   // 
   // bravonorKryptonLabel1
   // 
   this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.bravonorKryptonLabel1.Location = new System.Drawing.Point(2, 5);
   this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
   this.bravonorKryptonLabel1.Size = new System.Drawing.Size(48, 22);
   this.bravonorKryptonLabel1.TabIndex = 0;
   this.bravonorKryptonLabel1.Values.Text = "Filtro";
   // 
   // khgCategorias
   // 
   this.khgCategorias.AutoSize = true;
   this.khgCategorias.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnOcultarCategorias});
   this.khgCategorias.Dock = System.Windows.Forms.DockStyle.Top;
   this.khgCategorias.HeaderVisibleSecondary = false;
   this.khgCategorias.Location = new System.Drawing.Point(0, 0);
   this.khgCategorias.Name = "khgCategorias";
   // 
   // khgCategorias.Panel
   // 
   this.khgCategorias.Panel.Controls.Add(this.flpCategorias);
   this.khgCategorias.Size = new System.Drawing.Size(306, 31);
   this.khgCategorias.TabIndex = 52;
   this.khgCategorias.ValuesPrimary.Heading = "Categorias";
   this.khgCategorias.ValuesPrimary.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOProductGroup_16x16;
   // 
   // btnOcultarCategorias
   // 
   this.btnOcultarCategorias.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
   this.btnOcultarCategorias.UniqueName = "08C2AF54FAE346899596DD0FFBBC141E";
   // 
   // flpCategorias
   // 
   this.flpCategorias.AutoScroll = true;
   this.flpCategorias.AutoSize = true;
   this.flpCategorias.Dock = System.Windows.Forms.DockStyle.Fill;
   this.flpCategorias.Location = new System.Drawing.Point(0, 0);
   this.flpCategorias.Name = "flpCategorias";
   this.flpCategorias.Size = new System.Drawing.Size(304, 0);
   this.flpCategorias.TabIndex = 0;
   // 
   // kpnlVenta
   // 
   this.kpnlVenta.Controls.Add(this.kgrbArticulos);
   this.kpnlVenta.Controls.Add(this.khdTotal);
   this.kpnlVenta.Controls.Add(this.khdPagaCon);
   this.kpnlVenta.Controls.Add(this.kpnlDatosVenta);
   this.kpnlVenta.Controls.Add(this.khdVuelto);
   this.kpnlVenta.Dock = System.Windows.Forms.DockStyle.Left;
   this.kpnlVenta.Location = new System.Drawing.Point(0, 0);
   this.kpnlVenta.Name = "kpnlVenta";
   this.kpnlVenta.Size = new System.Drawing.Size(700, 639);
   this.kpnlVenta.TabIndex = 55;
   // 
   // kgrbArticulos
   // 
   this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
   this.kgrbArticulos.Location = new System.Drawing.Point(0, 182);
   this.kgrbArticulos.Name = "kgrbArticulos";
   // 
   // kgrbArticulos.Panel
   // 
   this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
   this.kgrbArticulos.Size = new System.Drawing.Size(700, 350);
   this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
   this.kgrbArticulos.TabIndex = 50;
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
            this.ValorVentaUnitarioSoles,
            this.PrecioVentaBlister,
            this.CantidadBlister,
            this.PrecioVentaCaja,
            this.CantidadCaja,
            this.PrecioNormal});
   this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
   this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
   this.dtgDetalle.Name = "dtgDetalle";
   this.dtgDetalle.RowHeadersWidth = 40;
   this.dtgDetalle.Size = new System.Drawing.Size(696, 326);
   this.dtgDetalle.TabIndex = 1;
   this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
   this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
   this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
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
   this.Nombre.Width = 300;
   // 
   // CodigoAfectacion
   // 
   this.CodigoAfectacion.HeaderText = "Cod.Afec.";
   this.CodigoAfectacion.MinimumWidth = 6;
   this.CodigoAfectacion.Name = "CodigoAfectacion";
   this.CodigoAfectacion.ReadOnly = true;
   this.CodigoAfectacion.Visible = false;
   this.CodigoAfectacion.Width = 125;
   // 
   // Gratuito
   // 
   dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
   dataGridViewCellStyle4.NullValue = false;
   this.Gratuito.DefaultCellStyle = dataGridViewCellStyle4;
   this.Gratuito.FalseValue = "N";
   this.Gratuito.HeaderText = "Grt.";
   this.Gratuito.IndeterminateValue = null;
   this.Gratuito.MinimumWidth = 6;
   this.Gratuito.Name = "Gratuito";
   this.Gratuito.TrueValue = "S";
   this.Gratuito.Visible = false;
   this.Gratuito.Width = 30;
   // 
   // Stock
   // 
   dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle5.Format = "N2";
   this.Stock.DefaultCellStyle = dataGridViewCellStyle5;
   this.Stock.HeaderText = "Stock";
   this.Stock.MinimumWidth = 6;
   this.Stock.Name = "Stock";
   this.Stock.ReadOnly = true;
   this.Stock.Width = 60;
   // 
   // Cantidad
   // 
   dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   this.Cantidad.DefaultCellStyle = dataGridViewCellStyle6;
   this.Cantidad.HeaderText = "Cantidad";
   this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
   this.Cantidad.MinimumWidth = 6;
   this.Cantidad.Name = "Cantidad";
   this.Cantidad.ThousandsSeparator = true;
   this.Cantidad.Width = 60;
   // 
   // ValorCompraUnitario
   // 
   dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle7.Format = "N2";
   this.ValorCompraUnitario.DefaultCellStyle = dataGridViewCellStyle7;
   this.ValorCompraUnitario.HeaderText = "Val. Cmp. Unt.";
   this.ValorCompraUnitario.MinimumWidth = 6;
   this.ValorCompraUnitario.Name = "ValorCompraUnitario";
   this.ValorCompraUnitario.ReadOnly = true;
   this.ValorCompraUnitario.Visible = false;
   this.ValorCompraUnitario.Width = 125;
   // 
   // PrecioCompraUnitario
   // 
   dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle8.Format = "N2";
   this.PrecioCompraUnitario.DefaultCellStyle = dataGridViewCellStyle8;
   this.PrecioCompraUnitario.HeaderText = "Prc. Cmp. Unt.";
   this.PrecioCompraUnitario.MinimumWidth = 6;
   this.PrecioCompraUnitario.Name = "PrecioCompraUnitario";
   this.PrecioCompraUnitario.ReadOnly = true;
   this.PrecioCompraUnitario.Visible = false;
   this.PrecioCompraUnitario.Width = 65;
   // 
   // ValorVentaUnitario
   // 
   dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle9.Format = "N2";
   this.ValorVentaUnitario.DefaultCellStyle = dataGridViewCellStyle9;
   this.ValorVentaUnitario.HeaderText = "Val.Vta.Unt.";
   this.ValorVentaUnitario.MinimumWidth = 6;
   this.ValorVentaUnitario.Name = "ValorVentaUnitario";
   this.ValorVentaUnitario.ReadOnly = true;
   this.ValorVentaUnitario.Visible = false;
   this.ValorVentaUnitario.Width = 125;
   // 
   // ValorDescuentoUnitario
   // 
   this.ValorDescuentoUnitario.DecimalPlaces = 2;
   dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   this.ValorDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle10;
   this.ValorDescuentoUnitario.HeaderText = "Dsc.Unt.";
   this.ValorDescuentoUnitario.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
   this.ValorDescuentoUnitario.MinimumWidth = 6;
   this.ValorDescuentoUnitario.Name = "ValorDescuentoUnitario";
   this.ValorDescuentoUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
   this.ValorDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
   this.ValorDescuentoUnitario.ThousandsSeparator = true;
   this.ValorDescuentoUnitario.Visible = false;
   this.ValorDescuentoUnitario.Width = 100;
   // 
   // PorcentajeDescuento
   // 
   dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle11.Format = "N2";
   this.PorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle11;
   this.PorcentajeDescuento.HeaderText = "Por. Dsc.";
   this.PorcentajeDescuento.MinimumWidth = 6;
   this.PorcentajeDescuento.Name = "PorcentajeDescuento";
   this.PorcentajeDescuento.ReadOnly = true;
   this.PorcentajeDescuento.Visible = false;
   this.PorcentajeDescuento.Width = 125;
   // 
   // PrecioVentaUnitario
   // 
   this.PrecioVentaUnitario.DecimalPlaces = 2;
   dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle12.Format = "N2";
   this.PrecioVentaUnitario.DefaultCellStyle = dataGridViewCellStyle12;
   this.PrecioVentaUnitario.HeaderText = "Prc.Unit.";
   this.PrecioVentaUnitario.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
   this.PrecioVentaUnitario.MinimumWidth = 6;
   this.PrecioVentaUnitario.Name = "PrecioVentaUnitario";
   this.PrecioVentaUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
   this.PrecioVentaUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
   this.PrecioVentaUnitario.ThousandsSeparator = true;
   this.PrecioVentaUnitario.Width = 100;
   // 
   // ValorVentaTotal
   // 
   dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle13.Format = "N2";
   this.ValorVentaTotal.DefaultCellStyle = dataGridViewCellStyle13;
   this.ValorVentaTotal.HeaderText = "Vla. Vta. Tot.";
   this.ValorVentaTotal.MinimumWidth = 6;
   this.ValorVentaTotal.Name = "ValorVentaTotal";
   this.ValorVentaTotal.ReadOnly = true;
   this.ValorVentaTotal.Visible = false;
   this.ValorVentaTotal.Width = 60;
   // 
   // ValorIGVTotal
   // 
   dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle14.Format = "N2";
   this.ValorIGVTotal.DefaultCellStyle = dataGridViewCellStyle14;
   this.ValorIGVTotal.HeaderText = "Val. IGV. Tot.";
   this.ValorIGVTotal.MinimumWidth = 6;
   this.ValorIGVTotal.Name = "ValorIGVTotal";
   this.ValorIGVTotal.ReadOnly = true;
   this.ValorIGVTotal.Visible = false;
   this.ValorIGVTotal.Width = 125;
   // 
   // Importe
   // 
   this.Importe.DecimalPlaces = 2;
   dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle15.Format = "N2";
   this.Importe.DefaultCellStyle = dataGridViewCellStyle15;
   this.Importe.HeaderText = "Importe";
   this.Importe.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
   this.Importe.MinimumWidth = 6;
   this.Importe.Name = "Importe";
   this.Importe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
   this.Importe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
   this.Importe.ThousandsSeparator = true;
   this.Importe.Width = 60;
   // 
   // Utilidad
   // 
   dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle16.Format = "N2";
   this.Utilidad.DefaultCellStyle = dataGridViewCellStyle16;
   this.Utilidad.HeaderText = "Utl. Tot.";
   this.Utilidad.MinimumWidth = 6;
   this.Utilidad.Name = "Utilidad";
   this.Utilidad.ReadOnly = true;
   this.Utilidad.Visible = false;
   this.Utilidad.Width = 65;
   // 
   // ValorDescuento
   // 
   dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
   dataGridViewCellStyle17.Format = "N2";
   this.ValorDescuento.DefaultCellStyle = dataGridViewCellStyle17;
   this.ValorDescuento.HeaderText = "Val. Dsc. Tot.";
   this.ValorDescuento.MinimumWidth = 6;
   this.ValorDescuento.Name = "ValorDescuento";
   this.ValorDescuento.ReadOnly = true;
   this.ValorDescuento.Visible = false;
   this.ValorDescuento.Width = 65;
   // 
   // QuitarDetalle
   // 
   this.QuitarDetalle.HeaderText = "";
   this.QuitarDetalle.MinimumWidth = 6;
   this.QuitarDetalle.Name = "QuitarDetalle";
   this.QuitarDetalle.Width = 30;
   // 
   // ValorVentaUnitarioSoles
   // 
   this.ValorVentaUnitarioSoles.HeaderText = "ValorVentaUnitarioSoles";
   this.ValorVentaUnitarioSoles.MinimumWidth = 6;
   this.ValorVentaUnitarioSoles.Name = "ValorVentaUnitarioSoles";
   this.ValorVentaUnitarioSoles.ReadOnly = true;
   this.ValorVentaUnitarioSoles.Visible = false;
   this.ValorVentaUnitarioSoles.Width = 125;
   // 
   // PrecioVentaBlister
   // 
   this.PrecioVentaBlister.HeaderText = "PrecioVentaPaquete";
   this.PrecioVentaBlister.MinimumWidth = 6;
   this.PrecioVentaBlister.Name = "PrecioVentaBlister";
   this.PrecioVentaBlister.Visible = false;
   this.PrecioVentaBlister.Width = 125;
   // 
   // CantidadBlister
   // 
   this.CantidadBlister.HeaderText = "CantidadVentaPaquete";
   this.CantidadBlister.MinimumWidth = 6;
   this.CantidadBlister.Name = "CantidadBlister";
   this.CantidadBlister.Visible = false;
   this.CantidadBlister.Width = 125;
   // 
   // PrecioVentaCaja
   // 
   this.PrecioVentaCaja.HeaderText = "PrecioVentaCaja";
   this.PrecioVentaCaja.Name = "PrecioVentaCaja";
   this.PrecioVentaCaja.Visible = false;
   // 
   // CantidadCaja
   // 
   this.CantidadCaja.HeaderText = "CantidadCaja";
   this.CantidadCaja.Name = "CantidadCaja";
   this.CantidadCaja.Visible = false;
   // 
   // PrecioNormal
   // 
   this.PrecioNormal.HeaderText = "PrecioNormal";
   this.PrecioNormal.MinimumWidth = 6;
   this.PrecioNormal.Name = "PrecioNormal";
   this.PrecioNormal.Visible = false;
   this.PrecioNormal.Width = 125;
   // 
   // khdTotal
   // 
   this.khdTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.khdTotal.Location = new System.Drawing.Point(0, 532);
   this.khdTotal.Name = "khdTotal";
   // 
   // 
   // 
   this.khdTotal.StateNormal.Back.Color1 = System.Drawing.Color.DarkBlue;
   this.khdTotal.StateNormal.Back.Color2 = System.Drawing.Color.White;
   this.khdTotal.StateNormal.Back.ColorAngle = 1F;
   this.khdTotal.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedShallow;
   this.khdTotal.StateNormal.Content.LongText.Color1 = System.Drawing.Color.Black;
   this.khdTotal.StateNormal.Content.LongText.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.khdTotal.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
   this.khdTotal.Size = new System.Drawing.Size(700, 43);
   this.khdTotal.TabIndex = 55;
   this.khdTotal.Values.Description = "0.00";
   this.khdTotal.Values.Heading = "TOTAL";
   this.khdTotal.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
   // 
   // khdPagaCon
   // 
   this.khdPagaCon.Controls.Add(this.cboMedioPago);
   this.khdPagaCon.Controls.Add(this.nudPagaCon);
   this.khdPagaCon.Controls.Add(this.kryptonLabel1);
   this.khdPagaCon.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.khdPagaCon.Location = new System.Drawing.Point(0, 575);
   this.khdPagaCon.Name = "khdPagaCon";
   // 
   // 
   // 
   this.khdPagaCon.StateNormal.Color1 = System.Drawing.Color.DarkRed;
   this.khdPagaCon.StateNormal.Color2 = System.Drawing.Color.White;
   this.khdPagaCon.StateNormal.ColorAngle = 1F;
   this.khdPagaCon.StateNormal.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedShallow;
   this.khdPagaCon.Size = new System.Drawing.Size(700, 32);
   this.khdPagaCon.TabIndex = 1;
   // 
   // cboMedioPago
   // 
   this.cboMedioPago.AlwaysActive = false;
   this.cboMedioPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboMedioPago.DropDownWidth = 121;
   this.cboMedioPago.Location = new System.Drawing.Point(429, 6);
   this.cboMedioPago.Name = "cboMedioPago";
   this.cboMedioPago.Size = new System.Drawing.Size(139, 21);
   this.cboMedioPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboMedioPago.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboMedioPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboMedioPago.TabIndex = 2;
   // 
   // nudPagaCon
   // 
   this.nudPagaCon.AlwaysActive = false;
   this.nudPagaCon.DecimalPlaces = 2;
   this.nudPagaCon.Location = new System.Drawing.Point(574, 3);
   this.nudPagaCon.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
   this.nudPagaCon.Name = "nudPagaCon";
   this.nudPagaCon.Size = new System.Drawing.Size(120, 26);
   this.nudPagaCon.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.nudPagaCon.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.nudPagaCon.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.nudPagaCon.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.nudPagaCon.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.nudPagaCon.TabIndex = 0;
   this.nudPagaCon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   this.nudPagaCon.ThousandsSeparator = true;
   this.nudPagaCon.ValueChanged += new System.EventHandler(this.nudPagaCon_ValueChanged);
   this.nudPagaCon.Enter += new System.EventHandler(this.nudPagaCon_Enter);
   this.nudPagaCon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudPagaCon_KeyDown);
   this.nudPagaCon.Leave += new System.EventHandler(this.nudPagaCon_Leave);
   // 
   // kryptonLabel1
   // 
   this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
   this.kryptonLabel1.Location = new System.Drawing.Point(4, 2);
   this.kryptonLabel1.Name = "kryptonLabel1";
   this.kryptonLabel1.Size = new System.Drawing.Size(126, 29);
   this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
   this.kryptonLabel1.TabIndex = 1;
   this.kryptonLabel1.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
   this.kryptonLabel1.Values.Text = "PAGA CON";
   // 
   // kpnlDatosVenta
   // 
   this.kpnlDatosVenta.Controls.Add(this.pnlDatosLocal);
   this.kpnlDatosVenta.Controls.Add(this.pnlCliente);
   this.kpnlDatosVenta.Dock = System.Windows.Forms.DockStyle.Top;
   this.kpnlDatosVenta.Location = new System.Drawing.Point(0, 0);
   this.kpnlDatosVenta.Name = "kpnlDatosVenta";
   this.kpnlDatosVenta.Padding = new System.Windows.Forms.Padding(5);
   // 
   // 
   // 
   this.kpnlDatosVenta.StateNormal.Color1 = System.Drawing.Color.White;
   this.kpnlDatosVenta.Size = new System.Drawing.Size(700, 182);
   this.kpnlDatosVenta.TabIndex = 53;
   // 
   // pnlDatosLocal
   // 
   this.pnlDatosLocal.Controls.Add(this.cboSerie);
   this.pnlDatosLocal.Controls.Add(this.cboPeriodoCredito);
   this.pnlDatosLocal.Controls.Add(this.cboFormaPago);
   this.pnlDatosLocal.Controls.Add(this.nudDiasCredito);
   this.pnlDatosLocal.Controls.Add(this.lblPeriodo);
   this.pnlDatosLocal.Controls.Add(this.dtpFechaVecimiento);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel8);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel24);
   this.pnlDatosLocal.Controls.Add(this.lblFormaPago);
   this.pnlDatosLocal.Controls.Add(this.cboMoneda);
   this.pnlDatosLocal.Controls.Add(this.nudValorCambio);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel4);
   this.pnlDatosLocal.Controls.Add(this.txtCorrelativo);
   this.pnlDatosLocal.Controls.Add(this.cboVendedor);
   this.pnlDatosLocal.Controls.Add(this.dtpFechaEmision);
   this.pnlDatosLocal.Controls.Add(this.cboTipoComprobante);
   this.pnlDatosLocal.Controls.Add(this.cboAlmacen);
   this.pnlDatosLocal.Controls.Add(this.cboLocal);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel9);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel16);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel3);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel14);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel15);
   this.pnlDatosLocal.Controls.Add(this.kryptonLabel7);
   this.pnlDatosLocal.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pnlDatosLocal.Location = new System.Drawing.Point(278, 5);
   this.pnlDatosLocal.Name = "pnlDatosLocal";
   this.pnlDatosLocal.Size = new System.Drawing.Size(417, 172);
   this.pnlDatosLocal.TabIndex = 52;
   // 
   // cboSerie
   // 
   this.cboSerie.AlwaysActive = false;
   this.cboSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboSerie.DropDownWidth = 121;
   this.cboSerie.Location = new System.Drawing.Point(219, 5);
   this.cboSerie.Name = "cboSerie";
   this.cboSerie.Size = new System.Drawing.Size(67, 21);
   this.cboSerie.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboSerie.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboSerie.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboSerie.TabIndex = 83;
   this.cboSerie.SelectedIndexChanged += new System.EventHandler(this.cboSerie_SelectedIndexChanged);
   // 
   // cboPeriodoCredito
   // 
   this.cboPeriodoCredito.AlwaysActive = false;
   this.cboPeriodoCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboPeriodoCredito.DropDownWidth = 121;
   this.cboPeriodoCredito.Enabled = false;
   this.cboPeriodoCredito.Location = new System.Drawing.Point(296, 114);
   this.cboPeriodoCredito.Name = "cboPeriodoCredito";
   this.cboPeriodoCredito.Size = new System.Drawing.Size(118, 21);
   this.cboPeriodoCredito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboPeriodoCredito.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboPeriodoCredito.StateDisabled.ComboBox.Back.Color1 = System.Drawing.Color.Khaki;
   this.cboPeriodoCredito.StateDisabled.ComboBox.Content.Color1 = System.Drawing.Color.Black;
   this.cboPeriodoCredito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboPeriodoCredito.TabIndex = 78;
   this.cboPeriodoCredito.Visible = false;
   this.cboPeriodoCredito.SelectedIndexChanged += new System.EventHandler(this.cboPeriodoCredito_SelectedIndexChanged);
   // 
   // cboFormaPago
   // 
   this.cboFormaPago.AlwaysActive = false;
   this.cboFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboFormaPago.DropDownWidth = 121;
   this.cboFormaPago.Location = new System.Drawing.Point(78, 115);
   this.cboFormaPago.Name = "cboFormaPago";
   this.cboFormaPago.Size = new System.Drawing.Size(139, 21);
   this.cboFormaPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboFormaPago.TabIndex = 76;
   this.cboFormaPago.Visible = false;
   this.cboFormaPago.SelectedIndexChanged += new System.EventHandler(this.CboFormaPago_SelectedIndexChanged);
   // 
   // nudDiasCredito
   // 
   this.nudDiasCredito.AlwaysActive = false;
   this.nudDiasCredito.Enabled = false;
   this.nudDiasCredito.Location = new System.Drawing.Point(296, 135);
   this.nudDiasCredito.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
   this.nudDiasCredito.Name = "nudDiasCredito";
   this.nudDiasCredito.Size = new System.Drawing.Size(118, 22);
   this.nudDiasCredito.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.nudDiasCredito.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.nudDiasCredito.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.nudDiasCredito.TabIndex = 80;
   this.nudDiasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   this.nudDiasCredito.ThousandsSeparator = true;
   this.nudDiasCredito.Visible = false;
   this.nudDiasCredito.ValueChanged += new System.EventHandler(this.NudDiasCredito_ValueChanged);
   // 
   // lblPeriodo
   // 
   this.lblPeriodo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.lblPeriodo.Location = new System.Drawing.Point(243, 113);
   this.lblPeriodo.Name = "lblPeriodo";
   this.lblPeriodo.Size = new System.Drawing.Size(63, 22);
   this.lblPeriodo.TabIndex = 77;
   this.lblPeriodo.Values.Text = "Periodo";
   this.lblPeriodo.Visible = false;
   // 
   // dtpFechaVecimiento
   // 
   this.dtpFechaVecimiento.AlwaysActive = false;
   this.dtpFechaVecimiento.CalendarTodayDate = new System.DateTime(2019, 9, 30, 18, 21, 12, 50);
   this.dtpFechaVecimiento.CalendarTodayText = "Hoy:";
   this.dtpFechaVecimiento.Enabled = false;
   this.dtpFechaVecimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
   this.dtpFechaVecimiento.Location = new System.Drawing.Point(78, 137);
   this.dtpFechaVecimiento.Name = "dtpFechaVecimiento";
   this.dtpFechaVecimiento.Size = new System.Drawing.Size(139, 21);
   this.dtpFechaVecimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.dtpFechaVecimiento.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.dtpFechaVecimiento.TabIndex = 81;
   this.dtpFechaVecimiento.Visible = false;
   // 
   // kryptonLabel8
   // 
   this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel8.Location = new System.Drawing.Point(8, 136);
   this.kryptonLabel8.Name = "kryptonLabel8";
   this.kryptonLabel8.Size = new System.Drawing.Size(77, 22);
   this.kryptonLabel8.TabIndex = 82;
   this.kryptonLabel8.Values.Text = "Fec. Venci.";
   this.kryptonLabel8.Visible = false;
   // 
   // kryptonLabel24
   // 
   this.kryptonLabel24.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel24.Location = new System.Drawing.Point(262, 136);
   this.kryptonLabel24.Name = "kryptonLabel24";
   this.kryptonLabel24.Size = new System.Drawing.Size(44, 22);
   this.kryptonLabel24.TabIndex = 79;
   this.kryptonLabel24.Values.Text = "Dias";
   this.kryptonLabel24.Visible = false;
   // 
   // lblFormaPago
   // 
   this.lblFormaPago.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.lblFormaPago.Location = new System.Drawing.Point(-1, 114);
   this.lblFormaPago.Name = "lblFormaPago";
   this.lblFormaPago.Size = new System.Drawing.Size(86, 22);
   this.lblFormaPago.TabIndex = 75;
   this.lblFormaPago.Values.Text = "Forma Pago";
   this.lblFormaPago.Visible = false;
   // 
   // cboMoneda
   // 
   this.cboMoneda.AlwaysActive = false;
   this.cboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboMoneda.DropDownWidth = 121;
   this.cboMoneda.Location = new System.Drawing.Point(295, 71);
   this.cboMoneda.Name = "cboMoneda";
   this.cboMoneda.Size = new System.Drawing.Size(119, 21);
   this.cboMoneda.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboMoneda.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboMoneda.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboMoneda.TabIndex = 65;
   this.cboMoneda.Visible = false;
   this.cboMoneda.SelectedIndexChanged += new System.EventHandler(this.cboMoneda_SelectedIndexChanged);
   // 
   // nudValorCambio
   // 
   this.nudValorCambio.AlwaysActive = false;
   this.nudValorCambio.DecimalPlaces = 3;
   this.nudValorCambio.Enabled = false;
   this.nudValorCambio.Location = new System.Drawing.Point(296, 92);
   this.nudValorCambio.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
   this.nudValorCambio.Name = "nudValorCambio";
   this.nudValorCambio.Size = new System.Drawing.Size(118, 22);
   this.nudValorCambio.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.nudValorCambio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.nudValorCambio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.nudValorCambio.TabIndex = 66;
   this.nudValorCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   this.nudValorCambio.ThousandsSeparator = true;
   this.nudValorCambio.Visible = false;
   // 
   // kryptonLabel4
   // 
   this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel4.Location = new System.Drawing.Point(238, 70);
   this.kryptonLabel4.Name = "kryptonLabel4";
   this.kryptonLabel4.Size = new System.Drawing.Size(66, 22);
   this.kryptonLabel4.TabIndex = 64;
   this.kryptonLabel4.Values.Text = "Moneda";
   this.kryptonLabel4.Visible = false;
   // 
   // txtCorrelativo
   // 
   this.txtCorrelativo.AlwaysActive = false;
   this.txtCorrelativo.Enabled = false;
   this.txtCorrelativo.Location = new System.Drawing.Point(287, 4);
   this.txtCorrelativo.MaxLength = 50;
   this.txtCorrelativo.Name = "txtCorrelativo";
   this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
   this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.txtCorrelativo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.txtCorrelativo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtCorrelativo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
   this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtCorrelativo.TabIndex = 63;
   // 
   // cboVendedor
   // 
   this.cboVendedor.AlwaysActive = false;
   this.cboVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboVendedor.DropDownWidth = 121;
   this.cboVendedor.Location = new System.Drawing.Point(78, 93);
   this.cboVendedor.Name = "cboVendedor";
   this.cboVendedor.Size = new System.Drawing.Size(139, 21);
   this.cboVendedor.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboVendedor.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboVendedor.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboVendedor.TabIndex = 61;
   this.cboVendedor.Visible = false;
   // 
   // dtpFechaEmision
   // 
   this.dtpFechaEmision.AlwaysActive = false;
   this.dtpFechaEmision.CalendarTodayDate = new System.DateTime(2019, 5, 2, 0, 0, 0, 0);
   this.dtpFechaEmision.CalendarTodayText = "Hoy:";
   this.dtpFechaEmision.Enabled = false;
   this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
   this.dtpFechaEmision.Location = new System.Drawing.Point(78, 71);
   this.dtpFechaEmision.Name = "dtpFechaEmision";
   this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
   this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.dtpFechaEmision.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.dtpFechaEmision.TabIndex = 58;
   this.dtpFechaEmision.ValueChanged += new System.EventHandler(this.dtpFechaEmision_ValueChanged);
   // 
   // cboTipoComprobante
   // 
   this.cboTipoComprobante.AlwaysActive = false;
   this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboTipoComprobante.DropDownWidth = 121;
   this.cboTipoComprobante.Location = new System.Drawing.Point(78, 5);
   this.cboTipoComprobante.Name = "cboTipoComprobante";
   this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
   this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboTipoComprobante.TabIndex = 57;
   this.cboTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cboTipoComprobante_SelectedIndexChanged);
   // 
   // cboAlmacen
   // 
   this.cboAlmacen.AlwaysActive = false;
   this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboAlmacen.DropDownWidth = 121;
   this.cboAlmacen.Location = new System.Drawing.Point(78, 49);
   this.cboAlmacen.Name = "cboAlmacen";
   this.cboAlmacen.Size = new System.Drawing.Size(239, 21);
   this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboAlmacen.TabIndex = 55;
   this.cboAlmacen.Visible = false;
   this.cboAlmacen.SelectedIndexChanged += new System.EventHandler(this.cboAlmacen_SelectedIndexChanged);
   // 
   // cboLocal
   // 
   this.cboLocal.AlwaysActive = false;
   this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboLocal.DropDownWidth = 121;
   this.cboLocal.Location = new System.Drawing.Point(78, 27);
   this.cboLocal.Name = "cboLocal";
   this.cboLocal.Size = new System.Drawing.Size(239, 21);
   this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboLocal.TabIndex = 53;
   this.cboLocal.Visible = false;
   this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
   // 
   // kryptonLabel9
   // 
   this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel9.Location = new System.Drawing.Point(212, 92);
   this.kryptonLabel9.Name = "kryptonLabel9";
   this.kryptonLabel9.Size = new System.Drawing.Size(94, 22);
   this.kryptonLabel9.TabIndex = 67;
   this.kryptonLabel9.Values.Text = "Valor Cambio";
   this.kryptonLabel9.Visible = false;
   // 
   // kryptonLabel16
   // 
   this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel16.Location = new System.Drawing.Point(11, 92);
   this.kryptonLabel16.Name = "kryptonLabel16";
   this.kryptonLabel16.Size = new System.Drawing.Size(74, 22);
   this.kryptonLabel16.TabIndex = 60;
   this.kryptonLabel16.Values.Text = "Vendedor";
   this.kryptonLabel16.Visible = false;
   // 
   // kryptonLabel3
   // 
   this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel3.Location = new System.Drawing.Point(33, 70);
   this.kryptonLabel3.Name = "kryptonLabel3";
   this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
   this.kryptonLabel3.TabIndex = 59;
   this.kryptonLabel3.Values.Text = "Fecha";
   // 
   // kryptonLabel14
   // 
   this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel14.Location = new System.Drawing.Point(17, 48);
   this.kryptonLabel14.Name = "kryptonLabel14";
   this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
   this.kryptonLabel14.TabIndex = 54;
   this.kryptonLabel14.Values.Text = "Almacen";
   this.kryptonLabel14.Visible = false;
   // 
   // kryptonLabel15
   // 
   this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel15.Location = new System.Drawing.Point(36, 26);
   this.kryptonLabel15.Name = "kryptonLabel15";
   this.kryptonLabel15.Size = new System.Drawing.Size(49, 22);
   this.kryptonLabel15.TabIndex = 52;
   this.kryptonLabel15.Values.Text = "Local";
   this.kryptonLabel15.Visible = false;
   // 
   // kryptonLabel7
   // 
   this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
   this.kryptonLabel7.Location = new System.Drawing.Point(-11, 4);
   this.kryptonLabel7.Name = "kryptonLabel7";
   this.kryptonLabel7.Size = new System.Drawing.Size(96, 22);
   this.kryptonLabel7.TabIndex = 74;
   this.kryptonLabel7.Values.Text = "Comprobante";
   // 
   // pnlCliente
   // 
   this.pnlCliente.Controls.Add(this.txtDocumentoCliente);
   this.pnlCliente.Controls.Add(this.lblDireccion);
   this.pnlCliente.Controls.Add(this.cboDireccion);
   this.pnlCliente.Controls.Add(this.lblDocumento);
   this.pnlCliente.Controls.Add(this.txtCliente);
   this.pnlCliente.Controls.Add(this.lblCliente);
   this.pnlCliente.Controls.Add(this.kpnlOpcionesCliente);
   this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Left;
   this.pnlCliente.Location = new System.Drawing.Point(5, 5);
   this.pnlCliente.Name = "pnlCliente";
   this.pnlCliente.Size = new System.Drawing.Size(273, 172);
   this.pnlCliente.TabIndex = 51;
   // 
   // txtDocumentoCliente
   // 
   this.txtDocumentoCliente.AlwaysActive = false;
   this.txtDocumentoCliente.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.txtDocumentoCliente.Location = new System.Drawing.Point(0, 85);
   this.txtDocumentoCliente.Name = "txtDocumentoCliente";
   this.txtDocumentoCliente.Size = new System.Drawing.Size(273, 23);
   this.txtDocumentoCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.txtDocumentoCliente.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.txtDocumentoCliente.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtDocumentoCliente.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
   this.txtDocumentoCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtDocumentoCliente.TabIndex = 7;
   this.txtDocumentoCliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDocumento_PreviewKeyDown);
   // 
   // lblDireccion
   // 
   this.lblDireccion.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.lblDireccion.Location = new System.Drawing.Point(0, 108);
   this.lblDireccion.Name = "lblDireccion";
   this.lblDireccion.Size = new System.Drawing.Size(273, 17);
   this.lblDireccion.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
   this.lblDireccion.StateNormal.ShortText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDireccion.TabIndex = 2;
   this.lblDireccion.Values.Text = "Direccion";
   // 
   // cboDireccion
   // 
   this.cboDireccion.AlwaysActive = false;
   this.cboDireccion.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.cboDireccion.DropDownWidth = 255;
   this.cboDireccion.Location = new System.Drawing.Point(0, 125);
   this.cboDireccion.Name = "cboDireccion";
   this.cboDireccion.Size = new System.Drawing.Size(273, 21);
   this.cboDireccion.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
   this.cboDireccion.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.cboDireccion.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.cboDireccion.TabIndex = 6;
   // 
   // lblDocumento
   // 
   this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Top;
   this.lblDocumento.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
   this.lblDocumento.Location = new System.Drawing.Point(0, 61);
   this.lblDocumento.Name = "lblDocumento";
   this.lblDocumento.Size = new System.Drawing.Size(273, 18);
   this.lblDocumento.StateNormal.ShortText.Color1 = System.Drawing.Color.Blue;
   this.lblDocumento.StateNormal.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDocumento.TabIndex = 1;
   this.lblDocumento.Values.Text = "Documento";
   // 
   // txtCliente
   // 
   this.txtCliente.AlwaysActive = false;
   this.txtCliente.Dock = System.Windows.Forms.DockStyle.Top;
   this.txtCliente.Location = new System.Drawing.Point(0, 20);
   this.txtCliente.Name = "txtCliente";
   // 
   // 
   // 
   this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
   this.txtCliente.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
   this.txtCliente.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtCliente.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
   this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
   this.txtCliente.Size = new System.Drawing.Size(273, 41);
   this.txtCliente.TabIndex = 5;
   this.txtCliente.Text = "";
   this.txtCliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCliente_PreviewKeyDown);
   // 
   // lblCliente
   // 
   this.lblCliente.Dock = System.Windows.Forms.DockStyle.Top;
   this.lblCliente.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
   this.lblCliente.Location = new System.Drawing.Point(0, 0);
   this.lblCliente.Name = "lblCliente";
   this.lblCliente.Size = new System.Drawing.Size(273, 20);
   this.lblCliente.StateNormal.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.lblCliente.TabIndex = 0;
   this.lblCliente.Values.Text = "Cliente";
   // 
   // kpnlOpcionesCliente
   // 
   this.kpnlOpcionesCliente.Controls.Add(this.btnBuscarCliente);
   this.kpnlOpcionesCliente.Controls.Add(this.btnNuevoCliente);
   this.kpnlOpcionesCliente.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.kpnlOpcionesCliente.Location = new System.Drawing.Point(0, 146);
   this.kpnlOpcionesCliente.Name = "kpnlOpcionesCliente";
   this.kpnlOpcionesCliente.Size = new System.Drawing.Size(273, 26);
   this.kpnlOpcionesCliente.TabIndex = 8;
   // 
   // btnBuscarCliente
   // 
   this.btnBuscarCliente.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
   this.btnBuscarCliente.Dock = System.Windows.Forms.DockStyle.Fill;
   this.btnBuscarCliente.Location = new System.Drawing.Point(151, 0);
   this.btnBuscarCliente.Name = "btnBuscarCliente";
   // 
   // 
   // 
   this.btnBuscarCliente.StateNormal.Back.Color1 = System.Drawing.Color.DodgerBlue;
   this.btnBuscarCliente.StateNormal.Back.Color2 = System.Drawing.Color.Blue;
   this.btnBuscarCliente.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
   this.btnBuscarCliente.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
   this.btnBuscarCliente.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnBuscarCliente.Size = new System.Drawing.Size(122, 26);
   this.btnBuscarCliente.TabIndex = 3;
   this.btnBuscarCliente.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Zoom_16x16;
   this.btnBuscarCliente.Values.Text = "F8: Cliente";
   this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
   // 
   // btnNuevoCliente
   // 
   this.btnNuevoCliente.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
   this.btnNuevoCliente.Dock = System.Windows.Forms.DockStyle.Left;
   this.btnNuevoCliente.Location = new System.Drawing.Point(0, 0);
   this.btnNuevoCliente.Name = "btnNuevoCliente";
   // 
   // 
   // 
   this.btnNuevoCliente.StateNormal.Back.Color1 = System.Drawing.Color.Khaki;
   this.btnNuevoCliente.StateNormal.Back.Color2 = System.Drawing.Color.Gold;
   this.btnNuevoCliente.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
   this.btnNuevoCliente.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Black;
   this.btnNuevoCliente.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnNuevoCliente.Size = new System.Drawing.Size(151, 26);
   this.btnNuevoCliente.TabIndex = 4;
   this.btnNuevoCliente.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
   this.btnNuevoCliente.Values.Text = "F7: Nuevo Cliente";
   this.btnNuevoCliente.Click += new System.EventHandler(this.btnNuevoCliente_Click);
   // 
   // khdVuelto
   // 
   this.khdVuelto.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.khdVuelto.Location = new System.Drawing.Point(0, 607);
   this.khdVuelto.Name = "khdVuelto";
   // 
   // 
   // 
   this.khdVuelto.StateNormal.Back.Color1 = System.Drawing.Color.Green;
   this.khdVuelto.StateNormal.Back.Color2 = System.Drawing.Color.White;
   this.khdVuelto.StateNormal.Back.ColorAngle = 1F;
   this.khdVuelto.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedShallow;
   this.khdVuelto.StateNormal.Content.LongText.Color1 = System.Drawing.Color.Blue;
   this.khdVuelto.StateNormal.Content.LongText.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.khdVuelto.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
   this.khdVuelto.Size = new System.Drawing.Size(700, 32);
   this.khdVuelto.TabIndex = 52;
   this.khdVuelto.Values.Description = "0.00";
   this.khdVuelto.Values.Heading = "VUELTO";
   this.khdVuelto.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Accounting_16x16;
   // 
   // grbTiposComprobantes
   // 
   this.grbTiposComprobantes.Location = new System.Drawing.Point(403, 218);
   this.grbTiposComprobantes.Name = "grbTiposComprobantes";
   // 
   // grbTiposComprobantes.Panel
   // 
   this.grbTiposComprobantes.Panel.Controls.Add(this.tlpTiposComprobantes);
   this.grbTiposComprobantes.Size = new System.Drawing.Size(203, 150);
   this.grbTiposComprobantes.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
   this.grbTiposComprobantes.StateNormal.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.grbTiposComprobantes.TabIndex = 68;
   this.grbTiposComprobantes.Values.Heading = "Tipo Comprobante";
   // 
   // tlpTiposComprobantes
   // 
   this.tlpTiposComprobantes.BackColor = System.Drawing.Color.Transparent;
   this.tlpTiposComprobantes.ColumnCount = 1;
   this.tlpTiposComprobantes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
   this.tlpTiposComprobantes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
   this.tlpTiposComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
   this.tlpTiposComprobantes.Location = new System.Drawing.Point(0, 0);
   this.tlpTiposComprobantes.Name = "tlpTiposComprobantes";
   this.tlpTiposComprobantes.RowCount = 1;
   this.tlpTiposComprobantes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
   this.tlpTiposComprobantes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
   this.tlpTiposComprobantes.Size = new System.Drawing.Size(199, 130);
   this.tlpTiposComprobantes.TabIndex = 0;
   // 
   // btnInformacionTurno
   // 
   this.btnInformacionTurno.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Accounting_16x16;
   this.btnInformacionTurno.Text = "INFO TURNO";
   this.btnInformacionTurno.ToolTipBody = "Informacion deTurno";
   this.btnInformacionTurno.UniqueName = "EE1F50CCA2FD48088A9374982F34A355";
   this.btnInformacionTurno.Click += new System.EventHandler(this.btnInformacionTurno_Click);
   // 
   // frmRegistroVentaRetail
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.ClientSize = new System.Drawing.Size(1008, 729);
   this.Controls.Add(this.grbTiposComprobantes);
   this.Margin = new System.Windows.Forms.Padding(5);
   this.Name = "frmRegistroVentaRetail";
   this.Text = "Registro de Venta Rapida";
   this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmRegistroVentaRetail_PreviewKeyDown);
   this.Controls.SetChildIndex(this.grbTiposComprobantes, 0);
   this.Controls.SetChildIndex(this.khdTitulo, 0);
   this.Controls.SetChildIndex(this.bravonorKryptonPanel1, 0);
   ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
   this.navPrincipal.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
   this.bravonorKryptonPanel1.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
   this.kpgDatos.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.kpnlItems)).EndInit();
   this.kpnlItems.ResumeLayout(false);
   this.kpnlItems.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.khgArticulos.Panel)).EndInit();
   this.khgArticulos.Panel.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.khgArticulos)).EndInit();
   this.khgArticulos.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlFiltroArticulos)).EndInit();
   this.kpnlFiltroArticulos.ResumeLayout(false);
   this.kpnlFiltroArticulos.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.khgCategorias.Panel)).EndInit();
   this.khgCategorias.Panel.ResumeLayout(false);
   this.khgCategorias.Panel.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.khgCategorias)).EndInit();
   this.khgCategorias.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.kpnlVenta)).EndInit();
   this.kpnlVenta.ResumeLayout(false);
   this.kpnlVenta.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
   this.kgrbArticulos.Panel.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
   this.kgrbArticulos.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.khdPagaCon)).EndInit();
   this.khdPagaCon.ResumeLayout(false);
   this.khdPagaCon.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlDatosVenta)).EndInit();
   this.kpnlDatosVenta.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.pnlDatosLocal)).EndInit();
   this.pnlDatosLocal.ResumeLayout(false);
   this.pnlDatosLocal.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboSerie)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboVendedor)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).EndInit();
   this.pnlCliente.ResumeLayout(false);
   this.pnlCliente.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.cboDireccion)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.kpnlOpcionesCliente)).EndInit();
   this.kpnlOpcionesCliente.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.kcksCheckSet)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.grbTiposComprobantes.Panel)).EndInit();
   this.grbTiposComprobantes.Panel.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.grbTiposComprobantes)).EndInit();
   this.grbTiposComprobantes.ResumeLayout(false);
   this.ResumeLayout(false);
   this.PerformLayout();

  }
 }
}
