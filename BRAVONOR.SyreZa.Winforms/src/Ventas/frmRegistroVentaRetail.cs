/*
 * Sets up a retail sale entry form. On construction it fills the lookup combos from the database,
 * reads the dollar exchange rate for the emission date, and loads a default customer. It also adds
 * one colored check button per product category and one button per sale receipt type, then calls
 * Nuevo. The fields venta and cliente hold the sale being entered and its customer:
 * CargarPersonaDefecto fills both, and CargarVenta replaces both with a saved sale, rebuilds the
 * detail grid from its lines and recomputes totals. MostrarTiposComprobantes puts the receipt-type
 * picker on top with the navigator disabled, and CargarVenta hides it and enables the navigator
 * again. Much of the setup reads shared state in Variables, such as the connected local, the
 * company, the configurations and the type list.
 */
#region Importaciones

using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox;
using static BRAVONOR.SyreZa.Winforms.Comun.Funciones;
using Keys = System.Windows.Forms.Keys;

#endregion

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmRegistroVentaRetail : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Controls created by InitializeComponent; the detail grid's column fields run from Item
        /// to PrecioNormal, and CargarVenta passes row values by position in that same declared
        /// order, so reordering or adding columns means changing that call too.
        /// </summary>
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private KryptonPanel pnlCliente;
        private KryptonLabel lblDocumento;
        private KryptonLabel lblCliente;
        private KryptonGroupBox kgrbArticulos;
        private KryptonButton btnBuscarCliente;
        private KryptonHeaderGroup khgCategorias;
        private Control.Winforms.Controles.bravonorFlowLayoutPanel flpCategorias;
        private KryptonLabel lblDireccion;
        private KryptonHeaderGroup khgArticulos;
        private ToolTip ttpToolTip;
        private KryptonPanel kpnlItems;
        private ButtonSpecHeaderGroup btnOcultarCategorias;
        private KryptonCheckSet kcksCheckSet;
        private KryptonPanel kpnlVenta;
        private KryptonHeader khdTotal;
        private KryptonPanel khdPagaCon;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel kpnlDatosVenta;
        private KryptonHeader khdVuelto;
        private KryptonPanel pnlDatosLocal;
        private KryptonLabel kryptonLabel15;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private KryptonLabel kryptonLabel14;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private KryptonLabel kryptonLabel3;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private KryptonLabel kryptonLabel16;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboVendedor;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgLista;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private KryptonLabel kryptonLabel4;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMoneda;
        private KryptonLabel kryptonLabel9;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudValorCambio;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudPagaCon;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMedioPago;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel kpnlFiltroArticulos;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel1;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtFiltroArticulo;
        private KryptonGroupBox grbTiposComprobantes;
        private TableLayoutPanel tlpTiposComprobantes;
        private ButtonSpecNavigator btnInformacionTurno;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtCliente;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDireccion;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumentoCliente;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel kpnlOpcionesCliente;
        private KryptonButton btnNuevoCliente;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel lblFormaPago;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboFormaPago;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboPeriodoCredito;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudDiasCredito;
        private KryptonLabel lblPeriodo;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaVecimiento;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel kryptonLabel24;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboSerie;
        private DataGridViewTextBoxColumn IdArticuloLista;
        private DataGridViewTextBoxColumn CodigoArticuloLista;
        private DataGridViewTextBoxColumn CodigoFabricante;
        private DataGridViewTextBoxColumn NombreArticuloLista;
        private DataGridViewTextBoxColumn PrecioVentaUnitarioLista;
        private DataGridViewTextBoxColumn PrecioVentaBlisterLista;
        private DataGridViewTextBoxColumn PrecioVentaCajaLista;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn IdArticulo;
        private DataGridViewTextBoxColumn CodigoInterno;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn CodigoAfectacion;
        private KryptonDataGridViewCheckBoxColumn Gratuito;
        private DataGridViewTextBoxColumn Stock;
        private KryptonDataGridViewNumericUpDownColumn Cantidad;
        private DataGridViewTextBoxColumn ValorCompraUnitario;
        private DataGridViewTextBoxColumn PrecioCompraUnitario;
        private DataGridViewTextBoxColumn ValorVentaUnitario;
        private KryptonDataGridViewNumericUpDownColumn ValorDescuentoUnitario;
        private DataGridViewTextBoxColumn PorcentajeDescuento;
        private KryptonDataGridViewNumericUpDownColumn PrecioVentaUnitario;
        private DataGridViewTextBoxColumn ValorVentaTotal;
        private DataGridViewTextBoxColumn ValorIGVTotal;
        private KryptonDataGridViewNumericUpDownColumn Importe;
        private DataGridViewTextBoxColumn Utilidad;
        private DataGridViewTextBoxColumn ValorDescuento;
        private DataGridViewImageColumn QuitarDetalle;
        private DataGridViewTextBoxColumn ValorVentaUnitarioSoles;
        private DataGridViewTextBoxColumn PrecioVentaBlister;
        private DataGridViewTextBoxColumn CantidadBlister;
        private DataGridViewTextBoxColumn PrecioVentaCaja;
        private DataGridViewTextBoxColumn CantidadCaja;
        private DataGridViewTextBoxColumn PrecioNormal;

        /// <summary>
        /// Category collection filled by CargarCategorias; each category also ends up as the Tag of
        /// its check button.
        /// </summary>
        private Categorias categorias = new Categorias();
        private String IdCategoria = String.Empty;

        private BindingSource bsArticulos = new BindingSource();
        private Articulos articulos = new Articulos();
        /// <summary>
        /// Sale being entered; CargarPersonaDefecto writes its IdPersonaCliente and CargarVenta
        /// replaces the whole object with a saved sale.
        /// </summary>
        private Venta venta = new Venta();
        /// <summary>
        /// Customer shown in the customer boxes; replaced together with venta in CargarVenta.
        /// </summary>
        private Persona cliente = new Persona();

        private DataTable tablaArticulos = new DataTable();
        private DataTable tablaArticulosCadena = new DataTable();

        /// <summary>
        /// Filled in IniciarDatos with the IdTipo of the PARCIAL entry in the
        /// TIPO_AFECTADO_NOTA_CREDITO group.
        /// </summary>
        private String IdTipoAfectadoNotaCredito = String.Empty;

        private AutoCompleteStringCollection listaArticulosNombre = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection listaArticulosCodigo = new AutoCompleteStringCollection();

        /// <summary>
        /// Taken from the server clock once, when the form instance is created, not from the local
        /// machine.
        /// </summary>
        DateTime fechaHoraUltimaValidacion = bravonorDbConnections.DefaultConnection.FechaHoraServidor;

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because IniciarDatos fills and wires the controls it
        /// creates.
        /// </summary>
        public frmRegistroVentaRetail()
        {
            InitializeComponent();
            IniciarDatos();
        }

        /// <summary>
        /// Runs the whole first-time setup in order: receipt types, currency, payment form and
        /// credit period, exchange rate, locals, sellers, default customer, categories, payment
        /// medium, the receipt-type buttons, then Nuevo.
        /// </summary>
        private void IniciarDatos()
        {
            tslImportar.Text = "F8:Cliente";
            tslExportar.Text = "F7: Nuevo Cliente";


            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.EstablecerDatosBotonExportar("F7:NuevoCliente", null);

            // Replaces the Comprobantes collection on the shared connected-local object with a
            // fresh one filtered by its IdLocal, so later code reading Variables.localConectado
            // sees this reloaded list.
            Variables.localConectado.Comprobantes = new LocalComprobantes();
            Variables.localConectado.Comprobantes.Buscar(new FiltroLocalComprobante
            {
                IdLocal = Variables.localConectado.IdLocal
            });
            cboTipoComprobante.LlenarCombo(Variables.localConectado.Comprobantes.Tabla, "IdTipoComprobante", "TipoComprobante", false);

            Tipos Moneda = new Tipos();
            Moneda.Buscar(new FiltroTipo() { Grupo = "MONEDA" });
            cboMoneda.LlenarCombo(Moneda.Tabla, "IdTipo", "Nombre", false);
            // Defaults are picked by display text, so if no row is named SOLES the value set by
            // LlenarCombo stays; the same holds for CONTADO, OTROS and EFECTIVO below.
            cboMoneda.Text = "SOLES";

            Tipos FormaPago = new Tipos();
            FormaPago.Buscar(new FiltroTipo() { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(FormaPago.Tabla, "IdTipo", "Nombre", false);
            cboFormaPago.Text = "CONTADO";

            Tipos PeriodoCredito = new Tipos();
            PeriodoCredito.Buscar(new FiltroTipo() { Grupo = "PERIODO_CREDITO" });
            cboPeriodoCredito.LlenarCombo(PeriodoCredito.Tabla, "IdTipo", "Nombre", false);
            cboPeriodoCredito.Text = "OTROS";

            // Reads dtpFechaEmision.Valor as it stands at this point, so the rate matches whatever
            // date the picker holds during setup.
            ObtenerTipoCambio();

            // ToList binds the combo to a separate list built from Variables.localesUsuario at
            // this moment.
            cboLocal.DataSource = Variables.localesUsuario.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            //Vendedores
            Vendedores vendedores = new Vendedores();
            vendedores.Buscar(new FiltroVendedor() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboVendedor.LlenarCombo(vendedores.Tabla, "IdVendedor", "Usuario", false);

            CargarPersonaDefecto();
            CargarCategorias();

            // Leaves one empty row at the end of the detail grid; CargarVenta adds the same
            // trailing row after loading saved lines.
            dtgDetalle.Rows.Add();

            Tipos medioPago = new Tipos();
            medioPago.Buscar(new FiltroTipo() { Grupo = "MEDIO_PAGO" });
            cboMedioPago.LlenarCombo(medioPago.Tabla, "IdTipo", "Nombre", false);
            cboMedioPago.Text = "EFECTIVO";

            tlpTiposComprobantes.RowCount = 0;
            // Integer division before the float conversion: with 3 receipt records each row gets
            // 33, not 33.33. The count covers every record of the local, not only the grouped sale
            // types, and zero records throws DivideByZeroException.
            float tamañoFilaTipoComprobante = 100 / Variables.localConectado.Comprobantes.Count;
            tlpTiposComprobantes.RowStyles.Clear();

            // Keeps only records whose type is in the TIPO_COMPROBANTE_VENTA group and groups by
            // type id and name, so a type with several records for this local still yields a
            // single button.
            foreach (var tiposComprobantes in Variables.localConectado.Comprobantes.Where(tcs => tcs.TipoComprobante.Grupo == "TIPO_COMPROBANTE_VENTA").GroupBy(tcs => new { tcs.IdTipoComprobante, tcs.TipoComprobante.Nombre }, (tcs) => tcs).Select(tiposComprobantes => tiposComprobantes))
            {
                // RowCount grows before the button is added, so RowCount - 1 is the index of the
                // row just created; the count was reset to 0 above so the first button lands in
                // row 0.
                tlpTiposComprobantes.RowCount++;

                KryptonButton button = new KryptonButton();
                button.Text = tiposComprobantes.Key.Nombre;
                // The Tag carries the IdTipoComprobante for btnTipoComprobante_Click to read.
                button.Tag = tiposComprobantes.Key.IdTipoComprobante;
                button.Dock = DockStyle.Fill;
                button.Click += btnTipoComprobante_Click;

                button.StateNormal.Content.ShortText.Color1 = Color.Red;
                button.StateCommon.Content.ShortText.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
                tlpTiposComprobantes.Controls.Add(button, 0, tlpTiposComprobantes.RowCount - 1);
                tlpTiposComprobantes.RowStyles.Add(new RowStyle { Height = tamañoFilaTipoComprobante, SizeType = SizeType.Percent });
            }

            grbTiposComprobantes.Width = 150;
            // Fifty pixels per button row, so three receipt types give a 150-pixel-high box.
            grbTiposComprobantes.Height = (50 * tlpTiposComprobantes.RowCount);

            // Uses the first ButtonSpec of each box; both customer boxes share btnLimpiar_Click,
            // while the article filter has its own handler.
            txtCliente.ButtonSpecs[0].Click += this.btnLimpiar_Click;
            txtDocumentoCliente.ButtonSpecs[0].Click += this.btnLimpiar_Click;
            txtFiltroArticulo.ButtonSpecs[0].Click += this.btnLimpiarFiltro_Click;

            // First throws InvalidOperationException if the type list has no PARCIAL entry in that
            // group, which stops the form from opening.
            IdTipoAfectadoNotaCredito = Variables.tipos.First(t => t.Grupo == "TIPO_AFECTADO_NOTA_CREDITO" && t.Nombre == "PARCIAL").IdTipo;

            // The calendar's today mark follows the server clock.
            dtpFechaEmision.CalendarTodayDate = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            this.EstableceTitulo("");

            // Called last, once every combo, grid and button above is in place.
            Nuevo();
        }

        /// <summary>
        /// Disables navPrincipal so only the receipt-type buttons can be used while the picker is
        /// shown; CargarVenta undoes both steps.
        /// </summary>
        private void MostrarTiposComprobantes()
        {
            this.navPrincipal.Enabled = false;
            this.grbTiposComprobantes.BringToFront();
            this.grbTiposComprobantes.Show();
            this.grbTiposComprobantes.Focus();
        }

        /// <summary>
        /// Looks up the DOLARES currency type, then the rate whose range starts and ends on the
        /// emission date, and takes ValorVenta of the first match. If either lookup returns
        /// nothing, nudValorCambio keeps its previous value.
        /// </summary>
        private void ObtenerTipoCambio()
        {
            Tipos Moneda = new Tipos();
            Moneda.Buscar(new FiltroTipo() { Grupo = "MONEDA", Nombre = "DOLARES" });

            if (Moneda.Count > 0)
            {
                TiposCambio tpCambio = new TiposCambio();
                tpCambio.Buscar(new FiltroTipocambio() { IdTipoMoneda = Moneda[0].IdTipo, FechaInicio = dtpFechaEmision.Valor, FechaFin = dtpFechaEmision.Valor });

                if (tpCambio.Count > 0)
                {
                    nudValorCambio.Value = tpCambio[0].ValorVenta;
                }
            }
        }

        /// <summary>
        /// Builds an 80x80 check button per category of the connected company and adds it both to
        /// the flow panel and to the check set, which lets only one category stay checked at a
        /// time.
        /// </summary>
        private void CargarCategorias()
        {
            categorias.Buscar(new FiltroCategoria {IdEmpresa = Variables.empresaConectada.IdEmpresa});

            foreach (Categoria categoria in categorias)
            {
                KryptonCheckButton kbtn = new KryptonCheckButton
                                                {
                                                    Name = categoria.IdCategoria,
                                                    Size = new Size(80, 80),
                                                    Margin =
                                                        new Padding
                                                            {All = 1}
                                                };


                kbtn.StateCommon.Content.ShortText.MultiLine = InheritBool.True;
                // DividirCadena is given a limit of 8 and the pieces are joined with newlines,
                // which MultiLine lets the button draw on several lines.
                List<string> textoEnLista = DividirCadena(categoria.Nombre, 8);
                kbtn.Text = String.Join("\n", textoEnLista);
                // ColorTranslator.FromHtml parses the stored color text, for example "#FF0000",
                // and throws if the text is not a color it understands.
                kbtn.StateCommon.Back.Color1 = ColorTranslator.FromHtml(categoria.Color);
                // Text color is derived from the background through Colores.Invertido so it
                // follows each category's color.
                kbtn.StateCommon.Content.ShortText.Color1 = BRAVONOR.Utility.Colores.Invertido(kbtn.StateCommon.Back.Color1);
                kbtn.StateCommon.Back.ColorStyle = PaletteColorStyle.Switch25;

                // A checked button turns white, marking the selected category.
                kbtn.StateCheckedNormal.Back.Color1 = Color.White;
                kbtn.StateCheckedNormal.Back.ColorStyle = PaletteColorStyle.Switch25;

                kbtn.Tag = categoria;

                ttpToolTip.SetToolTip(kbtn, categoria.Nombre);
                kbtn.Click += kbtnCategorias_Click;
                flpCategorias.Controls.Add(kbtn);
                kcksCheckSet.CheckButtons.Add(kbtn);
            }
        }

        /// <summary>
        /// Loads the customer whose id is stored in the PERSONA_DEFECTO_VENTA_RAPIDA configuration,
        /// and only if that person is a customer (EsCliente "S"). First throws if the configuration
        /// entry is missing; if no person matches, cliente and venta stay unchanged.
        /// </summary>
        private void CargarPersonaDefecto()
        {
            Personas personas = new Personas();
            personas.Buscar(new FiltroPersona { IdPersona = Variables.configuraciones.First(c => c.Codigo == "PERSONA_DEFECTO_VENTA_RAPIDA").Valor, EsCliente = "S" });

            if (personas.Count > 0)
            {
                cliente = personas[0];
                venta.IdPersonaCliente = cliente.IdPersona;
                txtCliente.Text = cliente.NombreCompleto;
                // Shown as the document-type abbreviation, a space, then the document number;
                // CargarVenta uses the same format.
                txtDocumentoCliente.Text = $"{cliente.TipoDocumento.Abreviatura} {cliente.Documento}";

                cboDireccion.LlenarCombo(personas[0].Direcciones.Tabla, "Item", "Direccion", false);
                // Runs after cliente is set, so it works with the default customer.
                ActualizaPrecioCliente();
            }

        }


        /// <summary>
        /// Muestra una venta guardada (frmListaVentasRetail.Editar) para corregirla: cliente, comprobante y lineas.
        /// El stock de cada linea suma lo que la propia venta desconto.
        /// </summary>
        public void CargarVenta(Venta ventaGuardada)
        {
            // The saved sale and its customer replace the form's working objects rather than being
            // copied into them.
            venta = ventaGuardada;
            cliente = venta.Cliente;
            txtCliente.Text = cliente.NombreCompleto;
            txtDocumentoCliente.Text = $"{cliente.TipoDocumento.Abreviatura} {cliente.Documento}";
            // The address combo is filled before its SelectedValue is set, otherwise the saved
            // address item could not be selected.
            cboDireccion.LlenarCombo(cliente.Direcciones.Tabla, "Item", "Direccion", false);
            cboDireccion.SelectedValue = venta.ItemPersonaClienteDireccion;
            cboTipoComprobante.SelectedValue = venta.IdTipoComprobante;
            cboSerie.SelectedValue = venta.Serie;
            txtCorrelativo.Text = venta.Correlativo;
            cboFormaPago.SelectedValue = venta.IdTipoFormaPago;
            // The receipt type comes from the saved sale, so the picker is closed and the
            // navigator re-enabled as after a manual choice.
            grbTiposComprobantes.Hide();
            navPrincipal.Enabled = true;

            dtgDetalle.Rows.Clear();
            foreach (VentaDetalle d in venta.Detalles)
            {
                AlmacenArticulos stock = new AlmacenArticulos();
                stock.Buscar(new FiltroAlmacenArticulo { IdEmpresa = venta.IdEmpresa, IdAlmacen = venta.IdAlmacen, IdArticulo = d.IdArticulo });
                // Stock column example: 5 available in the sale's warehouse plus 2 on this line
                // shows 7; with no stock record the base is 0 and it shows 2.
                // ValorVentaUnitarioSoles gets ValorVentaUnitario, the four blister and box values
                // get 0, and PrecioNormal gets PrecioVentaUnitario.
                dtgDetalle.Rows.Add(d.Item, d.IdArticulo, d.Articulo.CodigoInterno, d.Articulo.NombreCorto, d.CodigoAfectacion, d.Gratuito, (stock.Count > 0 ? stock[0].StockDisponible : 0) + d.Cantidad,
                    d.Cantidad, d.ValorCompraUnitario, d.PrecioCompraUnitario, d.ValorVentaUnitario, d.ValorDescuentoUnitario, d.PorcentajeDescuento, d.PrecioVentaUnitario,
                    d.ValorVentaTotal, d.ValorIGVTotal, d.Importe, d.Utilidad, d.ValorDescuento, Properties.Resources.Cancel_16x16, d.ValorVentaUnitario, 0, 0, 0, 0, d.PrecioVentaUnitario);
            }
            dtgDetalle.Rows.Add();
            // Amount paid is rebuilt as total plus change: a total of 45 with 5 change gives 50.
            nudPagaCon.Value = venta.MontoTotal + venta.Vuelto;
            // Totals are recomputed with "U" only after every line and the trailing empty row are
            // in the grid.
            CalcularTotal("U");
        }

        #endregion
    }
}
