using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using ClosedXML.Excel;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Catalogo (issue 6): articulos, carga masiva, clases, familias, categorias, arbol, marcas, lista de precios.</summary>
    public class CatalogoTests
    {
        public CatalogoTests()
        {
            BaseDatos.Reiniciar();
            Sesion();
        }

        private static void Sesion()
        {
            // La sesion del seed como la deja frmLogin (empresa, local 0001 con su almacen) y frmInicio (tipo PUBLICO).
            Empresas empresas = new Empresas();
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            Variables.empresaConectada = empresas[0];
            Variables.localConectado = Variables.empresaConectada.Locales[0];
            Variables.localesUsuario = new Locales();
            Variables.localesUsuario.Agregar(Variables.localConectado);
            Variables.TipoPrecioPublico = Funciones.ObtenerTipo("TIPO_PRECIO", "PUBLICO");
            Variables.esMultiPrecios = true;
            Variables.esMultiAlmacen = true;
            Variables.esCodigoAutogenerado = true;
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        private static IEnumerable<System.Windows.Forms.Control> Controles(System.Windows.Forms.Control padre)
        {
            foreach (System.Windows.Forms.Control hijo in padre.Controls)
            {
                yield return hijo;
                foreach (System.Windows.Forms.Control nieto in Controles(hijo)) yield return nieto;
            }
        }

        /// <summary>
        /// Ejecuta el metodo contestando Si a cada mensaje modal (devuelve sus textos); un dialogo de
        /// archivo de Mono recibe la ruta <paramref name="archivo"/> y se abre.
        /// </summary>
        private static List<string> Llamar(object formulario, string metodo, string archivo = null)
        {
            List<string> mensajes = new List<string>();
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        List<System.Windows.Forms.Control> controles = Controles(modal).ToList();
                        Button abrir = controles.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                        if (abrir != null)
                        {
                            controles.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                            abrir.PerformClick();
                            continue;
                        }
                        mensajes.Add(string.Join(" ", modal.Controls.OfType<Label>().Select(l => l.Text)));
                        modal.DialogResult = DialogResult.Yes;
                    }
                };
                reloj.Start();
                MethodInfo m = formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
                m.Invoke(formulario, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            }
            return mensajes;
        }

        private static DataTable Tabla(string sql)
        {
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
        }

        private static Categoria NuevaCategoria(string nombre)
        {
            Categoria categoria = new Categoria { IdEmpresa = "0001", Nombre = nombre, Color = "White" };
            categoria.Guardar();
            return categoria;
        }

        [Fact]
        public void ArticuloGuardadoApareceEnLaListaConPrecioPorTipoYStockPorAlmacen()
        {
            string idCategoria = NuevaCategoria("GASEOSAS").IdCategoria;
            using (frmRegistroArticulo registro = new frmRegistroArticulo())
            {
                registro.Show();
                // Codigo autogenerado desde Correlativo 'Articulo' (0 en el seed).
                Assert.Equal("000000", Campo<BRAVONORKryptonTextBox>(registro, "txtCodigoInterno").Text);
                Campo<BRAVONORKryptonTextBox>(registro, "txtCodigoInterno").Text = "GAS-001";
                Campo<BRAVONORKryptonTextBox>(registro, "txtNombreCorto").Text = "INCA KOLA 500ML";
                Campo<BRAVONORKryptonComboBox>(registro, "cboUnidadMedida").SelectedValue = Funciones.ObtenerTipo("UNIDAD_MEDIDA", "UNIDAD").IdTipo;
                Campo<BRAVONORKryptonComboBox>(registro, "cboCategoria").SelectedValue = idCategoria;
                Campo<BRAVONORKryptonNumericUpDown>(registro, "nudPrecioCompra").Value = 2m;
                BRAVONORKryptonDataGridView precios = Campo<BRAVONORKryptonDataGridView>(registro, "dtgPrecios");
                Assert.Equal(3, precios.Rows.Count); // 1 local x 3 tipos de precio
                foreach (DataGridViewRow fila in precios.Rows)
                    fila.Cells["PrecioVenta"].Value = 3m;
                // El precio PUBLICO se escribe en la celda y queda en edicion: Guardar lo confirma.
                precios.CurrentCell = precios.Rows.Cast<DataGridViewRow>().Single(f => f.Cells["IdTipoPrecio"].Value.ToString() == Variables.TipoPrecioPublico.IdTipo).Cells["PrecioVenta"];
                precios.BeginEdit(true);
                precios.EditingControl.Text = "3.50";
                Campo<BRAVONORKryptonDataGridView>(registro, "dtgStock").Rows[0].Cells["StockActual"].Value = 24m;

                Assert.Equal(new[] { "Se registro satisfactoriamente" }, Llamar(registro, "Guardar"));
                Llamar(registro, "GenerarCodigoBarras");
                Assert.NotNull(Campo<PictureBox>(registro, "pbxCodigoBarras").Image);
            }

            using (frmMantenimientoArticulo lista = new frmMantenimientoArticulo())
            {
                lista.Show();
                Campo<BRAVONORKryptonTextBox>(lista, "txtNombre").Text = "inca";
                Llamar(lista, "Buscar");
                BRAVONORKryptonDataGridView grilla = Campo<BRAVONORKryptonDataGridView>(lista, "dtgArticulos");
                Assert.Equal("GAS-001", grilla.Rows.Cast<DataGridViewRow>().Single().Cells["CodigoInterno"].Value);

                Articulos articulos = new Articulos();
                articulos.Buscar(new FiltroArticulo { IdArticulo = grilla.ValorColumna("IdArticulo") });
                Assert.Equal(3.5m, articulos[0].Precios.Single(p => p.IdTipoPrecio == Variables.TipoPrecioPublico.IdTipo).PrecioVenta);
                Assert.Equal(3, articulos[0].Precios.Count);
                Assert.Equal(24m, articulos[0].Stocks.Single(s => s.IdAlmacen == Variables.localConectado.Almacenes[0].IdAlmacen).StockActual);
            }
        }

        [Fact]
        public void CargaMasivaDeDosFilasCreaClasificacionMarcaYArticulos()
        {
            string libro = Path.Combine(Path.GetTempPath(), "syreza_masivo.xlsx");
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet hoja = wb.AddWorksheet("Articulos");
                hoja.Cell(1, 1).Value = "CodigoInterno";
                object[][] filas =
                {
                    new object[] { "CER-1", "P1", "PILSEN 630", "PILSEN 630ML", "", 4, 4.72, 5, 5.9, 25, 48, "N", "N", "BACKUS", "UNIDAD", "CERVEZAS", "ALCOHOLICAS", "BEBIDAS" },
                    new object[] { "CER-2", "P2", "CUSQUENA 620", "CUSQUENA 620ML", "", 4.5, 5.31, 5.5, 6.49, 22, 24, "N", "N", "BACKUS", "UNIDAD", "CERVEZAS", "ALCOHOLICAS", "BEBIDAS" }
                };
                for (int f = 0; f < filas.Length; f++)
                    for (int c = 0; c < filas[f].Length; c++)
                        hoja.Cell(f + 2, c + 1).Value = filas[f][c];
                wb.SaveAs(libro);
            }

            using (frmRegistroArticulosMasivo masivo = new frmRegistroArticulosMasivo())
            {
                masivo.Show();
                Llamar(masivo, "Buscar", libro);
                Assert.Equal(new[] { "Desea crear 2 articulos de forma masiva", "Se termino carga inicial de Articulos" }, Llamar(masivo, "btnCargarData_Click"));
            }

            Assert.Equal("BEBIDAS", Tabla("SELECT Nombre FROM Clase").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("ALCOHOLICAS", Tabla("SELECT Nombre FROM Familia").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("CERVEZAS", Tabla("SELECT Nombre FROM Categoria").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("BACKUS", Tabla("SELECT Nombre FROM Marca").Rows.Cast<DataRow>().Single()[0]);
            DataTable articulos = Tabla("SELECT A.CodigoInterno, P.PrecioVenta, S.StockActual FROM Articulo A JOIN ArticuloPrecio P ON P.IdArticulo=A.IdArticulo JOIN AlmacenArticulo S ON S.IdArticulo=A.IdArticulo ORDER BY 1");
            Assert.Equal(new[] { "CER-1", "CER-2" }, articulos.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(5.9m, Convert.ToDecimal(articulos.Rows[0]["PrecioVenta"]));
            Assert.Equal(24m, Convert.ToDecimal(articulos.Rows[1]["StockActual"]));
        }

        [Fact]
        public void ClaseSinNombreSeRechazaYConNombreApareceEnLaLista()
        {
            using (frmRegistroClase registro = new frmRegistroClase())
            {
                Assert.Equal(new[] { "Esriba Nombre" }, Llamar(registro, "Guardar"));
                Assert.Equal(0, Tabla("SELECT IdClase FROM Clase").Rows.Count);
                Campo<BRAVONORKryptonTextBox>(registro, "txtNombre").Text = "LACTEOS";
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoClase lista = new frmMantenimientoClase())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                DataGridViewRow fila = Campo<BRAVONORKryptonDataGridView>(lista, "dtgClases").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("LACTEOS", fila.Cells["Nombre"].Value);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), fila.Cells["Color"].Style.BackColor.ToArgb());
            }
        }

        [Fact]
        public void FamiliaExigeClaseYSeListaConSuClase()
        {
            Clase clase = new Clase { IdEmpresa = "0001", Nombre = "BEBIDAS", Color = "White" };
            clase.Guardar();
            using (frmRegistroFamilia registro = new frmRegistroFamilia())
            {
                registro.Show();
                Campo<BRAVONORKryptonTextBox>(registro, "txtNombre").Text = "GASEOSAS";
                Assert.Equal(new[] { "Seleccione Clase" }, Llamar(registro, "Guardar"));
                Campo<BRAVONORKryptonComboBox>(registro, "cboClase").SelectedValue = clase.IdClase;
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoFamilia lista = new frmMantenimientoFamilia())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                Assert.Equal("BEBIDAS", Campo<BRAVONORKryptonDataGridView>(lista, "dtgFamilias").Rows.Cast<DataGridViewRow>().Single().Cells["Clase"].Value);
            }
        }

        [Fact]
        public void CategoriaExigeFamiliaYApareceEnLaListaYEnElArbol()
        {
            Familia familia = new Familia { IdEmpresa = "0001", Nombre = "GASEOSAS", Color = "White" };
            familia.Guardar();
            using (frmRegistroCategoria registro = new frmRegistroCategoria())
            {
                registro.Show();
                Campo<BRAVONORKryptonTextBox>(registro, "txtNombre").Text = "COLAS";
                Assert.Equal(new[] { "Seleccione Familia" }, Llamar(registro, "Guardar"));
                Campo<BRAVONORKryptonComboBox>(registro, "cboFamilia").SelectedValue = familia.IdFamilia;
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoCategoria lista = new frmMantenimientoCategoria())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                Assert.Equal("GASEOSAS", Campo<BRAVONORKryptonDataGridView>(lista, "dtgCategorias").Rows.Cast<DataGridViewRow>().Single().Cells["Familia"].Value);
            }
            using (frmMantenimientoClasificacionArticulos arbol = new frmMantenimientoClasificacionArticulos())
            {
                TreeNode raiz = Campo<TreeView>(arbol, "tvwClasificacion").Nodes[0];
                Assert.Equal("CLASIFICACION", raiz.Text);
                Assert.Equal("COLAS", raiz.Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        [Fact]
        public void MarcaSinNombreSeRechazaYSeEncuentraPorAbreviatura()
        {
            using (frmRegistroMarca registro = new frmRegistroMarca())
            {
                Assert.Equal(new[] { "Escriba Nombre" }, Llamar(registro, "Guardar"));
                Campo<BRAVONORKryptonTextBox>(registro, "txtNombre").Text = "COCA COLA COMPANY";
                Campo<BRAVONORKryptonTextBox>(registro, "txtAbreviatura").Text = "KO";
                Llamar(registro, "Guardar");
            }
            using (frmMantenimientoMarca lista = new frmMantenimientoMarca())
            {
                lista.Show();
                Campo<BRAVONORKryptonTextBox>(lista, "txtNombre").Text = "KO";
                Llamar(lista, "Buscar");
                Assert.Equal("COCA COLA COMPANY", Campo<BRAVONORKryptonDataGridView>(lista, "dtgMarcas").Rows.Cast<DataGridViewRow>().Single().Cells["Nombre"].Value);
            }
        }

        [Fact]
        public void AumentoDelDiezPorCientoEnLaListaDePreciosSeGuarda()
        {
            Articulo articulo = new Articulo { IdEmpresa = "0001", CodigoInterno = "A1", NombreCorto = "AGUA 625ML", PrecioCompra = 1m, Precios = new ArticuloPrecios() };
            articulo.Precios.Agregar(new ArticuloPrecio { IdLocal = "0001", IdTipoPrecio = Variables.TipoPrecioPublico.IdTipo, PrecioVenta = 2m });
            articulo.Guardar();
            using (frmMantenimientoListaPrecio lista = new frmMantenimientoListaPrecio())
            {
                lista.Show();
                Campo<BRAVONORKryptonComboBox>(lista, "cboLocal").SelectedValue = "0001";
                Llamar(lista, "Buscar");
                Campo<ComponentFactory.Krypton.Toolkit.KryptonRadioButton>(lista, "krbtnPorcentaje").Checked = true;
                Campo<BRAVONORKryptonNumericUpDown>(lista, "nudValorDescuento").Value = 10m;
                Llamar(lista, "btnAplicar_Click");
                Assert.Equal(new[] { "Desea grabar lista de precios?", "Se actualizaron precios" }, Llamar(lista, "Guardar"));
            }
            Assert.Equal(2.2m, Convert.ToDecimal(Tabla("SELECT PrecioVenta FROM ArticuloPrecio").Rows[0][0]));
        }

        [Fact]
        public void NavegadorMuestraElXmlComoTexto()
        {
            string xml = Path.Combine(Path.GetTempPath(), "syreza_cdr.xml");
            File.WriteAllText(xml, "<ApplicationResponse><ResponseCode>0</ResponseCode></ApplicationResponse>");
            using (frmNavegador navegador = new frmNavegador(xml, "CDR"))
            {
                Assert.Equal("CDR", navegador.Text);
                Assert.Contains("<ResponseCode>0</ResponseCode>", navegador.Controls.OfType<TextBox>().Single().Text);
            }
        }
    }
}
