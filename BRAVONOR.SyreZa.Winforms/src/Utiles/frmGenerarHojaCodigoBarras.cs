/*
 * Lets the user search articles by short name into the left list, move chosen ones into a right
 * list backed by a DataTable, and build a barcode sheet from that table. The constructor runs the
 * designer setup, then IniciarDatos hides the unused toolbar labels, relabels the save button as
 * the generate action, fills the left list and binds the right list. Adding copies a search row
 * into the selected table unless its IdArticulo is already there, and removing deletes the bound
 * row. Guardar turns the selected rows into Articulo objects and shows the resulting document in a
 * PDF viewer.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Base;
using System;
using System.Windows.Forms;
using System.Linq;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.Utility;
using ClosedXML.Excel;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Utiles
{
    public partial class frmGenerarHojaCodigoBarras : Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtArticulo;
        KryptonLabel kryptonLabel3;
        Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel bravonorKryptonPanel2;
        KryptonButton btnAgregar;
        KryptonListBox klsbArticulosSeleccionados;
        KryptonListBox klsbArticulos;
        KryptonButton btnQuitar;

        /// <summary>
        /// Holds the articles chosen for the sheet; IniciarDatos replaces it with the table of a
        /// fresh Articulos collection, so its columns match the rows copied from the search list.
        /// </summary>
        private System.Data.DataTable articulosSeleccionados = new System.Data.DataTable();

        public frmGenerarHojaCodigoBarras()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            this.EstableceTitulo("");
            this.MostrarLabelNuevo(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstablecerDatosBotonGuardar("F5:Generar", Properties.Resources.Barcode_16x16);

            // Fills the left list before the selected table is bound, using whatever is in
            // txtArticulo as the name filter.
            this.Buscar();

            articulosSeleccionados = new Entidades.Coleccion.Articulos().Tabla;

            klsbArticulosSeleccionados.DisplayMember = "NombreCorto";
            klsbArticulosSeleccionados.ValueMember = "IdArticulo";
            klsbArticulosSeleccionados.DataSource = articulosSeleccionados;

            klsbArticulos.ListBox.MouseDoubleClick += klsbArticulos_MouseDoubleClick;
            klsbArticulosSeleccionados.ListBox.MouseDoubleClick += klsbArticulosSeleccionados_MouseDoubleClick;
        }

        /// <summary>
        /// Each call rebinds the left list to a new search limited to the connected company and the
        /// typed short name.
        /// </summary>
        protected override void Buscar()
        {
            Entidades.Coleccion.Articulos listaArticulos = new Entidades.Coleccion.Articulos();
            listaArticulos.Buscar(
                                    new Entidades.Filtro.FiltroArticulo
                                    {
                                        IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa,
                                        NombreCorto = txtArticulo.Texto
                                    });

            klsbArticulos.DisplayMember = "NombreCorto";
            klsbArticulos.ValueMember = "IdArticulo";
            klsbArticulos.DataSource = listaArticulos.Tabla;
        }

        /// <summary>
        /// Shows the viewer as a child of this form's MDI parent.
        /// </summary>
        protected override void Guardar()
        {
            var formatos = new FormatosStickers();
            var documento = formatos.GenerarCodigBarrasV1(Utility.Convertidores.ConvertirDataTableAList<Entidades.Entidad.Articulo>(articulosSeleccionados));
            var f = new frmVisorPDF
            {
                MdiParent = ParentForm
            };
            f.CargarPDF(documento);
            f.Show();
        }

        /// <summary>
        /// Adds the highlighted row only if no selected row has the same IdArticulo, compared as
        /// strings; pressing add twice on article 7 leaves one row. The ItemArray copy relies on
        /// both tables having the same column order.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (klsbArticulos.SelectedItem != null && klsbArticulos.SelectedValue != null
                && this.articulosSeleccionados.Rows.Cast<System.Data.DataRow>().Count(r => r["IdArticulo"].ToString() == klsbArticulos.SelectedValue.ToString()) == 0)
                articulosSeleccionados.Rows.Add(((System.Data.DataRowView)klsbArticulos.SelectedItem).Row.ItemArray);
        }

        /// <summary>
        /// Removes the DataRow behind the highlighted item, so the bound list drops it too.
        /// </summary>
        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (klsbArticulosSeleccionados.SelectedItem != null)
                articulosSeleccionados.Rows.Remove(((System.Data.DataRowView)klsbArticulosSeleccionados.SelectedItem).Row);
        }

        /// <summary>
        /// A left double-click does what the add button does; the handler never reads its
        /// arguments, so nulls are passed.
        /// </summary>
        private void klsbArticulos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (klsbArticulos.SelectedItem != null)
                {
                    btnAgregar_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A left double-click removes the item, reusing the remove button's handler.
        /// </summary>
        private void klsbArticulosSeleccionados_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (klsbArticulosSeleccionados.SelectedItem != null)
                {
                    btnQuitar_Click(null, null);
                }
            }
        }
    }
}
