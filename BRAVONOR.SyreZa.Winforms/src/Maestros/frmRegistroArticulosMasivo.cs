/*
 * Reads product rows from the first sheet of an .xlsx workbook into a DataTable shown in a grid,
 * then creates articles from those rows, along with any class, family, category, brand or unit of
 * measure that no search finds. Buscar fills dataArticulos and binds it to dtgData.
 * btnCargarData_Click then walks the same table in six passes, each writing an Id column that
 * later passes read. The table's columns are copied from the grid's columns, so the grid layout
 * built in InitializeComponent sets both the table schema and the order the sheet must follow.
 * Buscar has to run before the load, since the load reads the table and the file box that Buscar
 * fills.
 */
using ClosedXML.Excel;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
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
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    /// <summary>
    /// Bulk product import screen. The base search action picks the workbook, export dumps the
    /// grid, and CARGAR DATA writes the rows.
    /// </summary>
    public class frmRegistroArticulosMasivo : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Holds the chosen workbook path. It is read-only and filled only by Buscar, and the load
        /// checks its Texto before writing anything.
        /// </summary>
        private BRAVONORKryptonTextBox txtArchivo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCargarData;
        /// <summary>
        /// Its columns define the schema of dataArticulos, and its row count is the number quoted
        /// in the load's confirmation question.
        /// </summary>
        private BRAVONORKryptonDataGridView dtgData;
        /// <summary>
        /// The first 19 columns, CodigoInterno through CodigoProductoSUNAT, are the fields the load
        /// reads from the sheet, in this order. Sheet columns 1 to 19 feed them by position, and a
        /// sheet row can reach 25 cells before the write runs past the table.
        /// </summary>
        private DataGridViewTextBoxColumn CodigoInterno;
        private DataGridViewTextBoxColumn CodigoProveedor;
        private DataGridViewTextBoxColumn NombreCorto;
        private DataGridViewTextBoxColumn NombreLargo;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn ValorCompra;
        private DataGridViewTextBoxColumn PrecioCompra;
        private DataGridViewTextBoxColumn ValorVenta;
        private DataGridViewTextBoxColumn PrecioVenta;
        private DataGridViewTextBoxColumn PorcentajeGanancia;
        private DataGridViewTextBoxColumn StockActual;
        private DataGridViewTextBoxColumn ManejaLote;
        private DataGridViewTextBoxColumn ManejaVencimiento;
        private DataGridViewTextBoxColumn Marca;
        private DataGridViewTextBoxColumn UnidadMedida;
        private DataGridViewTextBoxColumn Categoria;
        private DataGridViewTextBoxColumn Familia;
        private DataGridViewTextBoxColumn Clase;
        private DataGridViewTextBoxColumn CodigoProductoSUNAT;
        private DataGridViewTextBoxColumn IdArticulo;
        private DataGridViewTextBoxColumn IdTipoUnidadMedida;
        private DataGridViewTextBoxColumn IdMarca;
        private DataGridViewTextBoxColumn IdCategoria;
        private DataGridViewTextBoxColumn IdFamilia;
        private DataGridViewTextBoxColumn IdClase;
        /// <summary>
        /// Shared state between Buscar and the load. Buscar refills its rows from the sheet, and
        /// the load reads every row and writes Ids back into it. Columns added by name alone are
        /// string columns, so every value is held as text.
        /// </summary>
        private DataTable dataArticulos = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// IniciarDatos must run after InitializeComponent because it reads dtgData.Columns, which
        /// exist only once the designer code has added them.
        /// </summary>
        public frmRegistroArticulosMasivo()
        { InitializeComponent(); IniciarDatos(); }

        private void IniciarDatos()
        {
            // This screen only selects, exports and loads, so the base list actions are hidden.
            MostrarLabelNuevo(false);
            MostrarLabelEliminar(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            EstableceTitulo("");
            // The table gets one column per grid column, with the same names and order. Import
            // writes cells by position, so the sheet's columns must follow this order, starting
            // with CodigoInterno. The Id columns at the end are filled during the load.
            foreach (DataGridViewColumn item in dtgData.Columns) { dataArticulos.Columns.Add(item.Name); };
        }

        /// <summary>
        /// Any exception from opening or reading the workbook leaves this method after the old rows
        /// have already been cleared.
        /// </summary>
        protected override void Buscar()
        {
            // On cancel the empty name clears the box, so the load button then imports nothing,
            // but the previous rows stay in the grid.
            string fileName = Utility.Archivo.SeleccionarArchivo("Archivo Excel (*.xlsx)|*.xlsx;", "Seleccionar Archivo", "C:");
            txtArchivo.Text = fileName;
            if (!string.IsNullOrEmpty(fileName))
            {
                // Only the rows are cleared; the columns built in IniciarDatos stay.
                dataArticulos.Rows.Clear();
                // The using block disposes the workbook once the rows are copied. The table holds
                // only strings taken from the cells, so nothing in it points back to the workbook.
                using (XLWorkbook workbook = new XLWorkbook(fileName))
                {
                    // ClosedXML numbers sheets from 1, so this is the first sheet by position,
                    // whatever its name.
                    IXLWorksheet worksheet = workbook.Worksheet(1);
                    bool firstRow = true;
                    foreach (IXLRow row in worksheet.Rows()) //Skip first row used(1) for headers  
                    {
                        // The first row the loop sees is dropped as the header whether or not it
                        // holds data, so data has to start on the row after it.
                        if (firstRow) { firstRow = false; }
                        else if (!row.IsEmpty())
                        {
                            // A row with no values is appended first, and its cells are then
                            // filled one by one through the last row's index.
                            dataArticulos.Rows.Add();
                            int i = 0;
                            // The span from column 1 to the row's last used cell is read, and
                            // values land left to right from column 0. Blank rows are skipped. A
                            // row with more cells than table columns throws.
                            foreach (IXLCell cell in row.Cells(1, row.LastCellUsed().Address.ColumnNumber))
                            {
                                // Numbers and booleans arrive here as text and stay text until the
                                // load converts the amount columns with Convert.ToDecimal.
                                dataArticulos.Rows[dataArticulos.Rows.Count - 1][i] = cell.Value.ToString();
                                i++;
                            }
                        }
                    }
                    // Grid columns bind through DataPropertyName, which equals the table column
                    // name.
                    dtgData.DataSource = dataArticulos;
                }
            }
        }

        /// <summary>
        /// Exports the grid rather than the source workbook, so the output also carries the Id
        /// columns that a load has filled in.
        /// </summary>
        protected override void Exportar()
        {
            dtgData.ExportarExcel("DataArticulos");
        }

        /// <summary>
        /// Every pass loops over all rows, so a sheet of 100 rows makes 100 searches per pass, 600
        /// in total, plus one save for each record that is not found.
        /// </summary>
        private void btnCargarData_Click(object sender, EventArgs e)
        {
            // The count comes from the grid, and the question is asked before checking that a file
            // was chosen.
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea crear {0} articulos de forma masiva", dtgData.Rows.Count), "", MessageBoxDefaultButton.Button1))
            {
                if (!string.IsNullOrWhiteSpace(txtArchivo.Texto))
                {
                    // The passes run in this order because each writes an Id into the row that a
                    // later pass reads: IdClase for families, IdFamilia for categories, and
                    // IdCategoria, IdMarca and IdTipoUnidadMedida for the article.
                    var rptClases = new Clases();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        // The whole cell text is the name filter, and when the search finds
                        // records, the first one in the result is used.
                        rptClases.Buscar(new FiltroClase() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = item["Clase"].ToString() });
                        if (rptClases.Count == 0)
                        {
                            // Abbreviations keep at most the first 10 characters, e.g.
                            // "ELECTRODOMESTICOS" (17) becomes "ELECTRODOM".
                            var objClase = new Clase() { Nombre = item["Clase"].ToString(), IdEmpresa = Variables.empresaConectada.IdEmpresa, Color = Color.White.Name, Abreviatura = item["Clase"].ToString().Length <= 10 ? item["Clase"].ToString() : item["Clase"].ToString().Substring(0, 10) };
                            // The new Id is read from the object after Guardar, so the save must
                            // come first for the row to get a usable IdClase.
                            objClase.Guardar(); item["IdClase"] = objClase.IdClase;
                        }
                        else
                        { item["IdClase"] = rptClases[0].IdClase; }
                    }
                    var rptFamilias = new Familias();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        // Families match by name within their class, so one family name under two
                        // classes gives two families. Categories below follow the same rule within
                        // their family.
                        rptFamilias.Buscar(new FiltroFamilia() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = item["Familia"].ToString(), IdClase = item["IdClase"].ToString() });
                        if (rptFamilias.Count == 0)
                        {
                            // The family is saved under the IdClase that the previous pass wrote
                            // into this row, so a row whose class pass did not run would have no
                            // parent here.
                            var objFamilia = new Familia() { Nombre = item["Familia"].ToString(), IdEmpresa = Variables.empresaConectada.IdEmpresa, Color = Color.White.Name, IdClase = item["IdClase"].ToString(), Abreviatura = item["Familia"].ToString().Length <= 10 ? item["Familia"].ToString() : item["Familia"].ToString().Substring(0, 10) };
                            objFamilia.Guardar(); item["IdFamilia"] = objFamilia.IdFamilia;
                        }
                        else
                        { item["IdFamilia"] = rptFamilias[0].IdFamilia; }
                    }
                    var rptCategorias = new Categorias();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        rptCategorias.Buscar(new FiltroCategoria() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = item["Categoria"].ToString(), IdFamilia = item["IdFamilia"].ToString() });
                        if (rptCategorias.Count == 0)
                        {
                            var objCategoria = new Categoria() { Nombre = item["Categoria"].ToString(), IdEmpresa = Variables.empresaConectada.IdEmpresa, Color = Color.White.Name, IdFamilia = item["IdFamilia"].ToString(), Abreviatura = item["Categoria"].ToString().Length <= 10 ? item["Categoria"].ToString() : item["Categoria"].ToString().Substring(0, 10) };
                            objCategoria.Guardar(); item["IdCategoria"] = objCategoria.IdCategoria;
                        }
                        else
                        { item["IdCategoria"] = rptCategorias[0].IdCategoria; }
                    }
                    // Brands are matched by company and name only, with no parent level, and a new
                    // brand is saved without a Color, unlike classes, families and categories.
                    var rptMarcas = new Marcas();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        rptMarcas.Buscar(new FiltroMarca() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = item["Marca"].ToString() });
                        if (rptMarcas.Count == 0)
                        {
                            var objMarca = new Marca() { Nombre = item["Marca"].ToString(), IdEmpresa = Variables.empresaConectada.IdEmpresa, Abreviatura = item["Marca"].ToString().Length <= 10 ? item["Marca"].ToString() : item["Marca"].ToString().Substring(0, 10) };
                            objMarca.Guardar(); item["IdMarca"] = objMarca.IdMarca;
                        }
                        else
                        { item["IdMarca"] = rptMarcas[0].IdMarca; }
                    }
                    var rptTipos = new Tipos();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        // Units are looked up by name in the UNIDAD_MEDIDA group, with no company
                        // filter.
                        rptTipos.Buscar(new FiltroTipo() { Nombre = item["UnidadMedida"].ToString(), Grupo = "UNIDAD_MEDIDA" });
                        if (rptTipos.Count == 0)
                        {
                            // A new unit gets only its group, name and abbreviation. No company Id
                            // is set, which matches the search above.
                            var objTipo = new Tipo() { Grupo = "UNIDAD_MEDIDA", Nombre = item["UnidadMedida"].ToString(), Abreviatura = item["UnidadMedida"].ToString().Length <= 10 ? item["UnidadMedida"].ToString() : item["UnidadMedida"].ToString().Substring(0, 10) };
                            objTipo.Guardar(); item["IdTipoUnidadMedida"] = objTipo.IdTipo;
                        }
                        else
                        { item["IdTipoUnidadMedida"] = rptTipos[0].IdTipo; }
                    }
                    // This is the only pass that reads the sheet's amount and flag columns; all
                    // earlier passes read names only.
                    var rptArticulos = new Articulos();
                    foreach (DataRow item in dataArticulos.Rows)
                    {
                        // An article whose internal code already exists in the company is left
                        // unchanged. Only its Id is copied back, and no price or stock is added.
                        rptArticulos.Buscar(new FiltroArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa, CodigoInterno = item["CodigoInterno"].ToString() });
                        if (rptArticulos.Count == 0)
                        {
                            // Amounts are parsed from the cell text using the current culture. A
                            // blank or non-numeric amount throws here, and whatever earlier rows
                            // and passes saved stays saved.
                            var objArticulo = new Articulo()
                            {
                                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                                IdTipoUnidadMedida = item["IdTipoUnidadMedida"].ToString(),
                                IdCategoria = item["IdCategoria"].ToString(),
                                IdMarca = item["IdMarca"].ToString(),
                                CodigoInterno = item["CodigoInterno"].ToString(),
                                CodigoProveedor = item["CodigoProveedor"].ToString(),
                                NombreCorto = item["NombreCorto"].ToString(),
                                NombreLargo = item["NombreLargo"].ToString(),
                                Descripcion = item["Descripcion"].ToString(),
                                ValorCompra = Convert.ToDecimal(item["ValorCompra"].ToString()),
                                PrecioCompra = Convert.ToDecimal(item["PrecioCompra"].ToString()),
                                ManejaLote = item["ManejaLote"].ToString(),
                                ManejaVencimiento = item["ManejaVencimiento"].ToString(),
                                // The sheet has no Activo column: a bulk-created article is active.
                                Activo = "S",
                                CodigoProductoSUNAT = item["CodigoProductoSUNAT"].ToString()
                            };
                            // The price and stock lines are attached to the article object rather
                            // than saved here. The article's Guardar below is the only save call
                            // made for the new article.
                            objArticulo.Precios = new ArticuloPrecios();
                            // Each new article gets exactly one price, of the public price type,
                            // for the connected local.
                            objArticulo.Precios.Agregar(new ArticuloPrecio()
                            {
                                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                                IdLocal = Variables.localConectado.IdLocal,
                                IdTipoPrecio = Variables.TipoPrecioPublico.IdTipo,
                                ValorVenta = Convert.ToDecimal(item["ValorVenta"].ToString()),
                                PrecioVenta = Convert.ToDecimal(item["PrecioVenta"].ToString()),
                                PorcentajeGanancia = Convert.ToDecimal(item["PorcentajeGanancia"].ToString()),
                            });
                            // Almacenes[0] needs the connected local to have at least one
                            // warehouse. With none, the indexing throws before this article is
                            // saved.
                            objArticulo.Stocks = new AlmacenArticulos();
                            // Opening stock goes to the connected local's first warehouse, with a
                            // fixed minimum of 5, a maximum of 9999999 and nothing committed.
                            objArticulo.Stocks.Agregar(new AlmacenArticulo()
                            {
                                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                                IdAlmacen = Variables.localConectado.Almacenes[0].IdAlmacen,
                                StockActual = Convert.ToDecimal(item["StockActual"].ToString()),
                                StockMinimo = 5,
                                StockMaximo = 9999999,
                                StockComprometido = 0
                            });
                            // The article Id is written back only for display and export. No later
                            // step in this handler reads it.
                            objArticulo.Guardar(); item["IdArticulo"] = objArticulo.IdArticulo;
                        }
                        else
                        { item["IdArticulo"] = rptArticulos[0].IdArticulo; }
                    }
                }
                // Shown whenever the question is accepted, even when the box was empty and nothing
                // was imported.
                BRAVONORKryptonMessageBox.Mensaje("Se termino carga inicial de Articulos", "");
            }
        }

        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when one exists, then lets the base form dispose its
            // own controls.
            if (disposing && (components != null)) { components.Dispose(); };
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and, above all for the import, adds the 25 grid columns in the order
        /// that IniciarDatos copies into the table, so reordering that AddRange changes which sheet
        /// column feeds which field. hgrLista, hgrFiltros, btnBuscar, khdTitulo and
        /// bravonorKryptonPanel1 come from the base form and are only resized or relabelled here.
        /// Letting users drag columns changes only their display order, not the collection order
        /// the table was built from.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmRegistroArticulosMasivo));
            this.txtArchivo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnCargarData = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtgData = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreCorto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreLargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeGanancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManejaLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManejaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Familia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoProductoSUNAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoUnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdFamilia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 70);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgData);
            this.hgrLista.Size = new System.Drawing.Size(800, 322);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.txtArchivo);
            this.hgrFiltros.Panel.Controls.Add(this.btnCargarData);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Archivo";
            this.hgrFiltros.ValuesPrimary.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ExportToXLSX_16x16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(11, 5);
            this.btnBuscar.Size = new System.Drawing.Size(157, 25);
            this.btnBuscar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Open_16x16;
            this.btnBuscar.Values.Text = "SELECCIONAR EXCEL";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(800, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(800, 392);
            // 
            // txtArchivo
            // 
            this.txtArchivo.AlwaysActive = false;
            this.txtArchivo.Location = new System.Drawing.Point(174, 6);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(297, 23);
            this.txtArchivo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtArchivo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtArchivo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArchivo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtArchivo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArchivo.TabIndex = 6;
            // 
            // btnCargarData
            // 
            this.btnCargarData.Location = new System.Drawing.Point(477, 6);
            this.btnCargarData.Name = "btnCargarData";
            this.btnCargarData.Size = new System.Drawing.Size(117, 25);
            this.btnCargarData.TabIndex = 5;
            this.btnCargarData.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Up2_16x16;
            this.btnCargarData.Values.Text = "CARGAR DATA";
            this.btnCargarData.Click += new System.EventHandler(this.btnCargarData_Click);
            // 
            // dtgData
            // 
            this.dtgData.AllowUserToAddRows = false;
            this.dtgData.AllowUserToDeleteRows = false;
            this.dtgData.AllowUserToOrderColumns = true;
            this.dtgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoInterno,
            this.CodigoProveedor,
            this.NombreCorto,
            this.NombreLargo,
            this.Descripcion,
            this.ValorCompra,
            this.PrecioCompra,
            this.ValorVenta,
            this.PrecioVenta,
            this.PorcentajeGanancia,
            this.StockActual,
            this.ManejaLote,
            this.ManejaVencimiento,
            this.Marca,
            this.UnidadMedida,
            this.Categoria,
            this.Familia,
            this.Clase,
            this.CodigoProductoSUNAT,
            this.IdArticulo,
            this.IdTipoUnidadMedida,
            this.IdMarca,
            this.IdCategoria,
            this.IdFamilia,
            this.IdClase});
            this.dtgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgData.Location = new System.Drawing.Point(0, 0);
            this.dtgData.Name = "dtgData";
            this.dtgData.RowHeadersWidth = 30;
            this.dtgData.Size = new System.Drawing.Size(798, 269);
            this.dtgData.TabIndex = 1;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.DataPropertyName = "CodigoInterno";
            this.CodigoInterno.HeaderText = "CodigoInterno";
            this.CodigoInterno.Name = "CodigoInterno";
            // 
            // CodigoProveedor
            // 
            this.CodigoProveedor.DataPropertyName = "CodigoProveedor";
            this.CodigoProveedor.HeaderText = "CodigoProveedor";
            this.CodigoProveedor.Name = "CodigoProveedor";
            // 
            // NombreCorto
            // 
            this.NombreCorto.DataPropertyName = "NombreCorto";
            this.NombreCorto.HeaderText = "NombreCorto";
            this.NombreCorto.Name = "NombreCorto";
            // 
            // NombreLargo
            // 
            this.NombreLargo.DataPropertyName = "NombreLargo";
            this.NombreLargo.HeaderText = "NombreLargo";
            this.NombreLargo.Name = "NombreLargo";
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "Descripcion";
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            // 
            // ValorCompra
            // 
            this.ValorCompra.DataPropertyName = "ValorCompra";
            this.ValorCompra.HeaderText = "ValorCompra";
            this.ValorCompra.Name = "ValorCompra";
            // 
            // PrecioCompra
            // 
            this.PrecioCompra.DataPropertyName = "PrecioCompra";
            this.PrecioCompra.HeaderText = "PrecioCompra";
            this.PrecioCompra.Name = "PrecioCompra";
            // 
            // ValorVenta
            // 
            this.ValorVenta.DataPropertyName = "ValorVenta";
            this.ValorVenta.HeaderText = "ValorVenta";
            this.ValorVenta.Name = "ValorVenta";
            // 
            // PrecioVenta
            // 
            this.PrecioVenta.DataPropertyName = "PrecioVenta";
            this.PrecioVenta.HeaderText = "PrecioVenta";
            this.PrecioVenta.Name = "PrecioVenta";
            // 
            // PorcentajeGanancia
            // 
            this.PorcentajeGanancia.DataPropertyName = "PorcentajeGanancia";
            this.PorcentajeGanancia.HeaderText = "PorcentajeGanancia";
            this.PorcentajeGanancia.Name = "PorcentajeGanancia";
            // 
            // StockActual
            // 
            this.StockActual.DataPropertyName = "StockActual";
            this.StockActual.HeaderText = "StockActual";
            this.StockActual.Name = "StockActual";
            // 
            // ManejaLote
            // 
            this.ManejaLote.DataPropertyName = "ManejaLote";
            this.ManejaLote.HeaderText = "ManejaLote";
            this.ManejaLote.Name = "ManejaLote";
            // 
            // ManejaVencimiento
            // 
            this.ManejaVencimiento.DataPropertyName = "ManejaVencimiento";
            this.ManejaVencimiento.HeaderText = "ManejaVencimiento";
            this.ManejaVencimiento.Name = "ManejaVencimiento";
            // 
            // Marca
            // 
            this.Marca.DataPropertyName = "Marca";
            this.Marca.HeaderText = "Marca";
            this.Marca.Name = "Marca";
            // 
            // UnidadMedida
            // 
            this.UnidadMedida.DataPropertyName = "UnidadMedida";
            this.UnidadMedida.HeaderText = "UnidadMedida";
            this.UnidadMedida.Name = "UnidadMedida";
            // 
            // Categoria
            // 
            this.Categoria.DataPropertyName = "Categoria";
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            // 
            // Familia
            // 
            this.Familia.DataPropertyName = "Familia";
            this.Familia.HeaderText = "Familia";
            this.Familia.Name = "Familia";
            // 
            // Clase
            // 
            this.Clase.DataPropertyName = "Clase";
            this.Clase.HeaderText = "Clase";
            this.Clase.Name = "Clase";
            // 
            // CodigoProductoSUNAT
            // 
            this.CodigoProductoSUNAT.DataPropertyName = "CodigoProductoSUNAT";
            this.CodigoProductoSUNAT.HeaderText = "CodigoProductoSUNAT";
            this.CodigoProductoSUNAT.Name = "CodigoProductoSUNAT";
            // 
            // IdArticulo
            // 
            this.IdArticulo.DataPropertyName = "IdArticulo";
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            // 
            // IdTipoUnidadMedida
            // 
            this.IdTipoUnidadMedida.DataPropertyName = "IdTipoUnidadMedida";
            this.IdTipoUnidadMedida.HeaderText = "IdTipoUnidadMedida";
            this.IdTipoUnidadMedida.Name = "IdTipoUnidadMedida";
            // 
            // IdMarca
            // 
            this.IdMarca.DataPropertyName = "IdMarca";
            this.IdMarca.HeaderText = "IdMarca";
            this.IdMarca.Name = "IdMarca";
            // 
            // IdCategoria
            // 
            this.IdCategoria.DataPropertyName = "IdCategoria";
            this.IdCategoria.HeaderText = "IdCategoria";
            this.IdCategoria.Name = "IdCategoria";
            // 
            // IdFamilia
            // 
            this.IdFamilia.DataPropertyName = "IdFamilia";
            this.IdFamilia.HeaderText = "IdFamilia";
            this.IdFamilia.Name = "IdFamilia";
            // 
            // IdClase
            // 
            this.IdClase.DataPropertyName = "IdClase";
            this.IdClase.HeaderText = "IdClase";
            this.IdClase.Name = "IdClase";
            // 
            // frmRegistroArticulosMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmRegistroArticulosMasivo";
            this.Text = "Registro de Articulos Masivo";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
