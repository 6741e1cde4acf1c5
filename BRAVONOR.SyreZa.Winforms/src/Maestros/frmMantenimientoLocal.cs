/*
 * Lists the company's locales in a read-only grid filtered by name, and opens frmRegistroLocal as
 * a modal dialog to create or edit one. The base list form calls the overridden Buscar, Nuevo,
 * Editar and Eliminar. The last three re-run Buscar so the grid and the count heading reflect the
 * change. When the installation is not multi-local, the new and delete actions are hidden.
 */
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoLocal : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        public frmMantenimientoLocal()
        {
            // This call must come first, since IniciarDatos uses the grid that it creates.
            InitializeComponent();
            IniciarDatos();
        }

        //variables
        Locales locales = new Locales();
        BindingSource bsLocales = new BindingSource();

        //iniciar datos
        private void IniciarDatos()
        {
            // Keeps the grid to the three designer columns, bound by DataPropertyName, instead of
            // adding one column per property of Local.
            dtgLocales.AutoGenerateColumns = false;
            preguntar = false;

            if (!Variables.esMultiLocal)
            {
                this.MostrarLabelNuevo(false);
                this.MostrarLabelEliminar(false);
            }

            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // A fresh BindingSource is bound on every search, and ResetBindings then makes the
            // grid reread the collection.
            bsLocales = new BindingSource();
            locales.Buscar(new FiltroLocal() 
            {                
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Nombre = txtNombre.Texto
            });
            // The count is shown next to the "Cantidad:" heading, so three matches display as "3".
            hgrLista.ValuesSecondary.Description = locales.Count.ToString();
            bsLocales.DataSource = locales;
            dtgLocales.DataSource = bsLocales;
            bsLocales.ResetBindings(false);
        }

        protected override void Nuevo()
        {
            frmRegistroLocal frm = new frmRegistroLocal();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgLocales.ExisteFilaSeleccionada())
            {
                frmRegistroLocal frm = new frmRegistroLocal();
                frm.ShowInTaskbar = false;
                // The hidden IdLocal column supplies the key, which is loaded before the dialog
                // opens.
                frm.CargarEntidad(dtgLocales.ValorColumna("IdLocal"));               
                frm.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            // The confirmation only appears when a row is selected. The bound Local object itself
            // is deleted, and then the list is refreshed.
            if (dtgLocales.ExisteFilaSeleccionada() && BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar local {0}?", dtgLocales.ValorColumna("Nombre")), "", System.Windows.Forms.MessageBoxDefaultButton.Button1))
            {
                ((Local)dtgLocales.CurrentRow.DataBoundItem).Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("");
                Buscar();
            }
        }

        private void dtgLocales_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Edits the selected row rather than the row given by the clicked cell's index.
            Editar();
        }
    
    }
}
