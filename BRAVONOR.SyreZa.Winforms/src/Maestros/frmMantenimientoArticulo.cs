/*
 * Lists a company's articles in a grid filtered by the fields at the top, and opens the article
 * registration windows for new, edit and bulk entry. The constructor fills the category and brand
 * combos. Buscar builds a SQL query from whichever filters are filled, runs it and binds the
 * result to the grid. Editar, Eliminar and Nuevo refresh the list by calling Buscar again. Enter
 * or Tab in any of the three text filters, or a double-click on a row, calls the same search and
 * edit paths.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using sc = BRAVONOR.SyreZa.Entidades;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.DataBase;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Utility;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoArticulo : BRAVONORKryptonMantenimientoLista
    {        
        public frmMantenimientoArticulo()
        {            
            // The designer controls must exist before IniciarDatos fills the combos and configures
            // the grid.
            InitializeComponent();
            IniciarDatos();
        }

        /// <summary>
        /// Realiza carga inicial
        /// </summary>
        private void IniciarDatos()
        {
            // Categories and brands are both limited to the connected company, the same company
            // that Buscar filters articles by.
            var categorias = new sc.Coleccion.Categorias();
            categorias.Buscar(new sc.Filtro.FiltroCategoria { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboCategoria.LlenarCombo(categorias.Tabla, "IdCategoria", "Nombre", true);

            var marcas = new sc.Coleccion.Marcas();
            marcas.Buscar(new sc.Filtro.FiltroMarca { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboMarca.LlenarCombo(marcas.Tabla, "IdMarca", "Nombre", true);
            
            // With auto-generation off, only the designer's columns are shown, so PrecioCompra
            // from the query has no visible column.
            dtgArticulos.AutoGenerateColumns = false;
            MostrarLabelGuardar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }
        
        /// <summary>
        /// Busca los articulos segun los filtros especificados
        /// </summary>
        protected override void Buscar()
        {
            var tabla = new DataTable();
            // Each filter adds its AND clause only when it is not blank, so an empty form lists
            // every article of the company ordered by name. For example, a code filter of A'B
            // becomes " AND CodigoInterno LIKE '%A''B%' ". The name filter matches either
            // NombreCorto or Descripcion.
            string consulta = String.Format(@"SELECT IdArticulo,CodigoInterno,CodigoProveedor,NombreCorto,PrecioCompra,Activo,UnidadMedida,Categoria,Marca FROM v1_lista_articulos WHERE IdEmpresa='{0}' {1} {2} {3} {4} {5} {6} ORDER BY NombreCorto",
                Variables.empresaConectada.IdEmpresa,
                !String.IsNullOrWhiteSpace(txtCodigoInterno.Texto) ? string.Format(" AND CodigoInterno LIKE '%{0}%' ",Escapar(txtCodigoInterno.Text)): "",
                !String.IsNullOrWhiteSpace(txtCodigoProveedor.Texto) ? string.Format(" AND CodigoProveedor LIKE '%{0}%' ",Escapar(txtCodigoProveedor.Text)): "",
                !String.IsNullOrWhiteSpace(cboCategoria.Valor) ? string.Format(" AND IdCategoria='{0}' ",Escapar(cboCategoria.Valor)): "",
                !String.IsNullOrWhiteSpace(cboMarca.Valor) ? string.Format(" AND IdMarca='{0}' ",Escapar(cboMarca.Valor)): "",
                !String.IsNullOrWhiteSpace(txtNombre.Texto) ? string.Format(" AND (NombreCorto LIKE '%{0}%' OR Descripcion LIKE '%{0}%') ",Escapar(txtNombre.Texto)): "",
                chkSoloActivos.Checked ? " AND Activo= 'S'" : ""
                );

            tabla = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            // The row count goes into the secondary header, next to its "Cantidad:" caption.
            hgrLista.ValuesSecondary.Description = tabla.Rows.Count.ToString();
            dtgArticulos.DataSource = tabla;
        }

        /// <summary>
        /// Duplica las comillas simples de un valor de texto para la consulta
        /// </summary>
        private static string Escapar(string valor)
        {
            // Doubling quotes keeps a value such as O'Neil inside its SQL string literal as
            // O''Neil. Null is returned unchanged.
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Abre la ventana de registro para articulo
        /// </summary>
        protected override void Nuevo()
        {
            var frm = new frmRegistroArticulo();
            // Show does not wait for the window to close, so this Buscar runs while the new
            // article window is still open.
            frm.Show();
            Buscar();
        }

        /// <summary>
        /// Edita el articulo seleccionado
        /// </summary>
        protected override void Editar()
        {
            if (dtgArticulos.ExisteFilaSeleccionada())
            {
                var frm = new frmRegistroArticulo();
                frm.CargarEntidad(dtgArticulos.ValorColumna("IdArticulo"));
                // ShowDialog blocks until the window closes, so the positions read next are from
                // the grid before it is refreshed.
                frm.ShowDialog();
                var filaIndexVisible = dtgArticulos.FirstDisplayedCell.RowIndex;
                var filaEdit = dtgArticulos.CurrentRow.Index;
                Buscar();
                // After the refresh, the scroll position and current row are restored by index
                // only if that index still exists. If the list shrank from 10 rows to 8 and row 9
                // was current, the current row is not restored.
                if (filaIndexVisible < dtgArticulos.Rows.Count)
                    dtgArticulos.FirstDisplayedCell = dtgArticulos["CodigoInterno", filaIndexVisible];
                if (filaEdit < dtgArticulos.Rows.Count)
                    dtgArticulos.CurrentCell = dtgArticulos["CodigoInterno", filaEdit];
            }
        }

        /// <summary>
        /// Elimina el articulo seleccionado
        /// </summary>
        protected override void Eliminar()
        {
            if (dtgArticulos.ExisteFilaSeleccionada())
            {
                if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar persona {0} {1}?", dtgArticulos.ValorColumna("CodigoInterno"), dtgArticulos.ValorColumna("NombreCorto")), "", MessageBoxDefaultButton.Button1))
                {
                    var articulos = new sc.Coleccion.Articulos();
                    // Looks up the article by the hidden IdArticulo column and deletes the first
                    // result.
                    articulos.Buscar(new sc.Filtro.FiltroArticulo { IdArticulo = dtgArticulos.ValorColumna("IdArticulo") });
                    articulos[0].Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                }
            }
        }

        /// <summary>
        /// Abre la ventana de registro masivo de articulos
        /// </summary>
        protected override void Guardar()
        {
            // The base form's save action is used here to open bulk registration, and the list is
            // not refreshed afterwards.
            var frm = new frmRegistroArticulosMasivo();
            frm.Show();
        }

        /// <summary>
        /// Exporta el listado a Excel
        /// </summary>
        protected override void Exportar()
        {
            dtgArticulos.ExportarExcel("Lista_Articulos");
        }
        /// <summary>
        /// Edita el registro seleccionado
        /// </summary>
        private void dtgArticulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }

        private void TxtCodigoInterno_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown does not cancel the key, so a Tab still moves focus after the search
            // runs.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Buscar();
            }
        }

        private void TxtCodigoProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Buscar();
            }
        }

        private void TxtNombre_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Buscar();
            }
        }


    }
}
