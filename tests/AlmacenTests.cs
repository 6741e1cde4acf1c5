/*
 * Tests the warehouse screens end to end by driving real WinForms forms against a freshly reset
 * database. Each test seeds rows, opens a form, writes into its private controls and calls its
 * private handlers through reflection. It answers the modal dialogs those handlers raise, then
 * checks the grids and the StockActual left in AlmacenArticulo. The constructor builds the shared
 * starting point: article A001 with stock 10 and a matching opening balance for the month, a
 * second local and warehouse, and the static session in Variables. Responder keeps the blocking
 * handlers moving: a timer answers file dialogs, message boxes and other modal forms while the
 * action runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using BRAVONOR.DataBase;
using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.FE.Core.UBL2_1.Comun;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Almacen;
using ClosedXML.Excel;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    // Pantallas de stock: lista de stock, kardex, entradas, salidas, traslados, actualizacion y carga inicial.
    public class AlmacenTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test method, so each test starts from the same
        /// reset database and the same session.
        /// </summary>
        public AlmacenTests()
        {
            // The reset must run first, because the inserts below and Sesion both read and write
            // the database it recreates.
            BaseDatos.Reiniciar();
            // Articulo 0001 (A001, proveedor PRV-1) con 10 (saldo inicial del mes) en el almacen 0001; local 0002 con almacen 0002.
            Sql("INSERT INTO Articulo (IdArticulo,IdEmpresa,IdTipoUnidadMedida,CodigoInterno,CodigoProveedor,NombreCorto) VALUES ('0001','0001','0060','A001','PRV-1','ARROZ 1KG')",
                "UPDATE Correlativo SET UltimoGenerado=2 WHERE NombreTabla IN ('ARTICULO','LOCAL','ALMACEN')",
                "INSERT INTO AlmacenArticulo (IdAlmacen,IdArticulo,IdEmpresa,StockActual,StockMinimo) VALUES ('0001','0001','0001',10,2)",
                "INSERT INTO KardexResumenMensual (Periodo,IdAlmacen,IdArticulo,IdEmpresa,CantidadInicial) VALUES (DATE_FORMAT(NOW(),'%Y%m'),'0001','0001','0001',10)",
                "INSERT INTO Local (IdLocal,IdEmpresa,Nombre,Activo) VALUES ('0002','0001','NORTE','S')",
                "INSERT INTO Almacen (IdAlmacen,IdEmpresa,IdLocal,Nombre) VALUES ('0002','0001','0002','ALMACEN NORTE')");
            // Sesion runs after the inserts and fills the static Variables that the forms read
            // when they open.
            Sesion();
        }

        // Aparte del constructor: Mono inicializa Variables (y con ello la conexion) al compilar el metodo que la usa.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Sesion()
        {
            // La sesion que deja frmLogin: empresa, local, usuario, tipos y configuraciones.
            Empresas empresas = new Empresas();
            // empresas[0] throws if the search finds no company 0001, so a broken seed fails here
            // rather than inside a form.
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            Variables.empresaConectada = empresas[0];
            // First throws if company 0001 has no local 0001. Local 0002, inserted above, is not
            // the connected one, which lets it serve as the receiving local in the transfer test.
            Variables.localConectado = empresas[0].Locales.First(l => l.IdLocal == "0001");
            // The user's locals are limited to the connected one.
            Variables.localesUsuario = new Locales();
            Variables.localesUsuario.Agregar(Variables.localConectado);
            Usuarios usuarios = new Usuarios();
            usuarios.Buscar(new FiltroUsuario { IdUsuario = "0001" });
            Variables.usuarioConectado = usuarios[0];
            // Tipos are loaded before the lookup below, which throws if no PUBLICO entry exists in
            // the TIPO_PRECIO group.
            Variables.tipos.Buscar();
            Variables.TipoPrecioPublico = Variables.tipos.First(t => t.Grupo == "TIPO_PRECIO" && t.Nombre == "PUBLICO");
            Variables.configuraciones.Buscar(new FiltroConfiguracion { IdEmpresa = "0001" });
        }

        /// <summary>
        /// Statements run one at a time in the given order, so a later statement can rely on rows
        /// that an earlier one inserted.
        /// </summary>
        private static void Sql(params string[] instrucciones) => Array.ForEach(instrucciones, i => bravonorDbConnections.DefaultConnection.EjecutarConsulta(i));

        /// <summary>
        /// Reads StockActual for an article identified by CodigoInterno rather than by id. Rows[0]
        /// throws when the warehouse has no row for that code. The almacen and code are pasted into
        /// the SQL text, so only the test's own literals are passed.
        /// </summary>
        private static decimal Stock(string idAlmacen, string codigo = "A001") => Convert.ToDecimal(bravonorDbConnections.DefaultConnection.ObtenerDataTable(
            $"SELECT StockActual FROM AlmacenArticulo AA JOIN Articulo A ON A.IdArticulo=AA.IdArticulo WHERE IdAlmacen='{idAlmacen}' AND CodigoInterno='{codigo}'").Rows[0][0]);

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and
        /// GetValue then throws; a wrong T fails the cast.
        /// </summary>
        private static T Campo<T>(object formulario, string nombre) => (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        /// <summary>
        /// Writes through the Control base class, so it works the same on a TextBox, a ComboBox or
        /// any other control.
        /// </summary>
        private static void Escribir(object formulario, string nombre, string texto) => Campo<System.Windows.Forms.Control>(formulario, nombre).Text = texto;
        /// <summary>
        /// The kardex form shows its movements only through the grid's DataSource, which the tests
        /// read as a DataTable.
        /// </summary>
        private static DataTable Kardex(frmKardexArticulo kardex) => (DataTable)Campo<DataGridView>(kardex, "dtgKardex").DataSource;
        /// <summary>
        /// Invokes a private instance handler. The arguments must match its parameters, and any
        /// exception it throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Llamar(object formulario, string metodo, params object[] argumentos) =>
            formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulario, argumentos);

        // Ejecuta la accion contestando los modales: archivo -> ruta y Open; mensaje -> su boton por defecto
        // (Si en las preguntas); otro -> revisar y cerrar. Devuelve los textos de los mensajes.
        private static List<string> Responder(Action accion, string ruta = null, Action<Form> revisar = null)
        {
            // Message texts are kept in the order the dialogs were seen, one entry per message
            // box.
            List<string> mensajes = new List<string>();
            // HashSet.Add returns false for a form already seen, so the filter below both selects
            // new modal forms and records them, and no dialog is answered twice.
            HashSet<Form> atendidos = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread's message loop, which a modal ShowDialog
            // keeps pumping. Its ticks therefore still fire while accion is blocked inside a
            // dialog, and they check every 150 ms.
            using (Timer reloj = new Timer { Interval = 150 })
            {
                reloj.Tick += (s, e) =>
                {
                    // ToList snapshots the open forms first, because answering or closing a form
                    // changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && atendidos.Add(f)).ToList())
                    {
                        // A form whose type is named DialogForm is taken as the file dialog: its
                        // editable combo receives ruta and Open is clicked. When ruta is null, an
                        // empty name is submitted.
                        if (f.GetType().Name == "DialogForm")
                        {
                            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                        else if (f.AcceptButton != null)
                        {
                            // Forms that have an AcceptButton are taken as message boxes. Their
                            // labels are joined with spaces into one text, and the default
                            // button's result ends the modal loop, which answers Yes to questions.
                            mensajes.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                            f.DialogResult = f.AcceptButton.DialogResult;
                        }
                        else
                        {
                            // Any other modal form goes to revisar while it is still open, so its
                            // grid can be read before it is closed. When revisar is null, this
                            // throws inside the tick.
                            revisar(f);
                            f.Close();
                        }
                    }
                };
                // The timer starts before accion because accion blocks until its dialogs are
                // answered. Leaving the using block disposes the timer, so no tick outlives this
                // call.
                reloj.Start();
                accion();
            }
            return mensajes;
        }

        /// <summary>
        /// Performs a real cell edit so that the grid's own parsing and end-edit handlers run,
        /// which assigning Value directly would bypass.
        /// </summary>
        private static void Editar(DataGridView grilla, int fila, string columna, object valor)
        {
            // The current cell must be set first; otherwise BeginEdit opens whichever cell happens
            // to have focus.
            grilla.CurrentCell = grilla.Rows[fila].Cells[columna];
            grilla.BeginEdit(true);
            // EditingControl exists only after BeginEdit. The value is entered as text, for
            // example 3 becomes "3".
            grilla.EditingControl.Text = valor.ToString();
            // EndEdit commits the typed text and fires the grid's end-edit events, which is where
            // the forms look up the typed code.
            grilla.EndEdit();
        }

        [Fact]
        public void ListaDeStockAbreElKardexDelArticuloConSusMovimientos()
        {
            // A minimum of 20 puts the stock that remains after the exit, 9, below the minimum, so
            // the row must be painted in a warning color.
            Sql("UPDATE AlmacenArticulo SET StockMinimo=20 WHERE IdArticulo='0001'");
            // The exit is saved through the entity layer, without a form, so that the list and the
            // kardex have a movement to show.
            Salida salida = new Salida { IdEmpresa = "0001", IdLocal = "0001", IdAlmacen = "0001", IdTipoComprobante = "0026", Serie = "0001", Correlativo = "00000007", IdTipoOperacionSunat = "0033", Fecha = DateTime.Now };
            salida.Detalles = new SalidaDetalles();
            salida.Detalles.Agregar(new SalidaDetalle { IdArticulo = "0001", Cantidad = 1 });
            // Saving takes one unit out of warehouse 0001, so the stock goes from 10 to 9.
            salida.Guardar();

            using (frmListaArticulosStock lista = new frmListaArticulosStock())
            {
                // Show creates the form's controls and runs its load logic before the private
                // fields are used.
                lista.Show();
                Escribir(lista, "txtCodigoInterno", "A001");
                // Buscar filters by the code typed into txtCodigoInterno, so a single row is
                // expected.
                Llamar(lista, "Buscar");
                DataGridView grilla = Campo<DataGridView>(lista, "dtgStock");
                Assert.Equal(1, grilla.Rows.Count);
                // 10 from the constructor minus the 1 unit of the exit gives 9.
                Assert.Equal(9m, Convert.ToDecimal(grilla.Rows[0].Cells["StockActual"].Value));
                // Stock disponible en o bajo el minimo: fila en rojo.
                Assert.NotEqual(System.Drawing.Color.White, grilla.Rows[0].DefaultCellStyle.BackColor);

                // The kardex opens as a modal form that Responder closes, so its table must be
                // captured in revisar while the form is still open.
                DataTable kardex = null;
                // Simulates a double-click on the VerMovimentos column of row 0, which opens the
                // kardex for that article.
                Responder(() => Llamar(lista, "dtgStock_CellContentDoubleClick", grilla, new DataGridViewCellEventArgs(grilla.Columns["VerMovimentos"].Index, 0)),
                    revisar: f => kardex = Kardex((frmKardexArticulo)f));
                // The first row comes from the KardexResumenMensual opening balance of 10, and the
                // second row is the exit saved above.
                Assert.Equal(new[] { "SALDO INICIAL", "MERMA" }, kardex.Rows.Cast<DataRow>().Select(r => r["Operacion"].ToString()));
                Assert.Equal("GUIA SALIDA 0001-00000007", kardex.Rows[1]["Documento"]);
                // The exit is shown as a negative quantity, and the running balance is 10 - 1 = 9.
                Assert.Equal(-1m, Convert.ToDecimal(kardex.Rows[1]["CantidadOperacion"]));
                Assert.Equal(9m, Convert.ToDecimal(kardex.Rows[1]["CantidadFinal"]));
            }
        }

        /// <summary>
        /// Disposes every open report viewer so that none stays in Application.OpenForms and
        /// disturbs later checks.
        /// </summary>
        private static void CerrarVisor() => Application.OpenForms.OfType<frmVisorReporte>().ToList().ForEach(v => v.Dispose());

        [Fact]
        public void EntradaDesdeElXmlDelProveedorSubeElStockYSaleEnElKardex()
        {
            // Factura UBL del proveedor: 5 unidades de su codigo PRV-1.
            string archivo = Path.Combine(Path.GetTempPath(), "cpe-" + Guid.NewGuid().ToString("N") + ".xml");
            // Builds the supplier invoice in memory with one line of 5 units at 3.50.
            FacturaV2_1 factura = new FacturaV2_1 { ID = new ID { Text = "F001-00000123" }, InvoiceLine = new List<InvoiceLine> { new InvoiceLine {
                ID = new ID { Text = "1" }, InvoicedQuantity = new InvoicedQuantity { UnitCode = "NIU", Text = "5" },
                PricingReference = new PricingReference { AlternativeConditionPrice = new AlternativeConditionPrice { PriceAmount = new PriceAmount { CurrencyID = "PEN", Text = "3.50" } } },
                Item = new Item { Description = "ARROZ EXTRA 1KG", SellersItemIdentification = new SellersItemIdentification { ID = new ID { Text = "PRV-1" } } } } } };
            // A second file holds the same invoice with a code that matches no article.
            string desconocido = Path.ChangeExtension(archivo, ".desconocido.xml");
            // The same invoice object is reused: the item code is set before each write, so the
            // unknown file gets PRV-9 and the main file gets PRV-1.
            foreach (string codigo in new[] { "PRV-9", "PRV-1" })
                using (FileStream flujo = File.Create(codigo == "PRV-1" ? archivo : desconocido))
                {
                    factura.InvoiceLine[0].Item.SellersItemIdentification.ID.Text = codigo;
                    // XmlSerializer writes the UBL object to the file that the file dialog will
                    // later pick.
                    new XmlSerializer(typeof(FacturaV2_1)).Serialize(flujo, factura);
                }

            using (frmRegistroEntrada entrada = new frmRegistroEntrada())
            {
                entrada.Show();
                // Solo lineas sin articulo conocido: no hay nada que guardar.
                Responder(() => Llamar(entrada, "bsnCargarFE_Click", null, EventArgs.Empty), desconocido);
                // After loading only unmatched lines, Guardar must refuse with exactly this one
                // message and save nothing.
                Assert.Equal(new[] { "Debe agregar Articulos" }, Responder(() => Llamar(entrada, "Guardar")));
                // Removes whatever the first load left in the grid, so the second load starts
                // empty.
                Campo<DataGridView>(entrada, "dtgDetalle").Rows.Clear();
                Responder(() => Llamar(entrada, "bsnCargarFE_Click", null, EventArgs.Empty), archivo);
                // The line matched article 0001 through the CodigoProveedor PRV-1 inserted by the
                // constructor.
                Assert.Equal("0001", Campo<DataGridView>(entrada, "dtgDetalle").Rows[0].Cells["IdArticulo"].Value);
                // Single also checks that saving raised exactly one message.
                Assert.Contains("satisfactoriamente", Responder(() => Llamar(entrada, "Guardar")).Single());
                // Saving opens exactly one report viewer, which is closed before the stock is
                // checked.
                Assert.Single(Application.OpenForms.OfType<frmVisorReporte>());
                CerrarVisor();
            }
            // 10 + 5 received units = 15.
            Assert.Equal(15m, Stock("0001"));

            // The kardex form takes the article entity and the warehouse id, so the article is
            // loaded first.
            Articulos articulos = new Articulos();
            articulos.Buscar(new FiltroArticulo { IdArticulo = "0001" });
            using (frmKardexArticulo kardex = new frmKardexArticulo(articulos[0], "0001"))
            {
                DataTable filas = Kardex(kardex);
                // The entry shows as COMPRA after the opening balance, adding 5 for a final 15.
                Assert.Equal(new[] { "SALDO INICIAL", "COMPRA" }, filas.Rows.Cast<DataRow>().Select(r => r["Operacion"].ToString()));
                Assert.Equal(5m, Convert.ToDecimal(filas.Rows[1]["CantidadOperacion"]));
                Assert.Equal(15m, Convert.ToDecimal(filas.Rows[1]["CantidadFinal"]));
            }
        }

        [Fact]
        public void SalidaBajaElStockYAnularlaDesdeSuListaLoDevuelve()
        {
            using (frmRegistroSalida salida = new frmRegistroSalida())
            {
                salida.Show();
                // The form opens with this operation type preselected.
                Assert.Equal("0032", Campo<ComboBox>(salida, "cboTipoOperacionSunat").SelectedValue); // DEVOLUCIÓN
                // Clearing the client triggers the validation asserted on the next line.
                Escribir(salida, "txtCliente", "");
                Assert.Equal(new[] { "Escriba Cliente" }, Responder(() => Llamar(salida, "Guardar")));
                // Nuevo resets the form; the list later shows CLIENTES VARIOS, so the client is
                // filled in again.
                Llamar(salida, "Nuevo");
                DataGridView grilla = Campo<DataGridView>(salida, "dtgDetalle");
                // The code is entered before the quantity so that the row already refers to
                // article A001 when the quantity is committed.
                Editar(grilla, 0, "CodigoInterno", "A001");
                Editar(grilla, 0, "Cantidad", 3);
                // Three units out: the stock becomes 10 - 3 = 7.
                Assert.Contains("satisfactoriamente", Responder(() => Llamar(salida, "Guardar")).Single());
                CerrarVisor();
                // Volver a abrirla desde la busqueda reemplaza las lineas de la grilla.
                salida.CargarEntidad(bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT IdSalida FROM Salida").Rows[0][0].ToString());
                // Only one non-new row remains, so loading replaces the existing lines rather than
                // appending to them.
                Assert.Single(grilla.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
            }
            Assert.Equal(7m, Stock("0001"));

            using (frmListaSalidas lista = new frmListaSalidas())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                // The expected client text, with its two trailing spaces, is what the list builds
                // for this exit.
                Assert.Equal("CLIENTES VARIOS  ", Campo<DataGridView>(lista, "dtgSalidas").Rows[0].Cells["Cliente"].Value);
                // Only the last message is checked; the confirmation question before it is
                // answered Yes by Responder.
                Assert.Contains("Se elimino", Responder(() => Llamar(lista, "Eliminar")).Last());
                Assert.Equal(0, Campo<DataGridView>(lista, "dtgSalidas").Rows.Count);
            }
            // Deleting the exit returns its 3 units: 7 + 3 = 10.
            Assert.Equal(10m, Stock("0001"));
        }

        [Fact]
        public void TrasladoMueveStockEntreAlmacenesYRechazaElMismoLocal()
        {
            // El local de entrada tiene dos usuarios; el traslado lo recibe el segundo.
            Sql("INSERT INTO Usuario (IdUsuario,IdEmpresa,IdPersona,Nombre,Activo) VALUES ('0002','0001','0003','ALMACENERO','S')",
                "INSERT INTO UsuarioLocal (IdUsuario,IdLocal,IdEmpresa,IdPerfil) VALUES ('0001','0002','0001','0001'),('0002','0002','0001','0001')");
            // A pipe-separated text file is offered to the loader in place of an XML.
            string texto = Path.Combine(Path.GetTempPath(), "guia-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(texto, "T001-00000001|A001|4");
            using (frmRegistroTraslado traslado = new frmRegistroTraslado())
            {
                traslado.Show();
                // Un TXT que ofrece el filtro no es un XML: se avisa el error.
                Assert.Single(Responder(() => Llamar(traslado, "bsnCargarFE_Click", null, EventArgs.Empty), texto));
                Escribir(traslado, "txtSerie", "T001");
                Escribir(traslado, "txtCorrelativo", "00000001");
                DataGridView grilla = Campo<DataGridView>(traslado, "dtgDetalle");
                Editar(grilla, 0, "Nombre", "ARROZ");
                Editar(grilla, 0, "Cantidad", 4);

                // Choosing 0001, the connected local, as the receiving local must be refused
                // before anything is saved.
                Campo<ComboBox>(traslado, "cboLocalEntrada").SelectedValue = "0001";
                Assert.Equal(new[] { "Local de Entrada no puede ser igual a Local de Salida" }, Responder(() => Llamar(traslado, "Guardar")));
                // The refused save left the stock at 10.
                Assert.Equal(10m, Stock("0001"));

                Campo<ComboBox>(traslado, "cboLocalEntrada").SelectedValue = "0002";
                // The receiving user is chosen among those linked to local 0002 by the inserts
                // above.
                Campo<ComboBox>(traslado, "cboUsuarioEntrada").SelectedValue = "0002";
                Assert.Contains("satisfactoriamente", Responder(() => Llamar(traslado, "Guardar")).Single());
            }
            using (frmRegistroTraslado traslado = new frmRegistroTraslado())
            {
                // A new form loads the saved transfer, to show that the chosen receiving user was
                // stored and not just kept in the combo.
                traslado.CargarEntidad(bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT IdTraslado FROM Traslado").Rows[0][0].ToString());
                Assert.Equal("0002", Campo<ComboBox>(traslado, "cboUsuarioEntrada").SelectedValue);
            }
            // 4 units move from warehouse 0001 (10 - 4 = 6) to warehouse 0002 (0 + 4 = 4).
            Assert.Equal(6m, Stock("0001"));
            Assert.Equal(4m, Stock("0002"));
        }

        [Fact]
        public void ActualizarStockPoneElStockDeUnaTablaCopiadaDeExcel()
        {
            // A SpreadsheetML table with two rows for the same code A001, with amounts 7.5 and 2.
            string hoja = "<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Hoja1\"><Table>" +
                "<Row><Cell><Data ss:Type=\"String\">A001</Data></Cell><Cell><Data ss:Type=\"Number\">7.5</Data></Cell></Row>" +
                "<Row><Cell><Data ss:Type=\"String\">A001</Data></Cell><Cell><Data ss:Type=\"Number\">2</Data></Cell></Row></Table></Worksheet></Workbook>\0";
            DataObject datos = new DataObject();
            // Stored under the "XML Spreadsheet" clipboard format as a stream of UTF-8 bytes.
            datos.SetData("XML Spreadsheet", new MemoryStream(Encoding.UTF8.GetBytes(hoja)));
            Clipboard.SetDataObject(datos, true);

            using (frmActualizarStock actualizar = new frmActualizarStock())
            {
                actualizar.Show();
                // With an empty grid, Guardar refuses with this single message.
                Assert.Equal(new[] { "Ingrese articulos" }, Responder(() => Llamar(actualizar, "Guardar")));
                // Importar reads the table from the clipboard set above.
                Llamar(actualizar, "Importar");
                // The Stock column shows the article's current stock of 10, not an amount from the
                // pasted table.
                Assert.Equal(10m, Convert.ToDecimal(Campo<DataGridView>(actualizar, "dtgDetalle").Rows[0].Cells["Stock"].Value));
                // Only the last message is checked, since saving may ask a question first.
                Assert.Contains("satisfactoriamente", Responder(() => Llamar(actualizar, "Guardar")).Last());
            }
            // El codigo repetido suma su cantidad.
            Assert.Equal(9.5m, Stock("0001"));
        }

        [Fact]
        public void CargaInicialCreaLosArticulosDeLaHojaConSuStockInicial()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "carga-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // One data row of 30 values in the column order the load grid expects; the 24 in
            // position 20 becomes the stock checked at the end.
            object[] fila = { "B100", "LECHE 400G", "LECHE EVAPORADA", "LATA", 2, 2.36, 3, 3.54, 50, 0, 0, 0, 0, 30, 35.4, 12, 40, 5, 100, 24, "N", "N", 0, "GLORIA", "LATA", "LACTEOS", "ABARROTES", "ALIMENTOS", "S", "10121800" };
            using (XLWorkbook libro = new XLWorkbook())
            {
                // The first row holds only a header cell and the data goes in row 2, because the
                // loader skips the first row.
                IXLWorksheet hoja = libro.Worksheets.Add("Articulos");
                // Fila 1: cabecera (se salta); fila 2 en el orden de las columnas de la grilla.
                hoja.Cell(1, 1).Value = "CodigoInterno";
                // Columns in ClosedXML start at 1, so value i goes in column i + 1.
                for (int i = 0; i < fila.Length; i++)
                    hoja.Cell(2, i + 1).Value = fila[i];
                libro.SaveAs(archivo);
            }

            using (frmCargaInicialArticulos carga = new frmCargaInicialArticulos())
            {
                carga.Show();
                // Buscar opens a file dialog, which Responder answers with the saved workbook.
                Responder(() => Llamar(carga, "Buscar"), archivo);
                // The header row is skipped, so the grid holds the single data row.
                Assert.Equal(1, Campo<DataGridView>(carga, "dtgData").Rows.Count);
                List<string> mensajes = Responder(() =>
                {
                    // The load keeps running after the click handler returns and hides pnlCargando
                    // when it finishes. DoEvents keeps pumping messages so the load can complete
                    // and the timer can answer its final message.
                    Llamar(carga, "btnCargarData_Click", null, EventArgs.Empty);
                    while (Campo<System.Windows.Forms.Control>(carga, "pnlCargando").Visible) Application.DoEvents();
                });
                // Exactly one message, the completion notice, is expected.
                Assert.Equal(new[] { "Se termino carga inicial de Articulos" }, mensajes);
            }
            Articulos articulos = new Articulos();
            articulos.Buscar(new FiltroArticulo { CodigoInterno = "B100" });
            Assert.Equal("LECHE 400G", articulos.Single().NombreCorto);
            // The new article starts with a stock of 24 in warehouse 0001.
            Assert.Equal(24m, Stock("0001", "B100"));
            // LATA appears twice in the row, yet only one UNIDAD_MEDIDA tipo with that name exists
            // afterwards.
            Assert.Equal(1, new Tipos().Buscar(new FiltroTipo { Grupo = "UNIDAD_MEDIDA", Nombre = "LATA" }));
            // This constructor takes the article id; the first kardex row carries the initial 24.
            using (frmKardexArticulo kardex = new frmKardexArticulo(articulos[0].IdArticulo, "0001"))
                Assert.Equal(24m, Convert.ToDecimal(Kardex(kardex).Rows[0]["CantidadFinal"]));
        }
    }
}
