/*
 * Lists the company's brands in a read-only grid and opens frmRegistroMarca as a modal dialog to
 * create or edit one. The base list form calls the overridden Buscar, Nuevo, Editar and Eliminar.
 * The last three re-run Buscar afterwards so the grid and the count heading are rebuilt.
 */
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoMarca : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        public frmMantenimientoMarca()
        {
            // This call must precede IniciarDatos, which uses dtgMarcas.
            InitializeComponent();
            IniciarDatos();
        }

        //variables
        Marcas marcas = new Marcas();
        BindingSource bsMarcas = new BindingSource();

        //iniciar datos
        private void IniciarDatos()
        {
            // Only the IdMarca, Nombre and Abreviatura columns are shown. Without this setting the
            // grid would add one column per property.
            dtgMarcas.AutoGenerateColumns = false;            
            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            bsMarcas = new BindingSource();
            // The single filter box feeds both Nombre and Abreviatura, so the same text is sent
            // for each.
            marcas.Buscar(new FiltroMarca() {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Nombre = txtNombre.Texto,
                Abreviatura = txtNombre.Texto
            });
            // The count goes beside the "Cantidad:" heading.
            hgrLista.ValuesSecondary.Description = marcas.Count.ToString();
            bsMarcas.DataSource = marcas;
            dtgMarcas.DataSource = bsMarcas;
            bsMarcas.ResetBindings(false);
        }

        protected override void Nuevo()
        {
            frmRegistroMarca frm = new frmRegistroMarca();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgMarcas.ExisteFilaSeleccionada())
            {
                frmRegistroMarca frm = new frmRegistroMarca();
                frm.ShowInTaskbar = false;
                // The key comes from the hidden IdMarca column.
                frm.CargarEntidad(dtgMarcas.ValorColumna("IdMarca"));
                frm.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            // Short-circuit evaluation skips the confirmation when nothing is selected. A
            // confirmed row has its bound Marca deleted, and then the list is refreshed.
            if (dtgMarcas.ExisteFilaSeleccionada() && BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar marca {0}?", dtgMarcas.ValorColumna("Nombre")), "", System.Windows.Forms.MessageBoxDefaultButton.Button1))
            {
                ((Marca)dtgMarcas.CurrentRow.DataBoundItem).Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("");
                Buscar();
            }
        }

        private void dtgMarcas_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell, including a header cell, edits the currently selected row.
            Editar();
        }
    }
}
