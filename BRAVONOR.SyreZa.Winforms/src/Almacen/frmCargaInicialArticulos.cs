/*
 * Loads item rows from the first worksheet of a chosen .xlsx file into the shared DataTable
 * dataArticulos and shows them in dtgData, then imports them on a BackgroundWorker. The worker
 * first resolves or creates classes, families, categories, brands and units of measure for every
 * row, writing each resulting id back into the row. It then creates each missing item with one
 * price, one stock entry and one monthly kardex row. The passes must keep their order: the family
 * search needs IdClase, the category search needs IdFamilia, and the item needs IdCategoria,
 * IdMarca and IdTipoUnidadMedida. When the worker finishes, the completion handler rebinds the
 * table to the grid and re-enables the form.
 */
using ClosedXML.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Utility;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using Clase = BRAVONOR.SyreZa.Entidades.Coleccion.Clases;
using Familia = BRAVONOR.SyreZa.Entidades.Coleccion.Familias;
using Categoria = BRAVONOR.SyreZa.Entidades.Coleccion.Categorias;
using Marca = BRAVONOR.SyreZa.Entidades.Coleccion.Marcas;
using Tipo = BRAVONOR.SyreZa.Entidades.Coleccion.Tipos;
using Articulos = BRAVONOR.SyreZa.Entidades.Coleccion.Articulos;
using ArticuloPrecios = BRAVONOR.SyreZa.Entidades.Coleccion.ArticuloPrecios;
using AlmacenArticulos = BRAVONOR.SyreZa.Entidades.Coleccion.AlmacenArticulos;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmCargaInicialArticulos : BRAVONORKryptonMantenimientoLista
    {
        #region Instancias

        /// <summary>
        /// Holds every cell as text, with one column per grid column and in grid order. Cell i of a
        /// sheet row lands in column i, so the sheet's columns must follow the grid's order, from
        /// CodigoInterno through CodigoProductoSUNAT. The six trailing Id columns stay empty until
        /// the worker fills them.
        /// </summary>
        private DataTable dataArticulos = new DataTable();

        #endregion
        #region Constructores y Destructores.
        public frmCargaInicialArticulos()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it builds the table's columns from
            // dtgData.Columns.
            IniciarDatos();
        }

        

        #endregion

        #region Administracion de Eventos.

        private void IniciarDatos()
        {
            // Hides the base form's new, delete, edit, save, print and import labels and clears
            // the title.
            MostrarLabelNuevo(false);
            MostrarLabelEliminar(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            EstableceTitulo("");
            // Columns are named after each grid column's Name. The designer sets each
            // DataPropertyName to that same string, so binding the table puts each field in its
            // own grid column.
            foreach (DataGridViewColumn item in dtgData.Columns)
            {
                dataArticulos.Columns.Add(item.Name);
            }
           
        }

        #endregion

        #region Procedimientos.

        /// <summary>
        /// Lets the user pick an .xlsx file and reads it into dataArticulos, replacing the previous
        /// rows.
        /// </summary>
        protected override void Buscar()
        {
            var path = Archivo.SeleccionarArchivo("Archivo Excel (*.xlsx)|*.xlsx;", "Seleccionar Archivo", @"C:");
            // The path is shown before any check. btnCargarData_Click uses this text box to decide
            // whether an import may start.
            txtArchivo.Text = path;
            try
            {
                if (!string.IsNullOrEmpty(path))
                {
                    // Only the rows are cleared; the columns built in IniciarDatos stay. Loading a
                    // second file therefore replaces the rows instead of appending to them.
                    dataArticulos.Rows.Clear();
                    using (XLWorkbook workBook = new XLWorkbook(path))
                    {
                        IXLWorksheet workSheet = workBook.Worksheet(1);
                        // The first row is skipped as a header, whatever it contains.
                        bool firstRow = true;
                        foreach (IXLRow row in workSheet.Rows())
                        {
                            if (firstRow)
                            {
                                firstRow = false;
                            }
                            else if (!row.IsEmpty())
                            {
                                // A blank row is appended first and then filled by position. A row
                                // with more used cells than the 36 table columns throws inside the
                                // loop, and the catch below reports it.
                                dataArticulos.Rows.Add();
                                int i = 0;
                                // The range starts at column 1, so a blank leading cell keeps its
                                // place; blank rows are skipped.
                                foreach (IXLCell cell in row.Cells(1, row.LastCellUsed().Address.ColumnNumber))
                                {
                                    // Stores the cell's text form. Numeric cells are parsed back
                                    // with Convert.ToDecimal in the worker, using the current
                                    // culture.
                                    dataArticulos.Rows[dataArticulos.Rows.Count - 1][i] = cell.Value.ToString();
                                    i++;
                                }
                            }
                        }
                        dtgData.DataSource = dataArticulos;
                        // Shows the number of loaded rows in the list header.
                        hgrLista.ValuesSecondary.Description = dataArticulos.Rows.Count.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a file that cannot be opened, is shown to the user. Rows
                // added before the failure stay in the table but are not bound to the grid.
                BRAVONORKryptonMessageBox.Error(e);
            }
        }

        protected override void Exportar()
        {
            dtgData.ExportarExcel("DataArticulos");
        }

        /// <summary>
        /// Turns the value into a string and doubles each single quote, so it can sit inside a
        /// '...' literal. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string TextoSql(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        #endregion

        #region Administracion de Eventos.

        /// <summary>
        /// Does nothing unless a file path is shown. Disabling hgrFiltros, which holds this button,
        /// stops a second click while the worker is running. Unbinding the grid keeps the worker's
        /// writes to dataArticulos from driving grid updates off the UI thread.
        /// </summary>
        private void btnCargarData_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtArchivo.Texto))
            {
                hgrFiltros.Enabled = false;
                dtgData.Enabled = false;
                pnlCargando.Show();
                dtgData.DataSource = null;
                bwCargaInicial.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs off the UI thread and reads and writes only dataArticulos. Each pass reuses one
        /// collection for all of its searches and takes the first match, [0], when one is found.
        /// Any exception ends the work and reaches RunWorkerCompleted through e.Error. Records
        /// saved for earlier rows stay saved.
        /// </summary>
        private void bwCargaInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            Clase clases = new Clase();
            foreach (DataRow item in dataArticulos.Rows)
            {
                clases.Buscar(new FiltroClase()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = item["Clase"].ToString()
                });
                if (clases.Count == 0)
                {
                    // A new class gets the color name "White" and an abbreviation cut to its first
                    // 10 characters. For example, "MEDICAMENTOS GENERICOS" becomes "MEDICAMENT".
                    Entidades.Entidad.Clase clase = new Entidades.Entidad.Clase()
                    {
                        Nombre = item["Clase"].ToString(),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        Color = System.Drawing.Color.White.Name,
                        Abreviatura = item["Clase"].ToString().Length<= 10 ? item["Clase"].ToString() : item["Clase"].ToString().Substring(0, 10)
                    };
                    clase.Guardar();
                    item["IdClase"] = clase.IdClase;
                }
                else
                {
                    item["IdClase"] = clases[0].IdClase;
                }
            }
            Familia familias = new Familia();
            foreach (DataRow item in dataArticulos.Rows)
            {
                // The search is scoped by the row's IdClase, so the same family name under two
                // classes resolves to two separate families.
                familias.Buscar(new FiltroFamilia()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = item["Familia"].ToString(),
                    IdClase = item["IdClase"].ToString()
                });
                if (familias.Count == 0)
                {
                    Entidades.Entidad.Familia familia = new Entidades.Entidad.Familia()
                    {
                        Nombre = item["Familia"].ToString(),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        Color = System.Drawing.Color.White.Name,
                        IdClase = item["IdClase"].ToString(),
                        Abreviatura = item["Familia"].ToString().Length <= 10 ? item["Familia"].ToString() : item["Familia"].ToString().Substring(0, 10)
                    };
                    familia.Guardar();
                    item["IdFamilia"] = familia.IdFamilia;
                }
                else
                {
                    item["IdFamilia"] = familias[0].IdFamilia;
                }
            }
            Categoria categorias = new Categoria();
            foreach (DataRow item in dataArticulos.Rows)
            {
                // The search is scoped by the IdFamilia set in the previous pass.
                categorias.Buscar(new FiltroCategoria()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = item["Categoria"].ToString(),
                    IdFamilia = item["IdFamilia"].ToString()
                });
                if (categorias.Count == 0)
                {
                    Entidades.Entidad.Categoria categoria = new Entidades.Entidad.Categoria()
                    {
                        Nombre = item["Categoria"].ToString(),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        Color = System.Drawing.Color.White.Name,
                        IdFamilia = item["IdFamilia"].ToString(),
                        Abreviatura = item["Categoria"].ToString().Length <= 10 ? item["Categoria"].ToString() : item["Categoria"].ToString().Substring(0, 10)
                    };
                    categoria.Guardar();
                    item["IdCategoria"] = categoria.IdCategoria;
                }
                else
                {
                    item["IdCategoria"] = categorias[0].IdCategoria;
                }
            }
            Marca marcas = new Marca();
            foreach (DataRow item in dataArticulos.Rows)
            {
                // Brands are matched only by company and name, with no parent level.
                marcas.Buscar(new FiltroMarca()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = item["Marca"].ToString()
                });
                if (marcas.Count == 0)
                {
                    Entidades.Entidad.Marca marca = new Entidades.Entidad.Marca()
                    {
                        Nombre = item["Marca"].ToString(),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        Abreviatura = item["Marca"].ToString().Length <= 10 ? item["Marca"].ToString() : item["Marca"].ToString().Substring(0, 10)
                    };
                    marca.Guardar();
                    item["IdMarca"] = marca.IdMarca;
                }
                else
                {
                    item["IdMarca"] = marcas[0].IdMarca;
                }
            }
            Tipo tipos = new Tipo();
            foreach (DataRow item in dataArticulos.Rows)
            {
                // This filter sets no company, only the group "UNIDAD_MEDIDA" and the name.
                tipos.Buscar(new FiltroTipo()
                {
                    Nombre = item["UnidadMedida"].ToString(),
                    Grupo = "UNIDAD_MEDIDA"

                });
                if (tipos.Count == 0)
                {
                    Entidades.Entidad.Tipo tipo = new Entidades.Entidad.Tipo()
                    {
                        Grupo = "UNIDAD_MEDIDA",
                        Nombre = item["UnidadMedida"].ToString(),
                        Abreviatura = item["UnidadMedida"].ToString().Length <= 10 ? item["UnidadMedida"].ToString() : item["UnidadMedida"].ToString().Substring(0, 10)
                    };
                    tipo.Guardar();
                    item["IdTipoUnidadMedida"] = tipo.IdTipo;
                }
                else
                {
                    item["IdTipoUnidadMedida"] = tipos[0].IdTipo;
                }
            }

            // Formats the server time as a four-digit year followed by a two-digit month. It is
            // read once, so every kardex row in this import gets the same period.
            string Periodo = bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("yyyyMM");
           Articulos articulos = new Articulos();
            foreach (DataRow item in dataArticulos.Rows)
            {
                // Items are matched by CodigoInterno within the company. An existing item is not
                // updated; only its id is copied into the row.
                articulos.Buscar(new FiltroArticulo()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    CodigoInterno= item["CodigoInterno"].ToString(),
                });
                if (articulos.Count == 0)
                {
                    // Each Convert.ToDecimal parses the cell text. An empty or non-numeric cell
                    // throws a FormatException, which ends the import at this row. CantidadCaja is
                    // set both here and on the price.
                    Articulo articulo = new Articulo()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdTipoUnidadMedida = item["IdTipoUnidadMedida"].ToString(),
                        IdCategoria = item["IdCategoria"].ToString(),
                        IdMarca = item["IdMarca"].ToString(),
                        CodigoInterno = item["CodigoInterno"].ToString(),
                        CodigoFabricante = string.Empty,
                        CodigoProveedor = string.Empty,
                        NombreCorto = item["NombreCorto"].ToString(),
                        NombreLargo = item["NombreLargo"].ToString(),
                        Descripcion = item["Descripcion"].ToString(),
                        ValorCompra = Convert.ToDecimal(item["ValorCompra"].ToString()),
                        PrecioCompra = Convert.ToDecimal(item["PrecioCompra"].ToString()),
                        ManejaLote = item["ManejaLote"].ToString(),
                        ManejaVencimiento = item["ManejaVencimiento"].ToString(),
                        Activo = item["Activo"].ToString(),
                        CodigoProductoSUNAT= item["CodigoProductoSUNAT"].ToString(),
                        MesesVencimiento = Convert.ToDecimal(item["MesesVencimiento"].ToString()),
                        CantidadCaja = Convert.ToDecimal(item["CantidadCaja"].ToString()),
                    };
                    articulo.Precios = new ArticuloPrecios();
                    // Adds one public price for the connected local, built from the row's unit,
                    // blister and box columns.
                    articulo.Precios.Agregar(new ArticuloPrecio()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdLocal = Variables.localConectado.IdLocal,
                        IdTipoPrecio = Variables.TipoPrecioPublico.IdTipo,
                        ValorVenta = Convert.ToDecimal(item["ValorVenta"].ToString()),
                        PrecioVenta = Convert.ToDecimal(item["PrecioVenta"].ToString()),
                        PorcentajeGanancia = Convert.ToDecimal(item["PorcentajeGanancia"].ToString()),
                        ValorVentaBlister = Convert.ToDecimal(item["ValorVentaBlister"].ToString()),
                        PrecioVentaBlister = Convert.ToDecimal(item["PrecioVentaBlister"].ToString()),
                        CantidadBlister = Convert.ToDecimal(item["CantidadBlister"].ToString()),
                        PorcentajeGananciaBlister = Convert.ToDecimal(item["PorcentajeGananciaBlister"].ToString()),
                        ValorVentaCaja = Convert.ToDecimal(item["ValorVentaCaja"].ToString()),
                        PrecioVentaCaja = Convert.ToDecimal(item["PrecioVentaCaja"].ToString()),
                        CantidadCaja= Convert.ToDecimal(item["CantidadCaja"].ToString()),
                        PorcentajeGananciaCaja = Convert.ToDecimal(item["PorcentajeGananciaCaja"].ToString()),
                    });
                    articulo.Stocks = new AlmacenArticulos();
                    // Stock is placed in the first warehouse of the connected local, with nothing
                    // committed.
                    articulo.Stocks.Agregar(new AlmacenArticulo()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdAlmacen = Variables.localConectado.Almacenes[0].IdAlmacen,
                        StockActual = Convert.ToDecimal(item["StockActual"].ToString()),
                        StockMinimo = Convert.ToDecimal(item["StockMinimo"].ToString()),
                        StockMaximo = Convert.ToDecimal(item["StockMaximo"].ToString()),
                        StockComprometido = 0
                    });
                    // The item must be saved before the kardex insert, because that statement uses
                    // articulo.IdArticulo.
                    articulo.Guardar();
                    // Writes the opening month: CantidadInicial is the row's StockActual, and
                    // entries and exits are 0. Both timestamps use the sortable "s" format and
                    // read the server clock again.
                    string sql = string.Format("INSERT INTO KardexResumenMensual (Periodo, IdAlmacen, IdArticulo, IdEmpresa, CantidadInicial, CantidadEntrada, CantidadSalida, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')", TextoSql(Periodo), TextoSql(Variables.localConectado.Almacenes[0].IdAlmacen), TextoSql(articulo.IdArticulo), TextoSql(Variables.empresaConectada.IdEmpresa), TextoSql(Convert.ToDecimal(item["StockActual"].ToString())),0,0, TextoSql(Variables.usuarioConectado.IdUsuario), bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"), TextoSql(Variables.usuarioConectado.IdUsuario), bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(sql);
                    item["IdArticulo"] = articulo.IdArticulo;
                }
                else
                {
                    // For an existing item, only its id is copied back; its prices and stock are
                    // left as they are.
                    item["IdArticulo"] = articulos[0].IdArticulo;
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread. It rebinds the table so the filled Id columns appear, and
        /// restores the controls whether the import failed or succeeded.
        /// </summary>
        private void bwCargaInicial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                BRAVONORKryptonMessageBox.Error(e.Error);
            else
                BRAVONORKryptonMessageBox.Mensaje("Se termino carga inicial de Articulos");
            dtgData.DataSource = dataArticulos;
            hgrFiltros.Enabled = true;
            dtgData.Enabled = true;
            pnlCargando.Visible = false;

        }

        #endregion
    }
}
