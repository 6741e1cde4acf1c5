/*
 * Drives the catalog screens through reflection against a freshly reset database. Each test opens
 * a form, fills its private controls with Poner, and invokes private handlers with Llamar while a
 * UI timer answers every modal dialog. It then checks the form's grids, or queries the tables
 * directly with Columna. Forms read the static Variables session, so the constructor's reset and
 * Sesion must finish before any form is built. Campo finds designer fields by exact name, so
 * renaming a field breaks these tests at run time, not at compile time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using ClosedXML.Excel;
using Xunit;
using Ctl = System.Windows.Forms.Control;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Catalogo: articulos, carga masiva, clases, familias, categorias, arbol, marcas, lista de precios.</summary>
    public class CatalogoTests
    {
        /// <summary>
        /// xUnit creates a new instance for each Fact, so every test starts from the reset data and
        /// a rebuilt session. The order matters because Sesion reads company 0001 from the database
        /// that Reiniciar has just restored.
        /// </summary>
        public CatalogoTests()
        {
            BaseDatos.Reiniciar();
            Sesion();
        }

        /// <summary>La sesion del seed como la dejan frmInicio y frmLogin (local 0001), con MULTI_PRECIOS y codigo autogenerado.</summary>
        private static void Sesion()
        {
            // The first result and its first local are indexed without any check. The test class
            // therefore relies on the reset data holding company 0001 with at least one local.
            Empresas empresas = new Empresas();
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            Variables.empresaConectada = empresas[0];
            Variables.localConectado = empresas[0].Locales[0];
            // localesUsuario is rebuilt so that it holds only the connected local.
            Variables.localesUsuario = new Locales();
            Variables.localesUsuario.Agregar(Variables.localConectado);
            // The type is resolved from the type table, so later tests compare against this
            // object's IdTipo rather than a fixed id.
            Variables.TipoPrecioPublico = Funciones.ObtenerTipo("TIPO_PRECIO", "PUBLICO");
            Variables.esMultiPrecios = Variables.esMultiAlmacen = Variables.esCodigoAutogenerado = true;
        }

        /// <summary>
        /// Reads a private instance field through reflection. An unknown name makes GetField return
        /// null, so the call throws NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Campo<T>(object f, string nombre)
        {
            return (T)f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>Escribe en el control: SelectedValue (combo), Value (numerico) o Text.</summary>
        private static void Poner(object f, string campo, object valor)
        {
            // The check order matters. A ComboBox gets SelectedValue, so the bound id is chosen
            // rather than the display text. A NumericUpDown goes through Convert.ToDecimal, so 2m
            // and 10 both work. Anything else must be a Control and valor must be a string, or the
            // casts throw.
            object control = Campo<object>(f, campo);
            if (control is ComboBox combo) combo.SelectedValue = valor;
            else if (control is NumericUpDown numero) numero.Value = Convert.ToDecimal(valor);
            else ((Ctl)control).Text = (string)valor;
        }

        /// <summary>
        /// Returns the row objects of the named grid. Writing to their cells writes to the grid
        /// itself, which the price and stock edits below rely on.
        /// </summary>
        private static DataGridViewRow[] Filas(object f, string grilla)
        {
            return Campo<DataGridView>(f, grilla).Rows.Cast<DataGridViewRow>().ToArray();
        }

        /// <summary>
        /// Depth-first walk that yields each child followed by its own descendants, so buttons and
        /// combos nested in panels are found. The parent itself is not included.
        /// </summary>
        private static IEnumerable<Ctl> Controles(Ctl padre)
        {
            return padre.Controls.Cast<Ctl>().SelectMany(h => new[] { h }.Concat(Controles(h)));
        }

        /// <summary>Ejecuta el metodo contestando Si a cada mensaje modal (devuelve sus textos); el dialogo de archivo de Mono recibe <paramref name="archivo"/>.</summary>
        private static List<string> Llamar(object f, string metodo, string archivo = null)
        {
            // Holds the text of each answered message box, in the order they appeared, for the
            // caller to compare with the expected dialogs.
            List<string> mensajes = new List<string>();
            // A WinForms Timer ticks on the UI thread. It can only fire while the invoked method
            // pumps messages, which a modal ShowDialog does, so each modal is answered about 100
            // ms after it opens. Disposing the timer at the end of the using stops further ticks.
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    // Only modals still waiting (DialogResult None) are handled, so a dialog
                    // answered on an earlier tick is not counted again. ToList copies the set
                    // because answering a form closes it and changes OpenForms.
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(m => m.Modal && m.DialogResult == DialogResult.None).ToList())
                    {
                        // A modal with a button labelled Open is treated as the file dialog. The
                        // path goes into its editable combo, Open is pressed, and no text is added
                        // to mensajes.
                        Button abrir = Controles(modal).OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                        if (abrir != null)
                        {
                            Controles(modal).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                            abrir.PerformClick();
                            continue;
                        }
                        // Joins only the dialog's direct Label texts with spaces. Labels nested
                        // deeper are not read here.
                        mensajes.Add(string.Join(" ", modal.Controls.OfType<Label>().Select(l => l.Text)));
                        // Setting DialogResult on a modal form closes it and returns Yes to the
                        // ShowDialog caller, so every confirmation is accepted.
                        modal.DialogResult = DialogResult.Yes;
                    }
                };
                reloj.Start();
                // A handler with parameters is treated as an event handler and receives null and
                // EventArgs.Empty; a parameterless method receives no arguments. Exceptions raised
                // inside come out wrapped in TargetInvocationException.
                MethodInfo metodoInfo = f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
                metodoInfo.Invoke(f, metodoInfo.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            }
            return mensajes;
        }

        private static object[] Columna(string sql)
        {
            // Returns the first column of each result row, in query order, as the provider's raw
            // objects. Tests either compare against objects or convert the values.
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql).Rows.Cast<DataRow>().Select(r => r[0]).ToArray();
        }

        /// <summary>
        /// Covers the whole article path. A category is saved directly, then the registration form
        /// is filled, saved and given a barcode. Finally the list form searches for the article,
        /// and the stored prices and stock are checked through the Articulos entity.
        /// </summary>
        [Fact]
        public void ArticuloGuardadoApareceEnLaListaConPrecioPorTipoYStockPorAlmacen()
        {
            Categoria categoria = new Categoria { IdEmpresa = "0001", Nombre = "GASEOSAS", Color = "White" };
            categoria.Guardar();
            using (frmRegistroArticulo registro = new frmRegistroArticulo())
            {
                registro.Show();
                Assert.Equal("000000", Campo<Ctl>(registro, "txtCodigoInterno").Text); // Correlativo 'Articulo' (0 en el seed)
                Poner(registro, "txtCodigoInterno", "GAS-001");
                Poner(registro, "txtNombreCorto", "INCA KOLA 500ML");
                Poner(registro, "cboUnidadMedida", Funciones.ObtenerTipo("UNIDAD_MEDIDA", "UNIDAD").IdTipo);
                Poner(registro, "cboCategoria", categoria.IdCategoria);
                Poner(registro, "nudPrecioCompra", 2m);
                DataGridViewRow[] precios = Filas(registro, "dtgPrecios");
                Assert.Equal(3, precios.Length); // 1 local x 3 tipos de precio
                // All three price rows get 3 through their cell values. The PUBLICO row is then
                // replaced by the pending edit below, so the checks expect 3 price rows, with
                // PUBLICO at 3.5.
                foreach (DataGridViewRow fila in precios) fila.Cells["PrecioVenta"].Value = 3m;
                // El precio PUBLICO queda escrito en la celda en edicion: Guardar lo confirma.
                DataGridView grilla = Campo<DataGridView>(registro, "dtgPrecios");
                // Selects the PrecioVenta cell of the PUBLICO row. Single throws if the grid has
                // no row, or more than one, for that type.
                grilla.CurrentCell = precios.Single(f => f.Cells["IdTipoPrecio"].Value.ToString() == Variables.TipoPrecioPublico.IdTipo).Cells["PrecioVenta"];
                grilla.BeginEdit(true);
                grilla.EditingControl.Text = "3.50";
                // The first stock row is expected to belong to Almacenes[0] of the connected
                // local, as the later Stocks check shows.
                Filas(registro, "dtgStock")[0].Cells["StockActual"].Value = 24m;

                // Exactly one message is expected. Any extra confirmation or validation text would
                // make the lists differ.
                Assert.Equal(new[] { "Se registro satisfactoriamente" }, Llamar(registro, "Guardar"));
                Llamar(registro, "GenerarCodigoBarras"); // Code128 de iTextSharp (SkiaSharp)
                Assert.NotNull(Campo<PictureBox>(registro, "pbxCodigoBarras").Image);
            }

            using (frmMantenimientoArticulo lista = new frmMantenimientoArticulo())
            {
                lista.Show();
                Poner(lista, "txtNombre", "inca");
                // The search text 'inca' must match INCA KOLA 500ML, and Single then requires
                // exactly one hit.
                Llamar(lista, "Buscar");
                DataGridViewRow fila = Filas(lista, "dtgArticulos").Single();
                Assert.Equal("GAS-001", fila.Cells["CodigoInterno"].Value);

                Articulos articulos = new Articulos();
                // Reloads the article from the database by its id instead of reading the grid, so
                // the checks see what Guardar stored.
                articulos.Buscar(new FiltroArticulo { IdArticulo = fila.Cells["IdArticulo"].Value.ToString() });
                Assert.Equal(3, articulos[0].Precios.Count);
                Assert.Equal(3.5m, articulos[0].Precios.Single(p => p.IdTipoPrecio == Variables.TipoPrecioPublico.IdTipo).PrecioVenta);
                Assert.Equal(24m, articulos[0].Stocks.Single(s => s.IdAlmacen == Variables.localConectado.Almacenes[0].IdAlmacen).StockActual);

                Llamar(lista, "Editar"); // cierra la ficha y vuelve a la fila editada
                Assert.Equal("GAS-001", Campo<DataGridView>(lista, "dtgArticulos").CurrentRow.Cells["CodigoInterno"].Value);
            }
        }

        /// <summary>
        /// Builds a two-row workbook and loads it through the bulk form's file dialog. The bulk
        /// load is expected to create the whole classification chain, the brand and both articles.
        /// </summary>
        [Fact]
        public void CargaMasivaDeDosFilasCreaClasificacionMarcaYArticulos()
        {
            // The file name is fixed in the temp folder, so SaveAs replaces any workbook left by
            // an earlier run.
            string libro = Path.Combine(Path.GetTempPath(), "syreza_masivo.xlsx");
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet hoja = wb.AddWorksheet("Articulos");
                // Only the first header cell is written. Row 1 is the header row and data starts
                // at row 2.
                hoja.Cell(1, 1).Value = "CodigoInterno";
                // Columnas en el orden de la grilla: codigos, nombres, descripcion, valores/precios, %, stock, lote, vence, marca, unidad, categoria, familia, clase.
                object[][] filas =
                {
                    new object[] { "CER-1", "P1", "PILSEN 630", "PILSEN 630ML", "", 4, 4.72, 5, 5.9, 25, 48, "N", "N", "BACKUS", "UNIDAD", "CERVEZAS", "ALCOHOLICAS", "BEBIDAS" },
                    new object[] { "CER-2", "P2", "CUSQUENA 620", "CUSQUENA 620ML", "", 4.5, 5.31, 5.5, 6.49, 22, 24, "N", "N", "BACKUS", "UNIDAD", "CERVEZAS", "ALCOHOLICAS", "BEBIDAS" }
                };
                // Array row f goes to sheet row f + 2 and element c to column c + 1. For example,
                // 'CER-2' lands in row 3, column 1.
                for (int f = 0; f < filas.Length; f++)
                    for (int c = 0; c < filas[f].Length; c++)
                        hoja.Cell(f + 2, c + 1).Value = filas[f][c];
                wb.SaveAs(libro);
            }

            using (frmRegistroArticulosMasivo masivo = new frmRegistroArticulosMasivo())
            {
                masivo.Show();
                // Buscar opens the file dialog, which Llamar fills with libro and confirms.
                Llamar(masivo, "Buscar", libro);
                // The confirmation text carries the row count, 2 here, and both dialogs are
                // answered Yes.
                Assert.Equal(new[] { "Desea crear 2 articulos de forma masiva", "Se termino carga inicial de Articulos" }, Llamar(masivo, "btnCargarData_Click"));
            }

            // UNION ALL returns one name per table in the order Clase, Familia, Categoria, Marca.
            // Each table must therefore hold exactly one row, even though both sheet rows repeat
            // BEBIDAS, ALCOHOLICAS, CERVEZAS and BACKUS.
            Assert.Equal(new object[] { "BEBIDAS", "ALCOHOLICAS", "CERVEZAS", "BACKUS" },
                Columna("SELECT Nombre FROM Clase UNION ALL SELECT Nombre FROM Familia UNION ALL SELECT Nombre FROM Categoria UNION ALL SELECT Nombre FROM Marca"));
            // Adding 0e0 turns the stored numbers into doubles, so CONCAT prints 5.9 without
            // trailing zeros. The joins give one line per article, price and stock. The two
            // expected lines therefore also prove one price row and one stock row per article:
            // 5.9/48 and 6.49/24, taken from the ninth and eleventh sheet columns.
            Assert.Equal(new object[] { "CER-1 5.9 48", "CER-2 6.49 24" }, Columna(
                "SELECT CONCAT(A.CodigoInterno,' ',0e0+P.PrecioVenta,' ',0e0+S.StockActual) FROM Articulo A JOIN ArticuloPrecio P ON P.IdArticulo=A.IdArticulo JOIN AlmacenArticulo S ON S.IdArticulo=A.IdArticulo ORDER BY 1"));
        }

        [Fact]
        public void ClaseSinNombreSeRechazaYConNombreApareceEnLaLista()
        {
            using (frmRegistroClase registro = new frmRegistroClase())
            {
                Assert.Equal(new[] { "Esriba Nombre" }, Llamar(registro, "Guardar"));
                // Checks that the rejected save inserted nothing.
                Assert.Empty(Columna("SELECT IdClase FROM Clase"));
                Poner(registro, "txtNombre", "LACTEOS");
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoClase lista = new frmMantenimientoClase())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                DataGridViewRow fila = Filas(lista, "dtgClases").Single();
                Assert.Equal("LACTEOS", fila.Cells["Nombre"].Value);
                // The colors are compared with ToArgb because Color equality also compares names,
                // so a named White and an unnamed ARGB white would not be equal.
                Assert.Equal(System.Drawing.Color.White.ToArgb(), fila.Cells["Color"].Style.BackColor.ToArgb());
            }
        }

        [Fact]
        public void FamiliaExigeClaseYSeListaConSuClase()
        {
            // The class is saved through the entity. Guardar fills IdClase, which is later
            // selected in cboClase.
            Clase clase = new Clase { IdEmpresa = "0001", Nombre = "BEBIDAS", Color = "White" };
            clase.Guardar();
            using (frmRegistroFamilia registro = new frmRegistroFamilia())
            {
                registro.Show();
                Poner(registro, "txtNombre", "GASEOSAS");
                Assert.Equal(new[] { "Seleccione Clase" }, Llamar(registro, "Guardar"));
                Poner(registro, "cboClase", clase.IdClase);
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoFamilia lista = new frmMantenimientoFamilia())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                // The list shows the class name, BEBIDAS, rather than its id.
                Assert.Equal("BEBIDAS", Filas(lista, "dtgFamilias").Single().Cells["Clase"].Value);
            }
        }

        [Fact]
        public void CategoriaExigeFamiliaYApareceEnLaListaYEnElArbol()
        {
            // The family is saved through the entity without a class, because this test only needs
            // a family id for the combo.
            Familia familia = new Familia { IdEmpresa = "0001", Nombre = "GASEOSAS", Color = "White" };
            familia.Guardar();
            using (frmRegistroCategoria registro = new frmRegistroCategoria())
            {
                registro.Show();
                Poner(registro, "txtNombre", "COLAS");
                Assert.Equal(new[] { "Seleccione Familia" }, Llamar(registro, "Guardar"));
                Poner(registro, "cboFamilia", familia.IdFamilia);
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoCategoria lista = new frmMantenimientoCategoria())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                Assert.Equal("GASEOSAS", Filas(lista, "dtgCategorias").Single().Cells["Familia"].Value);
            }
            using (frmMantenimientoClasificacionArticulos arbol = new frmMantenimientoClasificacionArticulos())
            {
                // The form is never shown, so the tree is already filled when the form is
                // constructed. Its first node is the CLASIFICACION root.
                TreeNode raiz = Campo<TreeView>(arbol, "tvwClasificacion").Nodes[0];
                Assert.Equal("CLASIFICACION", raiz.Text);
                // Single on the root's direct children means that COLAS is the only node one level
                // below the root.
                Assert.Equal("COLAS", raiz.Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        [Fact]
        public void MarcaSinNombreSeRechazaYSeEncuentraPorAbreviatura()
        {
            // The empty-name save must return its message, and the second save stores the name
            // with the abbreviation KO.
            using (frmRegistroMarca registro = new frmRegistroMarca())
            {
                Assert.Equal(new[] { "Escriba Nombre" }, Llamar(registro, "Guardar"));
                Poner(registro, "txtNombre", "COCA COLA COMPANY");
                Poner(registro, "txtAbreviatura", "KO");
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoMarca lista = new frmMantenimientoMarca())
            {
                lista.Show();
                // The list's txtNombre search also matches the abbreviation. KO appears nowhere in
                // COCA COLA COMPANY, so the hit can only come from the abbreviation.
                Poner(lista, "txtNombre", "KO");
                Llamar(lista, "Buscar");
                Assert.Equal("COCA COLA COMPANY", Filas(lista, "dtgMarcas").Single().Cells["Nombre"].Value);
            }
        }

        [Fact]
        public void AumentoDelDiezPorCientoEnLaListaDePreciosSeGuarda()
        {
            // One PUBLICO price of 2 for local 0001 is saved through the entity, so the price list
            // starts with a single row.
            Articulo articulo = new Articulo { IdEmpresa = "0001", CodigoInterno = "A1", NombreCorto = "AGUA 625ML", PrecioCompra = 1m, Precios = new ArticuloPrecios() };
            articulo.Precios.Agregar(new ArticuloPrecio { IdLocal = "0001", IdTipoPrecio = Variables.TipoPrecioPublico.IdTipo, PrecioVenta = 2m });
            articulo.Guardar();
            using (frmMantenimientoListaPrecio lista = new frmMantenimientoListaPrecio())
            {
                lista.Show();
                Poner(lista, "cboLocal", "0001");
                Llamar(lista, "Buscar");
                Campo<RadioButton>(lista, "krbtnPorcentaje").Checked = true;
                Poner(lista, "nudValorDescuento", 10m);
                // Percentage mode with value 10 turns 2.00 into 2.00 × 1.10 = 2.20, which is the
                // stored amount checked below.
                Llamar(lista, "btnAplicar_Click");
                Assert.Equal(new[] { "Desea grabar lista de precios?", "Se actualizaron precios" }, Llamar(lista, "Guardar"));
            }
            // Single also proves that saving inserted no extra price row.
            Assert.Equal(2.2m, Convert.ToDecimal(Columna("SELECT PrecioVenta FROM ArticuloPrecio").Single()));
        }

        [Fact]
        public void NavegadorMuestraElXmlComoTexto()
        {
            string xml = Path.Combine(Path.GetTempPath(), "syreza_cdr.xml");
            File.WriteAllText(xml, "<ApplicationResponse><ResponseCode>0</ResponseCode></ApplicationResponse>");
            // The navigator receives a local XML path and a title. The test expects the file's
            // markup as plain text in its only TextBox.
            using (frmNavegador navegador = new frmNavegador(xml, "CDR"))
            {
                Assert.Equal("CDR", navegador.Text);
                Assert.Contains("<ResponseCode>0</ResponseCode>", navegador.Controls.OfType<TextBox>().Single().Text);
            }
        }
    }
}
