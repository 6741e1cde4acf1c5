/*
 * Lists an article's stock per warehouse for the connected company. At construction the category,
 * brand and warehouse combos are filled. Buscar then builds a SQL query from the filter fields and
 * binds the resulting DataTable to the grid. It then re-applies row formatting and shows the row
 * count. Double-clicking the movements icon opens a modal form for that row's article and
 * warehouse.
 */
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.FormulariosKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmListaArticulosStock : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Holds the latest query result and is replaced on each search. DarFormatoGrilla reads its
        /// row count.
        /// </summary>
        System.Data.DataTable almacenArticulos = new DataTable();
        BindingSource bsAlmacenArticulo = new BindingSource();
        public frmListaArticulosStock()
        {
            InitializeComponent();
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            Categorias categorias = new Categorias();
            categorias.Buscar(new FiltroCategoria()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa
            });
            cboCategoria.LlenarCombo(categorias.Tabla, "IdCategoria", "Nombre", true);

            Marcas marcas = new Marcas();
            marcas.Buscar(new FiltroMarca()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
            });
            cboMarca.LlenarCombo(marcas.Tabla, "IdMarca", "Nombre", true);

            Almacenes almacenes = new Almacenes();
            almacenes.Buscar(new FiltroAlmacen()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
            });
            cboAlmacen.LlenarCombo(almacenes.Tabla, "IdAlmacen", "Nombre", true);


            // Only the designer's columns are shown, each bound by DataPropertyName. The SELECT
            // aliases (Local, Almacen, Articulo, CodigoInterno) must therefore keep matching those
            // names.
            this.dtgStock.AutoGenerateColumns = false;
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelEliminar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }
        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil; null gives an empty string.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? string.Empty : valor.Replace("'", "''");
        }
        protected override void Buscar()
        {
            // Placeholders {1} and {8} both depend on txtCodigoInterno, so they are either both
            // present or both absent. {1} opens a parenthesis that only the "))" at the end of {8}
            // closes. For "A12" the result matches codes starting with A12. It also matches
            // articles sharing a non-empty CodigoFabricante with the article whose code is exactly
            // A12. Empty filters add nothing.
            string consulta = string.Format("SELECT AA.IdAlmacen,AA.IdArticulo, " +
                "L.Nombre Local,AR.CodigoInterno,A.Nombre Almacen,AR.NombreCorto Articulo,AA.StockActual,AA.StockComprometido, " +
                "AA.StockDisponible, AA.StockMinimo, AA.StockMaximo FROM AlmacenArticulo AA INNER JOIN Articulo AR ON AA.IdArticulo = AR.IdArticulo INNER JOIN " +
                "Almacen A ON AA.IdAlmacen = A.IdAlmacen INNER JOIN Local L ON A.IdLocal = L.IdLocal WHERE A.IdEmpresa={0} {1} {8} {2} {3} {4} {5} {6} {7}",
                Variables.empresaConectada.IdEmpresa,
                string.IsNullOrWhiteSpace(txtCodigoInterno.Texto)?string.Empty: string.Format("AND (AR.CodigoInterno LIKE '{0}%'",Escapar(txtCodigoInterno.Texto)),
                string.IsNullOrWhiteSpace(txtCodigoProveedor.Texto) ? string.Empty : string.Format("AND AR.CodigoProveedor LIKE '{0}%'", Escapar(txtCodigoProveedor.Texto)),
                string.IsNullOrWhiteSpace(cboCategoria.Valor) ? string.Empty : string.Format("AND AR.IdCategoria ='{0}'", Escapar(cboCategoria.Valor)),
                string.IsNullOrWhiteSpace(cboMarca.Valor) ? string.Empty : string.Format("AND AR.IdMarca = '{0}'", Escapar(cboMarca.Valor)),
                string.IsNullOrWhiteSpace(txtNombre.Texto) ? string.Empty : string.Format("AND AR.NombreCorto LIKE '{0}%'", Escapar(txtNombre.Texto)),
                string.IsNullOrWhiteSpace(cboAlmacen.Valor) ? string.Empty : string.Format("AND AA.IdAlmacen = '{0}'", Escapar(cboAlmacen.Valor)),
                string.IsNullOrWhiteSpace(txtCodigoFabricante.Texto) ? string.Empty : string.Format("AND AR.CodigoFabricante = '{0}'",Escapar(txtCodigoFabricante.Texto)),
                string.IsNullOrWhiteSpace(txtCodigoInterno.Texto) ? string.Empty : string.Format("OR (AR.CodigoFabricante = (SELECT CodigoFabricante FROM Articulo A1 WHERE A1.CodigoInterno = '{0}') AND (SELECT CodigoFabricante FROM Articulo A1 WHERE A1.CodigoInterno = '{0}')<>''))", Escapar(txtCodigoInterno.Texto))
                );
            almacenArticulos = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            dtgStock.DataSource = almacenArticulos;


            // The image column has no DataPropertyName, so its icon must be set after each
            // binding.
            DarFormatoGrilla();
            hgrLista.ValuesSecondary.Description = almacenArticulos.Rows.Count.ToString();
        }
        private void DarFormatoGrilla()
        {
            // On an empty result the grid has no rows, so nothing is formatted.
            if (almacenArticulos.Rows.Count > 0)
            {
                foreach (DataGridViewRow vr in dtgStock.Rows)
                {
                    vr.Cells["VerMovimentos"].Value = Properties.Resources.ViewMergedData_16x16;

                    // Marks a row when available stock is at or below the minimum. The minimum is
                    // converted with ToInt32, which rounds, e.g. 2.5 becomes 2. StockDisponible is
                    // read even though its column is hidden.
                    if (Convert.ToDecimal(vr.Cells["StockDisponible"].Value) <= Convert.ToInt32(vr.Cells["StockMinimo"].Value))
                    {
                        vr.DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }
                    else {
                        vr.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }
        private void dtgStock_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Gives rows the grid creates the same icon that DarFormatoGrilla sets on bound rows.
            e.Row.Cells["VerMovimentos"].Value = Properties.Resources.ViewMergedData_16x16;
        }
        private void dtgStock_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the movements column reacts; double-clicks elsewhere do nothing.
            if (dtgStock.Columns[e.ColumnIndex].Name == "VerMovimentos")
            {
                frmKardexArticulo f = new frmKardexArticulo(dtgStock.ValorColumna("IdArticulo"), dtgStock.ValorColumna("IdAlmacen"));
                f.ShowDialog();
            }
        }

        private void dtgStock_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs again after a header click, so the icon and colours are set on the rows in
            // their sorted order.
            DarFormatoGrilla();
        }
    }
}
