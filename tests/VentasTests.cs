/*
 * Tests the sales forms by driving them through reflection, with no user input. For each test,
 * xUnit builds a new instance whose constructor resets the database and seeds it. The seed also
 * opens a cash shift and logs in through frmLogin. Control reads a form's private control fields
 * by name. Pulsar invokes a handler while a WinForms timer answers the modal dialogs it opens, and
 * collects the message texts into the innermost list of the shared textos stack. Each test then
 * checks the outcome through raw SQL (Sql, Valor, Stock), through print files written by the
 * printer stub (Tickets) and through the PDF viewer (CerrarVisor).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Ventas;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Ventas: venta rapida, ventas del turno, venta estandar, por cobrar y nota de credito.</summary>
    public class VentasTests
    {
        /// <summary>
        /// Tickets keeps only files written at or after this moment, so print jobs left by earlier
        /// tests in the shared folder are not counted.
        /// </summary>
        private readonly DateTime inicio = DateTime.Now.AddSeconds(-1);
        /// <summary>
        /// Modal forms the timer has already handled, so a dialog that stays open while its
        /// callback runs is not handled twice. It is static because nested Pulsar calls each run
        /// their own timer, and those timers must not act on the same form twice.
        /// </summary>
        private static readonly List<Form> atendidos = new List<Form>();
        /// <summary>
        /// Stack of message lists, one per active Pulsar call. The timer always writes to the last
        /// list, so a dialog raised inside a nested call is reported by that nested call.
        /// </summary>
        private static readonly List<List<string>> textos = new List<List<string>>();

        /// <summary>
        /// A fresh database and seed for every test, because xUnit creates one instance per test
        /// method.
        /// </summary>
        public VentasTests()
        {
            BaseDatos.Reiniciar();
            Datos();
        }

        /// <summary>Gaseosa 2.36 y galleta 1.18 (blister de 6 a 5.90) con stock 10 y 20, un cliente con RUC, turno aperturado y login.</summary>
        private static void Datos()
        {
            Sql("INSERT INTO Categoria (IdCategoria,IdEmpresa,Nombre,Color) VALUES ('9001','0001','BEBIDAS','#FF8000')");
            Sql("INSERT INTO Articulo (IdArticulo,IdEmpresa,IdTipoUnidadMedida,IdCategoria,CodigoInterno,NombreCorto) VALUES ('9001','0001','0060','9001','A1','GASEOSA 500ML'),('9002','0001','0060','9001','A2','GALLETA SODA')");
            // Price type 0052 matches the customer seeded below. The gaseosa sells at 2.36 (value
            // 2 plus 18%), and the galleta at 1.18 a unit or 5.90 for a pack of 6.
            Sql("INSERT INTO ArticuloPrecio (IdArticulo,IdLocal,IdTipoPrecio,IdEmpresa,ValorVenta,PrecioVenta,PrecioVentaBlister,CantidadBlister) VALUES ('9001','0001','0052','0001',2,2.36,0,0),('9002','0001','0052','0001',1,1.18,5.90,6)");
            Sql("INSERT INTO AlmacenArticulo (IdAlmacen,IdArticulo,IdEmpresa,StockActual) VALUES ('0001','9001','0001',10),('0001','9002','0001',20)");
            Sql("INSERT INTO Persona (IdPersona,IdEmpresa,IdTipoDocumento,Documento,Nombre,IdTipoPrecio,EsCliente) VALUES ('9001','0001','0056','20601234567','BODEGA EL SOL S.A.C.','0052','S')");
            Sql("INSERT INTO PersonaDireccion (IdPersona,Item,IdEmpresa,Direccion) VALUES ('9001',1,'0001','AV. SOL 100')");
            // The folder is created because frmRegistroVenta writes its VE_*.xml temporaries
            // there, and a later test reads them back.
            Variables.rutaTemporal = System.Configuration.ConfigurationManager.AppSettings["RutaTemporal"];
            Directory.CreateDirectory(Variables.rutaTemporal);

            // El turno como lo abre frmAperturaCierreCaja: APERTURADO, 100 soles.
            TurnoCaja turno = new TurnoCaja { IdEmpresa = "0001", IdLocal = "0001", IdEstacionTrabajo = "0001", IdUsuario = "0001", IdTipoEstado = "0003", FechaApertura = DateTime.Now };
            // The opening amount of currency 0001 is also its closing amount. The tests expect
            // each sale payment to be added to MontoCierre, so 100 becomes 111.80 after an 11.80
            // ticket.
            turno.Montos = new Entidades.Coleccion.TurnoCajaMontos(string.Empty);
            turno.Montos.Agregar(new TurnoCajaMonto { IdTipoMoneda = "0001", MontoApertura = 100, MontoCierre = 100 });
            turno.Montos.Agregar(new TurnoCajaMonto { IdTipoMoneda = "0002" });
            // The shift is persisted before login, so the session finds it already open.
            turno.Guardar();

            // frmLogin agrega sus columnas a esta tabla compartida una vez por proceso.
            BRAVONOR.SyreZa.Reportes.DatosComunes.tablaComun = new DataTable();
            // The login handler opens the main MDI form. Single fails unless exactly one was
            // opened, and disposing it leaves only the session state behind.
            using (frmLogin login = new frmLogin())
            {
                Control<TextBox>(login, "txtNombreUsuario").Text = "ADMIN";
                Control<TextBox>(login, "txtClave").Text = "admin";
                Pulsar(login, "btnIngresar_Click", null, EventArgs.Empty);
                Application.OpenForms.OfType<mdiPrincipal>().Single().Dispose();
            }
        }

        /// <summary>
        /// Runs any statement, including UPDATEs, with an empty parameter list and returns whatever
        /// table comes back.
        /// </summary>
        private static DataTable Sql(string sql)
        {
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, new List<bravonorParametro>(), "Q");
        }

        /// <summary>
        /// The first cell of the first row, as text. Decimal columns come back with four places,
        /// for example "11.8000", so the assertions compare strings in that form. The call throws
        /// if the query returns no rows.
        /// </summary>
        private static string Valor(string sql)
        {
            return Sql(sql).Rows[0][0].ToString();
        }

        private static string Stock()
        {
            // Stock of every article, ordered by id and separated by spaces. After seeding it is
            // "10.0000 20.0000".
            return Valor("SELECT GROUP_CONCAT(StockActual ORDER BY IdArticulo SEPARATOR ' ') FROM AlmacenArticulo");
        }

        private static T Control<T>(object formulario, string nombre)
        {
            // Reads a private instance field. A wrong name makes GetField return null, and the
            // call then fails with a NullReferenceException.
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        private static string Pulsar(object formulario, string metodo, params object[] argumentos)
        {
            return Pulsar(null, formulario, metodo, argumentos);
        }

        /// <summary>Llama al metodo contestando Si a los mensajes (devuelve sus textos); otro dialogo del programa va a dialogo, los demas se cierran.</summary>
        private static string Pulsar(Action<Form> dialogo, object formulario, string metodo, params object[] argumentos)
        {
            // This call's message list goes on top of the stack. Any dialog raised until the call
            // returns is written here, unless a nested Pulsar pushes its own list.
            List<string> propios = new List<string>();
            textos.Add(propios);
            // The timer only ticks while a message loop runs. That loop is the one of the modal
            // dialog the invoked method is blocked on, so dialogs are answered from inside that
            // loop.
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    // The list is snapshotted with ToList because closing forms changes OpenForms
                    // during the loop. Non-modal forms, such as the PDF viewer, are left open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !atendidos.Contains(f)).ToList())
                    {
                        // A PrintPreviewDialog is never marked as handled, so it is closed and
                        // recorded again on each tick it is still open.
                        if (!(f is PrintPreviewDialog)) atendidos.Add(f);
                        List<System.Windows.Forms.Control> hijos = Descendientes(f).ToList();
                        if (f.GetType().Name == "VentanaMensaje")
                        {
                            textos.Last().Add(string.Join(" ", hijos.OfType<Label>().Select(l => l.Text)));
                            // Setting DialogResult on a modal form closes it. Yes confirms
                            // questions, and OK dismisses plain notices.
                            f.DialogResult = hijos.OfType<IButtonControl>().Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                        }
                        else if (dialogo != null && (f.GetType().Namespace.StartsWith("BRAVONOR") || f.GetType().Name == "DialogForm"))
                            dialogo(f);
                        else
                        {
                            // Other modal forms are recorded by type name and closed. One test
                            // relies on this to find "PrintPreviewDialog" in the result.
                            textos.Last().Add(f.GetType().Name);
                            f.Close();
                        }
                    }
                };
                reloj.Start();
                try
                {
                    // Public is included so public methods such as CargarEntidad can also be
                    // driven. An exception thrown inside the target arrives wrapped in
                    // TargetInvocationException.
                    formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(formulario, argumentos);
                }
                finally
                {
                    // The list is removed even when the call throws, so the stack stays balanced
                    // for the next call.
                    textos.Remove(propios);
                }
            }
            // Message texts joined with " | ". The result is empty when no message window
            // appeared.
            return string.Join(" | ", propios);
        }

        private static IEnumerable<System.Windows.Forms.Control> Descendientes(System.Windows.Forms.Control c)
        {
            // Depth-first walk of the control tree: each child, then all of its descendants.
            return c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(h => new[] { h }.Concat(Descendientes(h)));
        }

        /// <summary>Pulsa el boton del tipo de comprobante (FACTURA, BOLETA, TICKET) de la venta rapida.</summary>
        private static void Elegir(frmRegistroVentaRetail pos, string tipo)
        {
            // The matching button is passed as the sender. Single fails if no button, or more than
            // one, carries that text.
            Pulsar(pos, "btnTipoComprobante_Click", Control<TableLayoutPanel>(pos, "tlpTiposComprobantes").Controls.OfType<Button>().Single(b => b.Text == tipo), EventArgs.Empty);
        }

        /// <summary>Venta rapida TICKET: 2 gaseosas (4.72) y 7 galletas (blister 5.90 + 1.18) pagadas con 20; el siguiente numero es 2.</summary>
        private static string VentaTicket()
        {
            using (frmRegistroVentaRetail pos = new frmRegistroVentaRetail())
            {
                Elegir(pos, "TICKET");
                // The first ticket of a freshly reset database is number 1.
                Assert.Equal("1", Control<TextBox>(pos, "txtCorrelativo").Text);
                Pulsar(pos, "AgregarArticulo", "9001");
                // Adding the same article again raises its quantity on the same line. The test
                // later expects only 2 detail rows.
                Pulsar(pos, "AgregarArticulo", "9001");
                Pulsar(pos, "AgregarArticulo", "9002");
                DataGridView detalle = Control<DataGridView>(pos, "dtgDetalle");
                detalle["Cantidad", 1].Value = 7m;
                // Recomputes the line amounts and totals with the "C" argument after the quantity
                // was changed directly in the grid.
                Pulsar(pos, "CalcularTotal", "C");
                // 7 galletas are one pack of 6 at 5.90 plus one unit at 1.18, which gives 7.08.
                // With 4.72 for the gaseosas the total is 11.80, so paying 20 leaves 8.20 change.
                Assert.Equal(7.08m, Math.Round(Convert.ToDecimal(detalle["Importe", 1].Value), 2));
                Control<NumericUpDown>(pos, "nudPagaCon").Value = 20;
                string mensajes = Pulsar(pos, "Guardar");
                // Choosing TICKET again reloads the correlative, which now shows the next number.
                Elegir(pos, "TICKET");
                Assert.Equal("2", Control<TextBox>(pos, "txtCorrelativo").Text);
                return mensajes;
            }
        }

        /// <summary>Trabajos de la impresora sustituta de esta prueba que contienen el texto (espera hasta cuantos).</summary>
        private List<string> Tickets(string texto, int cuantos = 1)
        {
            string carpeta = Path.Combine(BaseDatos.Raiz, "stubs", "servicios", "run", "tickets");
            List<string> trabajos = new List<string>();
            // Polls up to 50 times, 100 ms apart, until at least cuantos matching jobs exist. It
            // returns whatever it found, so the caller asserts the count.
            for (int i = 0; i < 50 && trabajos.Count < cuantos; i++, Thread.Sleep(100))
                trabajos = Directory.GetFiles(carpeta).Where(f => File.GetLastWriteTime(f) >= inicio).Select(File.ReadAllText).Where(t => t.Contains(texto)).ToList();
            return trabajos;
        }

        /// <summary>Nota de credito FC01 de BODEGA, DEVOLUCION POR ITEM de su factura, con los articulos por devolver.</summary>
        private static frmRegistroNotaCreditoCliente DevolucionPorItem()
        {
            frmRegistroNotaCreditoCliente nota = new frmRegistroNotaCreditoCliente();
            ComboBox comprobante = Control<ComboBox>(nota, "cboTipoComprobante");
            // The index is -1 when no series FC01 is listed, and that leaves the combo with no
            // selection.
            comprobante.SelectedIndex = comprobante.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Serie"].ToString() == "FC01");
            Control<TextBox>(nota, "txtCliente").Text = "BODEGA";
            // Tab on the customer box runs the customer lookup for the partial name "BODEGA".
            Pulsar(nota, "txtCliente_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Tab));
            // frmBusquedaVenta: buscar y doble clic en la venta.
            Pulsar(f =>
            {
                Pulsar(f, "Buscar");
                Pulsar(f, "dtgVentas_CellContentDoubleClick", null, null);
            }, nota, "btnBuscarComprobante_Click", null, EventArgs.Empty);
            // Un tipo cargado antes en el mismo formulario no deja su modo a la devolucion por item.
            Control<ComboBox>(nota, "cboTipoNotaCredito").Text = "DEVOLUCION TOTAL";
            Pulsar(nota, "btnAgregarArticulos_Click", null, EventArgs.Empty);
            Control<ComboBox>(nota, "cboTipoNotaCredito").Text = "DEVOLUCION POR ITEM";
            // The grid now lists the invoice lines with editable quantities. The notes are then
            // built from these lines.
            Pulsar(nota, "btnAgregarArticulos_Click", null, EventArgs.Empty);
            return nota;
        }

        /// <summary>El PDF que se mostro tiene sus paginas dibujadas.</summary>
        private static void CerrarVisor()
        {
            // Single asserts that exactly one viewer is open. Because the timer skips non-modal
            // forms, the viewer opened by saving is still there.
            frmVisorPDF visor = Application.OpenForms.OfType<frmVisorPDF>().Single();
            // The first control of the viewer holds one PictureBox per drawn page.
            Assert.NotEmpty(visor.Controls[0].Controls.OfType<PictureBox>());
            // Disposing the viewer lets the next CerrarVisor find only the viewer shown after it.
            visor.Dispose();
        }

        [Fact]
        public void VentaRapidaTicketGuardaBajaStockSumaAlTurnoEImprime()
        {
            Assert.Contains("Vuelto: 8.20", VentaTicket());
            // Series, number 1, total 11.80, and the payment state the program stores for a fully
            // paid ticket.
            Assert.Equal("T001 1 11.8000 0007", Valor("SELECT CONCAT_WS(' ',Serie,Correlativo,MontoTotal,IdTipoEstadoPago) FROM Venta"));
            Assert.Equal("2", Valor("SELECT COUNT(*) FROM VentaDetalle"));
            // The whole 11.80 is recorded as a payment of the active shift.
            Assert.Equal("11.8000", Valor("SELECT SUM(Importe) FROM VentaPago WHERE IdTurnoCaja='" + Variables.turnoCajaActiva.IdTurnoCaja + "'"));
            // Stock after the sale: 10 - 2 gaseosas and 20 - 7 galletas.
            Assert.Equal("8.0000 13.0000", Stock());
            Assert.Equal("2", Valor("SELECT CorrelativoActual FROM LocalComprobante WHERE Serie='T001'"));
            // Closing amount: 100 + 11.80.
            Assert.Equal(111.80m, Variables.turnoCajaActiva.Montos.Single(m => m.IdTipoMoneda == "0001").MontoCierre);
            Assert.Contains("GASEOSA 500ML", Tickets("T001-1").Single());
            CerrarVisor();

            // Al credito, un pago menor al total queda como pago por lo pagado; el resto es el saldo.
            using (frmRegistroVentaRetail pos = new frmRegistroVentaRetail())
            {
                Elegir(pos, "TICKET");
                Pulsar(pos, "AgregarArticulo", "9001");
                Control<ComboBox>(pos, "cboFormaPago").Text = "CREDITO";
                Control<NumericUpDown>(pos, "nudPagaCon").Value = 1;
                Pulsar(pos, "Guardar");
            }
            CerrarVisor();
            // A credit ticket for one gaseosa at 2.36, paid with 1, keeps a balance of 2.36 - 1 =
            // 1.36 and a payment of 1.
            Assert.Equal("1.3600 1.0000", Valor("SELECT CONCAT_WS(' ',V.Saldo,P.Importe) FROM Venta V JOIN VentaPago P ON P.IdVenta=V.IdVenta WHERE V.Correlativo='2'"));
            // Only the 1 actually paid reaches the shift: 111.80 + 1.
            Assert.Equal(112.80m, Variables.turnoCajaActiva.Montos.Single(m => m.IdTipoMoneda == "0001").MontoCierre);

            // Un ticket vacio no se guarda; un cliente cuyo tipo de precio no tiene precio del articulo lo agrega a 0.
            Sql("UPDATE Persona SET IdTipoPrecio='0053' WHERE IdPersona='0001'");
            using (frmRegistroVentaRetail pos = new frmRegistroVentaRetail())
            {
                Elegir(pos, "TICKET");
                // The empty-ticket guard shows a message and does not save.
                Assert.Contains("Debe agregar Articulos", Pulsar(pos, "Guardar"));
                Pulsar(pos, "AgregarArticulo", "9002");
                Assert.Equal(0m, Convert.ToDecimal(Control<DataGridView>(pos, "dtgDetalle")["Importe", 0].Value));
                // Con cantidad 0, escribir el importe no divide entre cero.
                Control<DataGridView>(pos, "dtgDetalle")["Cantidad", 0].Value = 0m;
                Pulsar(pos, "CalcularTotal", "T");
            }
            // Still two sales: neither the empty ticket nor the zero-price one was saved.
            Assert.Equal("2", Valor("SELECT COUNT(*) FROM Venta"));
        }

        [Fact]
        public void VentasDelTurnoListaReimprimeEditaYAnula()
        {
            VentaTicket();
            CerrarVisor();
            // The list is limited to the active shift, which holds the one ticket just sold.
            using (frmListaVentasRetail lista = new frmListaVentasRetail(Variables.turnoCajaActiva.IdTurnoCaja))
            {
                Pulsar(lista, "Buscar");
                Assert.Equal(1, Control<DataGridView>(lista, "dtgVentas").RowCount);

                // Editar opens the sale in a non-modal retail form, so the test finds it in
                // OpenForms afterwards.
                Pulsar(lista, "Editar");
                using (frmRegistroVentaRetail pos = Application.OpenForms.OfType<frmRegistroVentaRetail>().Single())
                {
                    Assert.Equal("GALLETA SODA", Control<DataGridView>(pos, "dtgDetalle")["Nombre", 1].Value);
                    Assert.Equal("1", Control<TextBox>(pos, "txtCorrelativo").Text);
                }

                Pulsar(lista, "Imprimir");
                CerrarVisor();
                // Reprinting writes a second job for T001-1, so the helper waits for two matching
                // files.
                Assert.Equal(2, Tickets("T001-1", 2).Count);

                // The confirmation is answered Yes by the timer. Deleting the sale returns its
                // stock.
                Assert.Contains("Desea eliminar Venta T001-1", Pulsar(lista, "Eliminar"));
                Assert.Equal(0, Control<DataGridView>(lista, "dtgVentas").RowCount);
            }
            Assert.Equal("10.0000 20.0000", Stock());

            // An empty TurnoCaja stands for no open shift, and Nuevo then refuses to start a sale.
            Variables.turnoCajaActiva = new TurnoCaja();
            using (frmListaVentasRetail lista = new frmListaVentasRetail())
                Assert.StartsWith("No existe caja aperturada.", Pulsar(lista, "Nuevo"));
        }

        [Fact]
        public void VentaAlCreditoApareceEnPorCobrarYUnCobroParcialDejaElSaldo()
        {
            Sql("UPDATE ArticuloPrecio SET ValorVenta=3.81, PrecioVenta=4.50 WHERE IdArticulo='9001'"); // 3.81 x 1.18 = 4.4958
            using (frmRegistroVenta registro = new frmRegistroVenta())
            {
                Control<ComboBox>(registro, "cboTipoComprobante").SelectedValue = "0022";
                Control<ComboBox>(registro, "cboMoneda").Text = "SOLES";
                Control<ComboBox>(registro, "cboFormaPago").Text = "CREDITO";
                Control<TextBox>(registro, "txtCliente").Text = "BODEGA";
                Pulsar(registro, "txtCliente_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Tab));
                DataGridView detalle = Control<DataGridView>(registro, "dtgDetalle");
                // The article is looked up by name when editing of the Nombre cell ends, which is
                // why the handler is called by hand.
                detalle.Rows.Add();
                detalle.CurrentCell = detalle["Nombre", 0];
                detalle.CurrentCell.Value = "GASEOSA 500ML";
                Pulsar(registro, "dtgDetalle_CellEndEdit", null, new DataGridViewCellEventArgs(detalle.Columns["Nombre"].Index, 0));
                detalle["Cantidad", 0].Value = "3";
                Pulsar(registro, "dtgDetalle_CellEndEdit", null, new DataGridViewCellEventArgs(detalle.Columns["Cantidad"].Index, 0));
                // The total is computed from the value with 18% added, not from PrecioVenta: 3 x
                // 4.4958 = 13.4874, which rounds to 13.49, whereas 3 x 4.50 would be 13.50.
                Assert.Contains("satisfactoriamente", Pulsar(registro, "Guardar"));
            }
            // Recuperar el temporal vuelve a calcular los totales; un descuento en dolares se mide contra el precio en dolares.
            string temporal = Directory.GetFiles(Variables.rutaTemporal, "VE_*.xml").OrderBy(File.GetLastWriteTime).Last();
            using (frmRegistroVenta registro = new frmRegistroVenta())
            {
                Control<TextBox>(registro, "txtCliente").Text = "BODEGA";
                Pulsar(registro, "txtCliente_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Tab));
                Pulsar(f =>
                {
                    // The callback types the file path into the open dialog's editable combo and
                    // presses Open.
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = temporal;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }, registro, "btnRecuperar_Click", null, EventArgs.Empty);
                Assert.Equal(13.49m, Control<NumericUpDown>(registro, "nudMontoTotal").Value);
                DataGridView detalle = Control<DataGridView>(registro, "dtgDetalle");
                detalle["ValorDescuentoUnitario", 0].Value = "0.1";
                Control<NumericUpDown>(registro, "nudValorCambio").Value = 3.5m;
                Control<ComboBox>(registro, "cboMoneda").Text = "DOLARES";
                // In dollars the unit value is 3.81 / 3.5 = 1.0886, so a discount of 0.1 is 0.1 /
                // 1.0886 = 9.19%.
                Assert.Equal(9.19m, Math.Round(Convert.ToDecimal(detalle["PorcentajeDescuento", 0].Value), 2)); // 0.1 de 3.81 / 3.5
                // Una linea sin precio tiene porcentaje 0 y no divide entre cero.
                detalle.Rows.Add(detalle.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                detalle["ValorVentaUnitarioSoles", 1].Value = "0";
                Pulsar(registro, "CalcularTotal");
                Assert.Equal(0m, Convert.ToDecimal(detalle["PorcentajeDescuento", 1].Value));
            }
            // Importe en centimos; el valor y el IGV de la linea son los de sus 3 unidades.
            Assert.Equal("13.4900 13.4900 0005", Valor("SELECT CONCAT_WS(' ',MontoTotal,Saldo,IdTipoEstadoPago) FROM Venta WHERE Serie='T001' AND Correlativo='1'"));
            // Value 3 x 3.81 = 11.43, and IGV 13.49 - 11.43 = 2.06.
            Assert.Equal("11.4300 2.0600", Valor("SELECT CONCAT_WS(' ',ValorVentaTotal,ValorIGVTotal) FROM VentaDetalle"));

            // Editar: el siguiente numero es el 2; la venta cargada guarda con su propio stock.
            using (frmRegistroVenta registro = new frmRegistroVenta())
            {
                Control<ComboBox>(registro, "cboTipoComprobante").SelectedValue = "0022";
                // Number 1 is taken, so the next ticket shows 2 before the existing sale is
                // loaded.
                Assert.Equal("2", Control<TextBox>(registro, "txtCorrelativo").Text);
                registro.CargarEntidad(Valor("SELECT IdVenta FROM Venta"));
                Assert.Contains("satisfactoriamente", Pulsar(registro, "Guardar"));
            }
            Assert.NotEmpty(Directory.GetFiles(Variables.rutaTemporal, "VE_*.xml"));

            using (frmListaVentas lista = new frmListaVentas())
            {
                Pulsar(lista, "Buscar");
                Assert.Equal(1, Control<DataGridView>(lista, "dtgVentas").RowCount);
                // The print preview is modal and not one of the program's forms, so the timer
                // closes it and records its type name.
                Assert.Contains("PrintPreviewDialog", Pulsar(lista, "Imprimir"));
            }

            using (frmListaVentasPorCobrar porCobrar = new frmListaVentasPorCobrar())
            {
                Control<CheckBox>(porCobrar, "chkFechaVencimiento").Checked = false;
                Pulsar(porCobrar, "Buscar");
                DataGridView grilla = Control<DataGridView>(porCobrar, "dtgVentas");
                // Before any payment, the whole total is still owed.
                Assert.Equal("13.4900", grilla["Saldo", 0].Value.ToString());

                string aviso = null;
                Pulsar(f =>
                {
                    NumericUpDown importe = Control<NumericUpDown>(f, "nudImporte");
                    importe.Value = 20;
                    // 20 is more than the 13.49 balance, so this first attempt yields the warning
                    // that is reused below.
                    aviso = Pulsar(f, "btnAgregarPago_Click", null, EventArgs.Empty);
                    importe.Value = 5;
                    Pulsar(f, "btnAgregarPago_Click", null, EventArgs.Empty);
                    // Cada importe cabe en el saldo, pero juntos lo superan.
                    importe.Value = 10;
                    // 10 alone fits in 13.49, but together with the 5 already added it makes 15,
                    // which exceeds the balance.
                    Assert.Equal(aviso, Pulsar(f, "btnAgregarPago_Click", null, EventArgs.Empty));
                    Pulsar(f, "Guardar");
                }, porCobrar, "btnCobrar_Click", null, EventArgs.Empty);
                Assert.Equal("El importe a pagar supera el saldo, porfavor corrija.", aviso);
                // Only the 5 was saved: 13.49 - 5 = 8.49, and the state becomes partial.
                Assert.Equal("8.4900 PARCIAL", grilla["Saldo", 0].Value + " " + grilla["EstadoPago", 0].Value);
            }
            // The payment made from the receivables list is tied to the active shift.
            Assert.Equal(Variables.turnoCajaActiva.IdTurnoCaja, Valor("SELECT IdTurnoCaja FROM VentaPago"));
        }

        [Fact]
        public void FacturaDeVentaRapidaPideRucYNotaDeCreditoDevuelveUnaUnidad()
        {
            using (frmRegistroVentaRetail pos = new frmRegistroVentaRetail())
            {
                Elegir(pos, "FACTURA");
                Pulsar(pos, "AgregarArticulo", "9001");
                Pulsar(pos, "AgregarArticulo", "9001");
                // The exact price of two gaseosas, 2 x 2.36.
                Control<NumericUpDown>(pos, "nudPagaCon").Value = 4.72m;
                Assert.Equal("El cliente debe tener RUC para generar una factura.", Pulsar(pos, "Guardar"));
                Control<TextBox>(pos, "txtDocumentoCliente").Text = "20601234567";
                // Return on the document box looks up the customer that holds this RUC.
                Pulsar(pos, "txtDocumento_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Return));
                // Sin la impresora de la factura falla despues de confirmar: se avisa, y guardar otra vez actualiza la misma venta.
                Sql("UPDATE Impresora SET IdImpresora='0009'");
                Assert.NotEmpty(Pulsar(pos, "Guardar"));
                Sql("UPDATE Impresora SET IdImpresora='0001'");
                Pulsar(pos, "Guardar");
            }
            // The failed print did not create a second sale: saving again updated the same one.
            Assert.Equal("1", Valor("SELECT COUNT(*) FROM Venta"));
            CerrarVisor();
            // Valor throws unless the invoice has both its PDF and its XML file ids.
            string idVenta = Valor("SELECT IdVenta FROM Venta WHERE Serie='F001' AND Correlativo='1' AND IdComprobanteArchivoPDF IS NOT NULL AND IdComprobanteArchivoXML IS NOT NULL");

            using (frmRegistroNotaCreditoCliente nota = DevolucionPorItem())
            {
                // Returns one of the two gaseosas invoiced.
                Control<DataGridView>(nota, "dtgDetalle")["Cantidad", 0].Value = 1m;
                Pulsar(nota, "CalcularTotal", "C");
                Pulsar(nota, "Guardar");
            }

            Assert.Equal("FC01-1 2.3600", Valor("SELECT CONCAT(Serie,'-',Correlativo,' ',MontoTotal) FROM NotaCreditoCliente WHERE IdComprobanteArchivoXML IS NOT NULL"));
            Assert.Equal("2.0000 0.3600", Valor("SELECT CONCAT_WS(' ',ValorVentaTotal,ValorIGVTotal) FROM NotaCreditoClienteDetalle")); // la unidad devuelta
            // The returned unit goes back to stock: 10 - 2 + 1 = 9.
            Assert.Equal("9.0000 20.0000", Stock());
            // The invoice line is marked as affected by a credit note, with 1 unit of the 2 still
            // returnable.
            Assert.Equal("0036 1.0000", Valor("SELECT CONCAT_WS(' ',IdTipoAfectadoNotaCredito,SaldoAfectadoNotaCredito) FROM VentaDetalle WHERE IdVenta='" + idVenta + "'"));
            Assert.Single(Tickets("FC01-1"));

            // La nota guardada se abre con su cantidad e importe en sus columnas.
            using (frmRegistroNotaCreditoCliente nota = new frmRegistroNotaCreditoCliente())
            {
                // Calling it through Pulsar lets the timer answer any dialog that loading raises.
                Pulsar(nota, "CargarEntidad", Valor("SELECT IdNotaCreditoCliente FROM NotaCreditoCliente"));
                DataGridViewRow linea = Control<DataGridView>(nota, "dtgDetalle").Rows[0];
                Assert.Equal(new[] { 1m, 2.36m }, new[] { Convert.ToDecimal(linea.Cells["Cantidad"].Value), Convert.ToDecimal(linea.Cells["Importe"].Value) });
            }

            // Una segunda nota lleva el numero siguiente y no devuelve mas de lo que queda.
            using (frmRegistroNotaCreditoCliente nota = DevolucionPorItem())
            {
                Assert.Equal("2", Control<TextBox>(nota, "txtCorrelativo").Text);
                DataGridView detalle = Control<DataGridView>(nota, "dtgDetalle");
                Assert.False(detalle.ReadOnly);
                detalle.CurrentCell = detalle["Cantidad", 0];
                detalle.CurrentCell.Value = 2m;
                // Only 1 unit is left on the invoice line, so asking to return 2 is refused when
                // the edit ends.
                Assert.StartsWith("La cantidad maxima a devolver es 1", Pulsar(nota, "dtgDetalle_CellEndEdit", null, new DataGridViewCellEventArgs(detalle.Columns["Cantidad"].Index, 0)));
            }
        }
    }
}
