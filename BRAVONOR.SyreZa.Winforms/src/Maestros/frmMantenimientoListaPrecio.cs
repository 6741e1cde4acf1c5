/*
 * Shows an editable price list for one store (local) of the connected company, lets the user raise
 * or lower prices in bulk, and saves each row's prices. Buscar loads the query result into the
 * DataTable articulosPrecio and binds it to the grid. AplicarDescuentoGlobal and Guardar both
 * iterate that same table, so they act only on the rows of the most recent search. Grid edits and
 * bulk changes stay in memory until Guardar runs.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{

    
    public class frmMantenimientoListaPrecio : BRAVONORKryptonMantenimientoLista
    {
        private KryptonLabel kryptonLabel4;
        private BRAVONORKryptonComboBox cboLocal;
        private BRAVONORKryptonDataGridView dtgPrecios;
        private BRAVONORKryptonTextBox txtArticulo;
        private KryptonLabel kryptonLabel3;
        private BRAVONORKryptonPanel kpnlOpcionesAumento;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAplicar;
        private BRAVONORKryptonNumericUpDown nudValorDescuento;
        private KryptonRadioButton krbtnPorcentaje;
        private KryptonRadioButton krbtMonto;
        private BRAVONORKryptonLabel bravonorKryptonLabel1;
        private DataGridViewTextBoxColumn IdArticulo;
        private DataGridViewTextBoxColumn CodigoInterno;
        private DataGridViewTextBoxColumn NombreCorto;
        private DataGridViewTextBoxColumn IdTipoPrecioPublico;
        private KryptonDataGridViewNumericUpDownColumn PrecioVenta;
        private KryptonDataGridViewNumericUpDownColumn PrecioVentaBlister;
        private KryptonDataGridViewNumericUpDownColumn CantidadBlister;
        private KryptonDataGridViewNumericUpDownColumn PrecioVentaCaja;
        private KryptonDataGridViewNumericUpDownColumn CantidadCaja;
        private DataGridViewTextBoxColumn PrecioCompra;
        /// <summary>
        /// Shared row source for the grid, the bulk adjustment and saving; Buscar replaces it with
        /// a new table rather than refilling it, so before the first search it has no rows and
        /// Guardar saves nothing.
        /// </summary>
        DataTable articulosPrecio = new DataTable();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because IniciarDatos fills cboLocal, which it
        /// creates.
        /// </summary>
        public frmMantenimientoListaPrecio()
        {
            InitializeComponent();
            IniciarDatos();
        }
        /// <summary>
        /// Loads the company's stores into the store combo and hides the base form's new, edit,
        /// delete, import and print labels, leaving search, save and export.
        /// </summary>
        private void IniciarDatos()
        {
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", false);
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            this.EstableceTitulo("");
        }
        /// <summary>
        /// The text filter is split across two format arguments that share the same emptiness test,
        /// so the parenthesis opened in the first is always closed by the second. A search for
        /// "abc" adds AND (NombreCorto LIKE '%abc%' OR Descripcion LIKE '%abc%' OR CodigoInterno
        /// LIKE '%abc%'). Single quotes in the text are doubled so they stay inside the literal.
        /// </summary>
        protected override void Buscar()
        {
            string consulta = string.Format(@"SELECT IdLocal,IdArticulo,CodigoInterno,NombreCorto,IdTipoPrecioPublico,PrecioVenta,PrecioVentaBlister,CantidadBlister,PrecioVentaCaja,CantidadCaja,PrecioCompra FROM v1_lista_precio WHERE IdEmpresa='{0}' AND IdLocal='{1}' {2} {3} ",
                                                 Variables.empresaConectada.IdEmpresa,
                                                 cboLocal.Valor,
                                                 string.IsNullOrWhiteSpace(txtArticulo.Texto) ? string.Empty : string.Format(" AND (NombreCorto LIKE '%{0}%' OR Descripcion LIKE '%{0}%' ", txtArticulo.Texto.Replace("'", "''")),
                                                 string.IsNullOrWhiteSpace(txtArticulo.Texto) ? string.Empty : string.Format(" OR CodigoInterno LIKE '%{0}%') ", txtArticulo.Texto.Replace("'", "''")));
            articulosPrecio = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            dtgPrecios.DataSource = articulosPrecio;
        }

        protected override void Guardar()
        {
            // Pushes any cell still being edited into the bound DataTable, so a value typed but
            // not yet committed is included in the save.
            dtgPrecios.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (BRAVONORKryptonMessageBox.Pregunta("Desea grabar lista de precios?"))
            {
                List<String> comandos = new List<string>();
                try
                {
                    foreach (DataRow row in articulosPrecio.Rows)
                    {
                        // PrecioVenta and PrecioCompra get no DBNull check: a null there makes
                        // Convert.ToDecimal throw, the catch shows the error, and the remaining
                        // rows are not processed.
                        decimal precioVenta = Convert.ToDecimal(row["PrecioVenta"]);
                        decimal precioVentaBlister = row["PrecioVentaBlister"] == DBNull.Value ? 0 : Convert.ToDecimal(row["PrecioVentaBlister"]);
                        decimal cantBlister = row["CantidadBlister"] == DBNull.Value ? 0 : Convert.ToDecimal(row["CantidadBlister"]);
                        decimal precioVentaCaja = row["PrecioVentaCaja"] == DBNull.Value ? 0 : Convert.ToDecimal(row["PrecioVentaCaja"]);
                        decimal cantCaja = row["CantidadCaja"] == DBNull.Value ? 0 : Convert.ToDecimal(row["CantidadCaja"]);
                        decimal precioCompra = Convert.ToDecimal(row["PrecioCompra"]);

                        // Net values strip tax by dividing by 1 + IGV. With IGV at 0.18, 11.80
                        // gives 10.00. Each margin is (sale - purchase) / purchase * 100, rounded
                        // to 2 places, so purchase 8 and sale 10 give 25. The blister and box
                        // margins use the same single purchase price. A purchase price of zero
                        // sets every margin to 0 and avoids dividing by zero.
                        ArticuloPrecio precio = new ArticuloPrecio
                        {
                            IdArticulo = row["IdArticulo"].ToString(),
                            IdEmpresa = Variables.empresaConectada.IdEmpresa,
                            IdLocal = cboLocal.Valor,
                            IdTipoPrecio = row["IdTipoPrecioPublico"].ToString(),
                            PorcentajeGanancia = precioCompra == 0 ? 0 : Math.Round(((precioVenta - precioCompra) / precioCompra * 100), 2),
                            ValorVenta = Math.Round(precioVenta / (1 + Variables.IGV), 2),
                            PrecioVenta = precioVenta,

                            ValorVentaBlister = Math.Round(precioVentaBlister / (1 + Variables.IGV), 2),
                            PrecioVentaBlister = precioVentaBlister,
                            CantidadBlister = cantBlister,
                            PorcentajeGananciaBlister = precioCompra == 0 ? 0 : Math.Round(((precioVentaBlister - precioCompra) / precioCompra * 100), 2),

                            ValorVentaCaja = Math.Round(precioVentaCaja / (1 + Variables.IGV), 2),
                            PrecioVentaCaja = precioVentaCaja,
                            CantidadCaja = cantCaja,
                            PorcentajeGananciaCaja = precioCompra == 0 ? 0 : Math.Round(((precioVentaCaja - precioCompra) / precioCompra * 100), 2),
                        };
                        precio.Guardar();
                    }
                    bravonorDbConnections.DefaultConnection.EjecutarTransaccion(comandos.ToArray());
                    BRAVONORKryptonMessageBox.Mensaje("Se actualizaron precios");

                }
                catch (Exception ex)
                {

                    BRAVONORKryptonMessageBox.Error(ex);
                }
                
                
            }
            
        }
        /// <summary>
        /// Changes only the in-memory rows, and the bound grid shows them; nothing reaches the
        /// database until Guardar. In Monto mode the value is added, and a negative value lowers
        /// prices. In percent mode the price is multiplied by (100 + value) / 100, so 10.00 with 15
        /// becomes 11.50.
        /// </summary>
        private void AplicarDescuentoGlobal()
        {
            try
            {


                foreach (DataRow row in articulosPrecio.Rows)
                {
                    if (krbtMonto.Checked)
                        row["PrecioVenta"] = Convert.ToDecimal(row["PrecioVenta"]) + nudValorDescuento.Value;
                    else
                        row["PrecioVenta"] = Convert.ToDecimal(row["PrecioVenta"]) * (100 + nudValorDescuento.Value) / 100;

                    // Blister and box prices are adjusted only when multi-price mode is on and the
                    // row has a value, so empty cells stay null instead of becoming a number.
                    if(Variables.esMultiPrecios && row["PrecioVentaBlister"] != DBNull.Value)
                    {
                        if (krbtMonto.Checked)
                            row["PrecioVentaBlister"] = Convert.ToDecimal(row["PrecioVentaBlister"]) + nudValorDescuento.Value;
                        else
                            row["PrecioVentaBlister"] = Convert.ToDecimal(row["PrecioVentaBlister"]) * (100 + nudValorDescuento.Value) / 100;

                    }
                    if (Variables.esMultiPrecios && row["PrecioVentaCaja"] != DBNull.Value)
                    {
                        if (krbtMonto.Checked)
                            row["PrecioVentaCaja"] = Convert.ToDecimal(row["PrecioVentaCaja"]) + nudValorDescuento.Value;
                        else
                            row["PrecioVentaCaja"] = Convert.ToDecimal(row["PrecioVentaCaja"]) * (100 + nudValorDescuento.Value) / 100;
                    }

                }
            }
            catch (Exception ex)
            {

                BRAVONORKryptonMessageBox.Error(ex);
            }
            
        }

        protected override void Exportar()
        {
            dtgPrecios.ExportarExcel("Lista_Precios");
        }
        /// <summary>
        /// Pressing Enter in the article box runs the same search as the search button.
        /// </summary>
        private void txtArticulo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Buscar();
            }
        }
        /// <summary>
        /// Applies the current mode and value to every loaded row each time the button is clicked,
        /// so a second click compounds the change.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            AplicarDescuentoGlobal();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoListaPrecio));
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgPrecios = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.txtArticulo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpnlOpcionesAumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.btnAplicar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nudValorDescuento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.krbtnPorcentaje = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.krbtMonto = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreCorto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoPrecioPublico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVenta = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioVentaBlister = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.CantidadBlister = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioVentaCaja = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.CantidadCaja = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.PrecioCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpnlOpcionesAumento)).BeginInit();
            this.kpnlOpcionesAumento.SuspendLayout();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 98);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgPrecios);
            this.hgrLista.Panel.Controls.Add(this.kpnlOpcionesAumento);
            this.hgrLista.Size = new System.Drawing.Size(924, 405);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.txtArticulo);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel4);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Size = new System.Drawing.Size(924, 98);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(394, 7);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(924, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(924, 503);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 8);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel4.TabIndex = 47;
            this.kryptonLabel4.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(74, 9);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(314, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 46;
            // 
            // dtgPrecios
            // 
            this.dtgPrecios.AllowUserToAddRows = false;
            this.dtgPrecios.AllowUserToDeleteRows = false;
            this.dtgPrecios.AllowUserToOrderColumns = true;
            this.dtgPrecios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPrecios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdArticulo,
            this.CodigoInterno,
            this.NombreCorto,
            this.IdTipoPrecioPublico,
            this.PrecioVenta,
            this.PrecioVentaBlister,
            this.CantidadBlister,
            this.PrecioVentaCaja,
            this.CantidadCaja,
            this.PrecioCompra});
            this.dtgPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPrecios.Location = new System.Drawing.Point(0, 36);
            this.dtgPrecios.Name = "dtgPrecios";
            this.dtgPrecios.RowHeadersWidth = 45;
            this.dtgPrecios.Size = new System.Drawing.Size(922, 316);
            this.dtgPrecios.TabIndex = 2;
            // 
            // txtArticulo
            // 
            this.txtArticulo.AlwaysActive = false;
            this.txtArticulo.Location = new System.Drawing.Point(74, 36);
            this.txtArticulo.MaxLength = 50;
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.Size = new System.Drawing.Size(442, 23);
            this.txtArticulo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtArticulo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtArticulo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArticulo.TabIndex = 48;
            this.txtArticulo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtArticulo_PreviewKeyDown);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(7, 37);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel3.TabIndex = 49;
            this.kryptonLabel3.Values.Text = "Articulo";
            // 
            // kpnlOpcionesAumento
            // 
            this.kpnlOpcionesAumento.Controls.Add(this.btnAplicar);
            this.kpnlOpcionesAumento.Controls.Add(this.nudValorDescuento);
            this.kpnlOpcionesAumento.Controls.Add(this.krbtnPorcentaje);
            this.kpnlOpcionesAumento.Controls.Add(this.krbtMonto);
            this.kpnlOpcionesAumento.Controls.Add(this.bravonorKryptonLabel1);
            this.kpnlOpcionesAumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.kpnlOpcionesAumento.Location = new System.Drawing.Point(0, 0);
            this.kpnlOpcionesAumento.Name = "kpnlOpcionesAumento";
            this.kpnlOpcionesAumento.Size = new System.Drawing.Size(922, 36);
            this.kpnlOpcionesAumento.TabIndex = 3;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Location = new System.Drawing.Point(438, 6);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(90, 25);
            this.btnAplicar.TabIndex = 4;
            this.btnAplicar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16;
            this.btnAplicar.Values.Text = "Aplicar";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // nudValorDescuento
            // 
            this.nudValorDescuento.AlwaysActive = false;
            this.nudValorDescuento.DecimalPlaces = 2;
            this.nudValorDescuento.Location = new System.Drawing.Point(350, 7);
            this.nudValorDescuento.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudValorDescuento.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudValorDescuento.Name = "nudValorDescuento";
            this.nudValorDescuento.Size = new System.Drawing.Size(82, 22);
            this.nudValorDescuento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudValorDescuento.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nudValorDescuento.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudValorDescuento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudValorDescuento.TabIndex = 3;
            this.nudValorDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudValorDescuento.ThousandsSeparator = true;
            // 
            // krbtnPorcentaje
            // 
            this.krbtnPorcentaje.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.krbtnPorcentaje.Location = new System.Drawing.Point(260, 8);
            this.krbtnPorcentaje.Name = "krbtnPorcentaje";
            this.krbtnPorcentaje.Size = new System.Drawing.Size(84, 20);
            this.krbtnPorcentaje.TabIndex = 2;
            this.krbtnPorcentaje.Values.Text = "Porcentaje";
            // 
            // krbtMonto
            // 
            this.krbtMonto.Checked = true;
            this.krbtMonto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.krbtMonto.Location = new System.Drawing.Point(192, 8);
            this.krbtMonto.Name = "krbtMonto";
            this.krbtMonto.Size = new System.Drawing.Size(62, 20);
            this.krbtMonto.TabIndex = 1;
            this.krbtMonto.Values.Text = "Monto";
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.AutoSize = false;
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(11, 6);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(175, 25);
            this.bravonorKryptonLabel1.TabIndex = 0;
            this.bravonorKryptonLabel1.Values.Text = "Aumentar/Disminuir Global:";
            // 
            // IdArticulo
            // 
            this.IdArticulo.DataPropertyName = "IdArticulo";
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.ReadOnly = true;
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.DataPropertyName = "CodigoInterno";
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.ReadOnly = true;
            this.CodigoInterno.Visible = false;
            this.CodigoInterno.Width = 120;
            // 
            // NombreCorto
            // 
            this.NombreCorto.DataPropertyName = "NombreCorto";
            this.NombreCorto.HeaderText = "Nombre";
            this.NombreCorto.Name = "NombreCorto";
            this.NombreCorto.ReadOnly = true;
            this.NombreCorto.Width = 400;
            // 
            // IdTipoPrecioPublico
            // 
            this.IdTipoPrecioPublico.DataPropertyName = "IdTipoPrecioPublico";
            this.IdTipoPrecioPublico.HeaderText = "IdTipoPrecioPublico";
            this.IdTipoPrecioPublico.Name = "IdTipoPrecioPublico";
            this.IdTipoPrecioPublico.ReadOnly = true;
            this.IdTipoPrecioPublico.Visible = false;
            // 
            // PrecioVenta
            // 
            this.PrecioVenta.DataPropertyName = "PrecioVenta";
            this.PrecioVenta.DecimalPlaces = 2;
            this.PrecioVenta.HeaderText = "Precio";
            this.PrecioVenta.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.PrecioVenta.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.PrecioVenta.Name = "PrecioVenta";
            this.PrecioVenta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioVenta.ThousandsSeparator = true;
            this.PrecioVenta.Width = 90;
            // 
            // PrecioVentaBlister
            // 
            this.PrecioVentaBlister.DataPropertyName = "PrecioVentaBlister";
            this.PrecioVentaBlister.DecimalPlaces = 2;
            this.PrecioVentaBlister.HeaderText = "Precio \nBlister";
            this.PrecioVentaBlister.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.PrecioVentaBlister.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.PrecioVentaBlister.Name = "PrecioVentaBlister";
            this.PrecioVentaBlister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVentaBlister.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioVentaBlister.ThousandsSeparator = true;
            this.PrecioVentaBlister.Width = 90;
            // 
            // CantidadBlister
            // 
            this.CantidadBlister.DataPropertyName = "CantidadBlister";
            this.CantidadBlister.HeaderText = "Cant. \nBlister";
            this.CantidadBlister.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.CantidadBlister.Name = "CantidadBlister";
            this.CantidadBlister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CantidadBlister.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CantidadBlister.ThousandsSeparator = true;
            this.CantidadBlister.Width = 90;
            // 
            // PrecioVentaCaja
            // 
            this.PrecioVentaCaja.DataPropertyName = "PrecioVentaCaja";
            this.PrecioVentaCaja.DecimalPlaces = 2;
            this.PrecioVentaCaja.HeaderText = "Precio \nCaja";
            this.PrecioVentaCaja.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.PrecioVentaCaja.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.PrecioVentaCaja.Name = "PrecioVentaCaja";
            this.PrecioVentaCaja.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrecioVentaCaja.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrecioVentaCaja.ThousandsSeparator = true;
            this.PrecioVentaCaja.Width = 90;
            // 
            // CantidadCaja
            // 
            this.CantidadCaja.DataPropertyName = "CantidadCaja";
            this.CantidadCaja.HeaderText = "Cant. Caja";
            this.CantidadCaja.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.CantidadCaja.Name = "CantidadCaja";
            this.CantidadCaja.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CantidadCaja.ThousandsSeparator = true;
            this.CantidadCaja.Width = 90;
            // 
            // PrecioCompra
            // 
            this.PrecioCompra.DataPropertyName = "PrecioCompra";
            this.PrecioCompra.HeaderText = "PrecioCompra";
            this.PrecioCompra.Name = "PrecioCompra";
            this.PrecioCompra.ReadOnly = true;
            this.PrecioCompra.Visible = false;
            // 
            // frmMantenimientoListaPrecio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 561);
            this.Name = "frmMantenimientoListaPrecio";
            this.Text = "Lista de Precio";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpnlOpcionesAumento)).EndInit();
            this.kpnlOpcionesAumento.ResumeLayout(false);
            this.kpnlOpcionesAumento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
