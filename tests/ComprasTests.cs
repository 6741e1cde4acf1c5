/*
 * Tests the purchase screens against a reset database: saving cash and credit purchases, paying
 * installments from the payables list, rejecting a duplicate document, deleting from the purchase
 * list and loading a supplier's electronic invoice. Sesion fills Variables with minimal entities
 * and adds article A1 at 11.80 with a stock of 2. NuevaCompra builds a filled-in purchase form,
 * and CompraGuardada saves a purchase directly through the entity layer. Atender runs a blocking
 * action while a timer answers each message with Yes and passes any other modal dialog to a
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Compras;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Compras (jobs 27-29): registro al contado y al credito, lista, cuentas por pagar, CARGAR CPE.</summary>
    public class ComprasTests
    {
        /// <summary>
        /// A new instance per test resets the database and then rebuilds the session and the test
        /// article.
        /// </summary>
        public ComprasTests()
        {
            BaseDatos.Reiniciar();
            Sesion();
        }

        /// <summary>Lo que el login deja en Variables (aparte: Mono inicia Variables al compilar el metodo que la usa).</summary>
        private static void Sesion()
        {
            Variables.tipos.Buscar();
            Variables.configuraciones.Buscar(new FiltroConfiguracion { IdEmpresa = "0001" });
            // Company and user are bare entities holding only their ids; the local is loaded from
            // the database.
            Variables.empresaConectada = new Empresa { IdEmpresa = "0001" };
            Variables.usuarioConectado = new Usuario { IdUsuario = "0001" };
            Variables.localesUsuario = new Locales();
            Variables.localesUsuario.Buscar(new FiltroLocal { IdLocal = "0001" });
            Variables.localConectado = Variables.localesUsuario[0];
            Sql("INSERT INTO Articulo (IdArticulo,IdEmpresa,CodigoInterno,CodigoProveedor,NombreCorto,PrecioCompra) VALUES ('A1','0001','ARR01','P-ARR','ARROZ 5KG',11.80)");
            // A stock of 2 is the baseline that the purchase tests add to and return to.
            Sql("INSERT INTO AlmacenArticulo (IdAlmacen,IdArticulo,IdEmpresa,StockActual) VALUES ('0001','A1','0001',2)");
        }

        /// <summary>
        /// Returns the query result as a DataTable, so the tests can read rows and single values
        /// directly.
        /// </summary>
        private static DataTable Sql(string sql)
        {
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        private static void Llamar(object formulario, string metodo, params object[] argumentos)
        {
            formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulario, argumentos);
        }

        /// <summary>
        /// Calls an event handler the way a click would, with a null sender and empty event
        /// arguments.
        /// </summary>
        private static void Clic(object formulario, string boton)
        {
            Llamar(formulario, boton, null, EventArgs.Empty);
        }

        /// <summary>Ejecuta la accion contestando "Si" a cada mensaje (devuelve sus textos); otro dialogo modal va a 'dialogo'
        /// (fuera del Tick: el Timer de Mono no vuelve a disparar mientras su Tick corre).</summary>
        private static List<string> Atender(Action accion, Action<Form> dialogo = null)
        {
            var textos = new List<string>();
            var vistos = new HashSet<Form>();
            using (var reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && vistos.Add(f)).ToList())
                    {
                        // BeginInvoke queues the dialog callback on the UI thread so it runs after
                        // this tick returns, while the dialog's modal loop is still pumping.
                        if (f.GetType().Name != "VentanaMensaje") { f.BeginInvoke(dialogo, f); continue; }
                        textos.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        // Every message is answered Yes, both confirmations and plain notices.
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                reloj.Start();
                accion();
            }
            return textos;
        }

        /// <summary>frmRegistroCompra con FACTURA F001-correlativo, proveedor 0002 (por RUC + Tab) y 10 x ARROZ 11.80.</summary>
        private static frmRegistroCompra NuevaCompra(string correlativo)
        {
            var compra = new frmRegistroCompra();
            compra.Show();
            // The combo takes the document-type id, then serie, correlativo and the supplier's
            // RUC.
            Campo<ComboBox>(compra, "cboTipoComprobante").SelectedValue = "0020";
            Campo<System.Windows.Forms.Control>(compra, "txtSerie").Text = "F001";
            Campo<System.Windows.Forms.Control>(compra, "txtCorrelativo").Text = correlativo;
            Campo<System.Windows.Forms.Control>(compra, "txtProveedor").Text = "20100070970";
            // A Tab key press on the supplier box triggers the lookup of the supplier by the typed
            // RUC.
            Llamar(compra, "txtProveedor_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Tab));
            Llamar(compra, "AgregarArticulo", "A1");
            // The quantity is written straight into the cell without raising edit events, so
            // CalcularTotal is called next to bring the totals up to date: 10 x 11.80 = 118.
            Campo<DataGridView>(compra, "dtgDetalle")["Cantidad", 0].Value = 10m;
            Llamar(compra, "CalcularTotal", "C");
            return compra;
        }

        private static void CompraGuardada(string correlativo)
        {
            // The detail lines and header are saved without a form, giving the list and duplicate
            // tests an existing purchase of 118.
            var detalles = new CompraDetalles("");
            detalles.Agregar(new CompraDetalle { IdArticulo = "A1", Cantidad = 10, PrecioUnitario = 11.8m, Importe = 118 });
            new Compra
            {
                IdEmpresa = "0001", IdLocal = "0001", IdAlmacen = "0001", IdTipoComprobante = "0020", Serie = "F001", Correlativo = correlativo,
                FechaEmision = DateTime.Today, IdPersonaProveedor = "0002", IdTipoFormaPago = "0011", IdTipoEstadoPago = "0007", MontoTotal = 118, Detalles = detalles
            }.Guardar();
        }

        [Fact]
        public void CompraAlContadoGuardaSuPagoYSubeElStock()
        {
            using (var compra = NuevaCompra("123"))
            {
                // The payments dialog is saved as it opens, which records the full 118 as paid.
                Atender(() => Clic(compra, "btnPagos_Click"), d => Llamar(d, "Guardar"));
                Assert.Contains(Atender(() => Llamar(compra, "Guardar")), m => m.Contains("satisfactoriamente"));
            }
            DataRow fila = Sql("SELECT MontoTotal, MontoTotalIGV, Saldo, IdTipoEstadoPago FROM Compra").Rows.Cast<DataRow>().Single();
            // 118 includes 18 of tax (118 - 118 / 1.18 = 18), and nothing remains to pay.
            Assert.Equal(new object[] { 118m, 18m, 0m, "0007" }, fila.ItemArray);
            Assert.Equal(118m, Sql("SELECT SUM(Importe) FROM CompraPago").Rows[0][0]);
            // 2 + 10 received units = 12.
            Assert.Equal(12m, Sql("SELECT StockActual FROM AlmacenArticulo WHERE IdArticulo='A1'").Rows[0][0]);
        }

        [Fact]
        public void CompraAlCreditoEnDosCuotasSePagaUnaYQuedaUnaPendiente()
        {
            using (var compra = NuevaCompra("124"))
            {
                Campo<ComboBox>(compra, "cboFormaPago").SelectedValue = "0012";
                Atender(() => Clic(compra, "btnCuotas_Click"), d =>
                {
                    // The first installment gets 50; CellEndEdit on column 3 recomputes the
                    // installments before a second one is added for the remaining 118 - 50 = 68.
                    Campo<DataGridView>(d, "dtgCuotas")["Importe", 0].Value = 50m;
                    Llamar(d, "dtgCuotas_CellEndEdit", null, new DataGridViewCellEventArgs(3, 0));
                    Clic(d, "btnAgregarCuota_Click");
                    Llamar(d, "Guardar");
                });
                // Only the purchase's own messages are answered; the installments were already
                // saved by the callback above.
                Atender(() => Llamar(compra, "Guardar"));
            }

            using (var porPagar = new frmListaComprasPorPagar())
            {
                porPagar.Show();
                // Unchecking the due-date filter lists every pending installment, whatever its due
                // date.
                Campo<CheckBox>(porPagar, "chkFechaVencimiento").Checked = false;
                Llamar(porPagar, "Buscar");
                var grilla = Campo<DataGridView>(porPagar, "dtgCompras");
                Assert.Equal(new object[] { 50m, 68m }, grilla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Saldo"].Value));
                // Selecting row 0 makes the 50 installment the one that gets paid.
                grilla.CurrentCell = grilla["Proveedor", 0];
                // A payment is added in the payment dialog and saved, which settles that
                // installment in full.
                Atender(() => Clic(porPagar, "btnPagar_Click"), d => { Clic(d, "btnAgregarPago_Click"); Llamar(d, "Guardar"); });
                Assert.Equal(new[] { "CANCELADO 0", "PENDIENTE 68" }, grilla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EstadoPago"].Value + " " + Convert.ToDecimal(r.Cells["Saldo"].Value).ToString("0.##")));
                grilla.CurrentCell = grilla["Proveedor", 0];
                // Trying to pay the settled installment again produces only this message and opens
                // no dialog.
                Assert.Equal(new[] { "Cuota ya esta cancelada." }, Atender(() => Clic(porPagar, "btnPagar_Click")));
            }
            // La compra lleva el saldo de sus cuotas: la lista de compras lo muestra PARCIAL.
            Assert.Equal(new object[] { 68m, "0006" }, Sql("SELECT Saldo, IdTipoEstadoPago FROM Compra").Rows[0].ItemArray);
        }

        [Fact]
        public void DocumentoYaRegistradoSeRechaza()
        {
            // The same supplier and document are saved beforehand so that the form hits a
            // duplicate.
            CompraGuardada("00000125");
            using (var compra = NuevaCompra("125"))
            {
                Campo<ComboBox>(compra, "cboFormaPago").SelectedValue = "0012";
                // Leaving the correlativo field pads 125 to 00000125, which the duplicate message
                // shows.
                Clic(compra, "txtCorrelativo_Leave");
                // The duplicate warning comes up when the installments button is clicked; any
                // dialog that opens anyway is simply closed.
                var textos = Atender(() => Clic(compra, "btnCuotas_Click"), d => d.Close());
                Assert.Equal("Documento FACTURA F001-00000125 de proveedor RUC 20100070970 - PROVEEDORES VARIOS S.A., ya esta registrado", textos.Single());
            }
        }

        [Fact]
        public void ListaComprasBuscaYEliminaDevolviendoElStock()
        {
            CompraGuardada("00000126");
            using (var lista = new frmListaCompras())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                var grilla = Campo<DataGridView>(lista, "dtgCompras");
                Assert.Equal("FACTURA F001-00000126", grilla["Comprobante", 0].Value);
                grilla.CurrentCell = grilla["Comprobante", 0];
                // Deleting asks for confirmation first; Atender answers Yes and records the
                // question text.
                var textos = Atender(() => Llamar(lista, "Eliminar"));
                Assert.Equal("Desea eliminar Compra FACTURA F001-00000126 PROVEEDORES VARIOS S.A.?", textos[0]);
                Assert.Equal(0, grilla.Rows.Count);
            }
            // Deleting the purchase takes back its 10 units: 12 - 10 = 2.
            Assert.Equal(2m, Sql("SELECT StockActual FROM AlmacenArticulo WHERE IdArticulo='A1'").Rows[0][0]);
        }

        [Fact]
        public void CargarCpeLlenaSerieNumeroFechaYProveedor()
        {
            const string xml = @"<Invoice xmlns=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2""
 xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
 <cbc:ID>F001-00000777</cbc:ID><cbc:IssueDate>2024-03-15</cbc:IssueDate>
 <cac:AccountingSupplierParty><cac:Party><cac:PartyIdentification><cbc:ID schemeID=""6"">20100070970</cbc:ID></cac:PartyIdentification>
  <cac:PartyName><cbc:Name>PROVEEDORES VARIOS S.A.</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>
 <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode=""NIU"">4</cbc:InvoicedQuantity>
  <cac:PricingReference><cac:AlternativeConditionPrice><cbc:PriceAmount currencyID=""PEN"">11.80</cbc:PriceAmount></cac:AlternativeConditionPrice></cac:PricingReference>
  <cac:Item><cbc:Description>ARROZ EXTRA 5KG</cbc:Description><cac:SellersItemIdentification><cbc:ID>P-ARR</cbc:ID></cac:SellersItemIdentification></cac:Item></cac:InvoiceLine>
</Invoice>";
            using (var compra = new frmRegistroCompra())
            {
                compra.Show();
                // CargarDesdeFE takes the XML stream and a file name that follows the pattern
                // RUC-type-serie-number.
                Llamar(compra, "CargarDesdeFE", new MemoryStream(Encoding.UTF8.GetBytes(xml)), "20100070970-01-F001-00000777.xml");
                Assert.Equal("F001", Campo<System.Windows.Forms.Control>(compra, "txtSerie").Text);
                Assert.Equal("00000777", Campo<System.Windows.Forms.Control>(compra, "txtCorrelativo").Text);
                // The emission date comes from IssueDate; only the date part is compared.
                Assert.Equal(new DateTime(2024, 3, 15), Campo<DateTimePicker>(compra, "dtpFechaEmision").Value.Date);
                Assert.Equal("RUC 20100070970 - PROVEEDORES VARIOS S.A.", Campo<System.Windows.Forms.Control>(compra, "txtProveedor").Text);
                DataGridViewRow linea = Campo<DataGridView>(compra, "dtgDetalle").Rows.Cast<DataGridViewRow>().Last();
                // P-ARR is matched to article ARR01 through CodigoProveedor, and the amount is 4 x
                // 11.80 = 47.2.
                Assert.Equal(new object[] { "ARR01", 4m, 47.2m }, new[] { linea.Cells["CodigoInterno"].Value, linea.Cells["Cantidad"].Value, linea.Cells["Importe"].Value });
            }
            // Una boleta trae tambien sus lineas.
            using (var compra = new frmRegistroCompra())
            {
                compra.Show();
                // The file name's type segment changes to 03 and the serie to B001; the lines must
                // still load.
                Llamar(compra, "CargarDesdeFE", new MemoryStream(Encoding.UTF8.GetBytes(xml.Replace("F001", "B001"))), Path.Combine(Path.GetTempPath(), "FC", "20100070970-03-B001-00000777.xml")); // la carpeta no decide el tipo
                Assert.Equal("ARR01", Campo<DataGridView>(compra, "dtgDetalle").Rows.Cast<DataGridViewRow>().Last().Cells["CodigoInterno"].Value);
            }
        }
    }
}
