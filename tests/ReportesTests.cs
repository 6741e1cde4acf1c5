/*
 * Tests the reporting screens against a fixed set of March movements. For each test, the
 * constructor resets the database and saves those movements through the entity classes. A test
 * opens a report form, sets its filters through reflection, runs its private Buscar, and reads the
 * DataTable bound to the named data source of the rpvVisor viewer. Every expected number follows
 * from the seeded quantities and prices, as traced in the comments below.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Reportes;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>
    /// Pantallas de Reportes sobre movimientos de marzo 2025: entrada (ACEITE 10, ARROZ 20) el 01, boleta del 05
    /// (ACEITE 2 x 15), compra del 10 (ARROZ 10 x 4, pagada el 12), factura del 20 (ACEITE 1 x 15 + ARROZ 5 x 6).
    /// </summary>
    public class ReportesTests
    {
        /// <summary>
        /// Kept so the guide test can print the entrada saved here by its IdEntrada.
        /// </summary>
        private readonly Entrada entrada;

        public ReportesTests()
        {
            BaseDatos.Reiniciar();
            entrada = Movimientos();
        }

        // Aparte del constructor: Mono inicializa Variables al compilar el metodo que la usa, y eso debe ocurrir
        // despues de que BaseDatos prepare la conexion.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Entrada Movimientos()
        {
            // The entity classes read the connected company, local and price type from Variables,
            // so these are set before anything is saved.
            Empresas empresas = new Empresas();
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            Variables.empresaConectada = empresas[0];
            Locales locales = new Locales();
            locales.Buscar(new FiltroLocal { IdLocal = "0001" });
            Variables.localConectado = locales[0];
            Variables.TipoPrecioPublico = new Tipo { IdTipo = "0052" };
            // Both articles have a purchase price, but only ACEITE gets a row in ArticuloPrecio.
            // Of the three visits, two fall in March and one in April, which the visits test
            // depends on.
            bravonorDbConnections.DefaultConnection.EjecutarConsulta("INSERT INTO Articulo (IdArticulo,IdEmpresa,IdTipoUnidadMedida,CodigoInterno,NombreCorto,PrecioCompra) VALUES " +
                "('0001','0001','0060','A1','ACEITE',10),('0002','0001','0060','B1','ARROZ',4);" +
                "INSERT INTO ArticuloPrecio (IdArticulo,IdLocal,IdTipoPrecio,IdEmpresa,PrecioVenta) VALUES ('0001','0001','0052','0001',15);" +
                "INSERT INTO VehiculoVisita (IdVehiculoVisita,IdEmpresa,IdLocal,IdPersonaCliente,Placa,FechaVisita) VALUES " +
                "('1','0001','0001','0001','ABC-123','2025-03-02'),('2','0001','0001','0001','XYZ-999','2025-03-09'),('3','0001','0001','0001','ABC-123','2025-04-01')");

            // The entrada adds stock of ACEITE 10 and ARROZ 20, the opening quantities for every
            // stock figure below.
            Entrada entrada = new Entrada { IdEmpresa = "0001", IdLocal = "0001", IdAlmacen = "0001", IdTipoComprobante = "0025", Serie = "0001", Correlativo = "1", Fecha = new DateTime(2025, 3, 1),
                Detalles = new EntradaDetalles() };
            entrada.Detalles.Agregar(new EntradaDetalle { IdArticulo = "0001", Cantidad = 10 });
            entrada.Detalles.Agregar(new EntradaDetalle { IdArticulo = "0002", Cantidad = 20 });
            entrada.Guardar();
            // Boleta: ACEITE 2 x 15 = 30.
            Vender(new DateTime(2025, 3, 5), "0021", "B001", ("0001", 2, 15));
            // Factura: ACEITE 1 x 15 + ARROZ 5 x 6 = 45, so March sales total 75.
            Vender(new DateTime(2025, 3, 20), "0020", "F001", ("0001", 1, 15), ("0002", 5, 6));

            // The purchase adds ARROZ 10 x 4 = 40. Its payment on the 12th is what the
            // payment-range test filters on.
            Compra compra = new Compra { IdEmpresa = "0001", IdLocal = "0001", IdAlmacen = "0001", IdTipoComprobante = "0020", Serie = "F010", Correlativo = "77",
                FechaEmision = new DateTime(2025, 3, 10), IdPersonaProveedor = "0002", IdTipoMoneda = "0001", MontoTotal = 40, Detalles = new CompraDetalles("") };
            compra.Detalles.Agregar(new CompraDetalle { IdArticulo = "0002", Cantidad = 10, PrecioUnitario = 4, Importe = 40 });
            compra.Guardar();
            new CompraPago { IdCompra = compra.IdCompra, NumeroCuota = 1, IdEmpresa = "0001", IdTipoMedioPago = "0017", Fecha = new DateTime(2025, 3, 12), Importe = 40 }.Guardar();
            return entrada;
        }

        private static void Vender(DateTime fecha, string idTipoComprobante, string serie, params (string articulo, decimal cantidad, decimal precio)[] lineas)
        {
            Venta venta = new Venta { IdEmpresa = "0001", IdUsuario = "0001", IdLocal = "0001", IdAlmacen = "0001", IdTipoComprobante = idTipoComprobante, Serie = serie,
                Correlativo = "1", FechaEmision = fecha, IdTipoMoneda = "0001", IdPersonaCliente = "0001", MontoTotal = lineas.Sum(l => l.cantidad * l.precio), Detalles = new VentaDetalles("") };
            foreach (var l in lineas)
                venta.Detalles.Agregar(new VentaDetalle { IdArticulo = l.articulo, Cantidad = l.cantidad, PrecioVentaUnitario = l.precio, Importe = l.cantidad * l.precio });
            venta.Guardar();
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            // Also searches public fields, so designer controls are found whether they are
            // declared private or public.
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(formulario);
        }

        private static void Pulsar(Form formulario, string metodo, params object[] argumentos)
        {
            formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulario, argumentos);
        }

        /// <summary>Fija los filtros del formulario, pulsa Buscar y devuelve las filas del origen del visor.</summary>
        private static DataTable Buscar(Form formulario, string origen, Action<Form> filtros = null)
        {
            // Filters are set before Buscar runs. Without them the form keeps its default values.
            filtros?.Invoke(formulario);
            Pulsar(formulario, "Buscar");
            // Single throws unless exactly one data source has the given name. The cast expects
            // that source to hold a DataTable.
            return (DataTable)Campo<ReportViewer>(formulario, "rpvVisor").LocalReport.DataSources.Single(d => d.Name == origen).Value;
        }

        /// <summary>Ejecuta la accion cerrando el mensaje modal que abra (como InicioTests); devuelve su texto.</summary>
        private static string CerrarMensaje(Action accion)
        {
            string texto = null;
            using (Timer reloj = new Timer { Interval = 100, Enabled = true })
            {
                reloj.Tick += (s, e) =>
                {
                    Form mensaje = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    // Each tick records the labels of the modal open at that moment, or null if
                    // none is open, and closes that modal. The timer is not stopped, so any later
                    // modal is closed as well.
                    texto = mensaje == null ? null : string.Join(" ", mensaje.Controls.OfType<Label>().Select(l => l.Text));
                    mensaje?.Close();
                };
                accion();
            }
            return texto;
        }

        private static Action<Form> Rango(int desde, int hasta)
        {
            // Both pickers are set to days of March 2025, the month of all seeded sales and
            // purchases.
            return f => { Campo<DateTimePicker>(f, "dtpFechaInicio").Value = new DateTime(2025, 3, desde); Campo<DateTimePicker>(f, "dtpFechaFin").Value = new DateTime(2025, 3, hasta); };
        }

        private static Action<Form> Periodo(int mes)
        {
            // The 15th is used because these forms filter by the month of the date.
            return f => Campo<DateTimePicker>(f, "dtpPeriodo").Value = new DateTime(2025, mes, 15);
        }

        private static object[] Columna(DataTable tabla, string columna)
        {
            // Decimal cells are rounded to two places, so computed figures compare equal to
            // literals such as 45m. Other values are returned unchanged.
            return tabla.Rows.Cast<DataRow>().Select(r => r[columna] is decimal d ? (object)decimal.Round(d, 2) : r[columna]).ToArray();
        }

        [Fact]
        public void VentasResumenFiltraPorTipoDeComprobante()
        {
            using (frmRptVentas f = new frmRptVentas())
            {
                // With the whole month and type "0020", only the factura F001-1 remains, with
                // total 45. The boleta is left out.
                DataTable ventas = Buscar(f, "Ventas", x => { Rango(1, 31)(x); Campo<ComboBox>(x, "cboTipoComprobante").SelectedValue = "0020"; });
                Assert.Equal(new object[] { "F001-1" }, Columna(ventas, "Numero"));
                Assert.Equal(new object[] { 45m }, Columna(ventas, "Total"));
                Assert.Equal("FACTURA", f.rpvVisor.LocalReport.GetParameters().Single(p => p.Name == "TipoComprobante").Values[0]);
            }
        }

        [Fact]
        public void VentasPorProductoDelUsuarioYRankingPonenPrimeroAlMasVendido()
        {
            using (frmRptVentasProductos f = new frmRptVentasProductos())
            {
                DataTable filas = Buscar(f, "VentasProductos", x => { Rango(1, 31)(x); Campo<ComboBox>(x, "cboUsuario").SelectedValue = "0001"; });
                // User "0001" sold ACEITE 2 + 1 = 3 and ARROZ 5.
                Assert.Equal(new object[] { "ACEITE", "ARROZ" }, Columna(filas, "Articulo"));
                Assert.Equal(new object[] { 3m, 5m }, Columna(filas, "Cantidad"));
            }
            using (frmRptRankingProductos f = new frmRptRankingProductos())
            {
                DataTable filas = Buscar(f, "RankingProductos", Rango(1, 31));
                // The ranking puts ARROZ (5 units) before ACEITE (3 units).
                Assert.Equal(new object[] { "ARROZ", "ACEITE" }, Columna(filas, "Articulo"));
            }
        }

        [Fact]
        public void VentasDiariasSumanElTotalDelMesYRegistroSunatLlevaLosCodigos()
        {
            using (frmVentasMensualDiarias f = new frmVentasMensualDiarias())
            {
                DataTable dias = Buscar(f, "VentasDiarias", Periodo(3));
                // Only the two days with sales appear, and their totals 30 + 45 add up to 75.
                Assert.Equal(new object[] { new DateTime(2025, 3, 5), new DateTime(2025, 3, 20) }, Columna(dias, "Fecha"));
                Assert.Equal(75m, Columna(dias, "Total").Cast<decimal>().Sum());
            }
            using (frmVentasSunat f = new frmVentasSunat())
            {
                DataTable registro = Buscar(f, "RegistroVentas", Periodo(3));
                // In the register, the boleta on the 5th carries code "03" and the factura on the
                // 20th carries "01".
                Assert.Equal(new object[] { "03", "01" }, Columna(registro, "TipoComprobante"));
            }
        }

        [Fact]
        public void ComprasYSusPagosDelRango()
        {
            using (frmRptCompras f = new frmRptCompras())
                Assert.Equal(new object[] { 40m }, Columna(Buscar(f, "Compras", Rango(1, 31)), "Total"));
            using (frmRptComprasPagos f = new frmRptComprasPagos())
            {
                DataTable pagos = Buscar(f, "ComprasPagos", Rango(11, 12));
                // The single payment, dated the 12th, falls within the 11th to 12th.
                Assert.Equal(new object[] { 40m }, Columna(pagos, "Importe"));
                // A range ending on the 11th leaves out the payment on the 12th.
                Assert.Empty(Buscar(f, "ComprasPagos", Rango(1, 11)).Rows);
            }
        }

        [Fact]
        public void EntradasSalidasYKardexMensualPorArticulo()
        {
            using (frmRptEntradasComprasProductos f = new frmRptEntradasComprasProductos())
                Assert.Equal(new object[] { 10m, 30m }, Columna(Buscar(f, "EntradaCompraProductos", Rango(1, 31)), "Total"));
            using (frmRptSalidasVentasProductos f = new frmRptSalidasVentasProductos())
                Assert.Equal(new object[] { 3m, 5m }, Columna(Buscar(f, "SalidaVentaProductos", Rango(1, 31)), "Ventas"));
            using (frmRptKardexMensual f = new frmRptKardexMensual())
            {
                DataTable marzo = Buscar(f, "KardexMensual", Periodo(3));
                Assert.Equal(new object[] { 10m, 30m }, Columna(marzo, "Entradas"));
                // Closing balance is entries minus sales: ACEITE 10 - 3 = 7, ARROZ 30 - 5 = 25.
                Assert.Equal(new object[] { 7m, 25m }, Columna(marzo, "SaldoFinal"));
                // April has no movements, so its opening balance equals March's closing balance.
                Assert.Equal(new object[] { 7m, 25m }, Columna(Buscar(f, "KardexMensual", Periodo(4)), "SaldoInicial"));
            }
        }

        [Fact]
        public void InventarioValorizadoYListaDePrecios()
        {
            using (frmRptInventarioValorizado f = new frmRptInventarioValorizado())
                Assert.Equal(new object[] { 70m, 100m }, Columna(Buscar(f, "InventarioValorizado"), "CostoTotal"));
            using (frmRptListaPrecioV1 f = new frmRptListaPrecioV1())
            {
                DataTable lista = Buscar(f, "ListaPrecio", x => Campo<CheckBox>(x, "chkSoloConStock").Checked = true);
                // Both articles have stock. ARROZ has no price row, so its sale price comes out as
                // 0.
                Assert.Equal(new object[] { 15m, 0m }, Columna(lista, "PrecioVenta"));
            }
        }

        [Fact]
        public void VisitasDeVehiculosPidenClienteYMuestranLasDelMes()
        {
            using (fmrRptClienteVehiculosVisita f = new fmrRptClienteVehiculosVisita())
            {
                // Without a client, Buscar only shows this message.
                Assert.Equal("Seleccione Cliente", CerrarMensaje(() => Pulsar(f, "Buscar")));
                TextBox cliente = Campo<TextBox>(f, "txtCliente");
                cliente.Text = "CLIENTES VARIOS";
                // Raising the Tab key event makes the form look up the client from the typed name.
                // The seeded visits belong to the client this name resolves to.
                Pulsar(f, "txtCliente_PreviewKeyDown", cliente, new PreviewKeyDownEventArgs(Keys.Tab));
                // The April visit is excluded, leaving the two March plates.
                Assert.Equal(new object[] { "ABC-123", "XYZ-999" }, Columna(Buscar(f, "VehiculoVisita", Periodo(3)), "Placa"));
            }
        }

        [Fact]
        public void GuiaDeEntradaSeVeEnElVisorYSaleEnPdf()
        {
            // Builds the guide report for the saved entrada. The same LocalReport is later
            // rendered after the viewer is disposed.
            LocalReport guia = new ReporteFramework().GuiaEntradaImpresion(entrada.IdEntrada);
            using (frmVisorReporte visor = new frmVisorReporte("Guia de Entrada 0001-1", guia))
            {
                DataTable detalle = (DataTable)visor.rpvVisor.LocalReport.DataSources.Single(d => d.Name == "EntradaDetalle").Value;
                Assert.Equal(new object[] { "ACEITE", "ARROZ" }, Columna(detalle, "Articulo"));
                // The report's first parameter carries the entrada id.
                Assert.Equal(entrada.IdEntrada, visor.rpvVisor.LocalReport.GetParameters()[0].Values[0]);
            }
            // PDF output starts with the "%PDF" header, which is checked here on the first four
            // bytes.
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(guia.Render("PDF"), 0, 4));
        }
    }
}
