/*
 * Lists users whose name matches the filter box in a read-only grid, and hooks the inherited
 * list-maintenance actions up to a modal registration form and a delete. The base form calls the
 * overridden Buscar, Nuevo, Editar and Eliminar. Each of the last three ends by calling Buscar, so
 * the grid reloads once the dialog closes or the delete finishes.
 */
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoUsuario : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Kept for the life of the form and refilled by every search; the grid rows' DataBoundItem
        /// values come from it, and Eliminar relies on that.
        /// </summary>
        Usuarios usuarios = new Usuarios();
        BindingSource bsUsuarios = new BindingSource();

        public frmMantenimientoUsuario()
        {
            InitializeComponent();
            IniciarDatos();
        }

        void IniciarDatos()
        {
            // Only the designer's columns appear: hidden IdUsuario, Nombre, Persona and Activo,
            // which shows S as checked and N as unchecked.
            this.dtgUsuarios.AutoGenerateColumns = false;
            
            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);

            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            bsUsuarios = new BindingSource();

            usuarios.Buscar(new FiltroUsuario
            {
                Nombre = this.txtNombre.Texto
            });

            // The match count is shown beside the "Cantidad:" heading of the list header.
            hgrLista.ValuesSecondary.Description = usuarios.Count.ToString();
            
            bsUsuarios.DataSource = usuarios;

            this.dtgUsuarios.DataSource = bsUsuarios;
            bsUsuarios.ResetBindings(false);

            // Persona has no DataPropertyName in the designer, so its cells are filled by hand
            // from each row's bound Usuario. This must run after the DataSource is set, when the
            // rows exist, and again on every search.
            if (usuarios.Count>0)
            {
                foreach (DataGridViewRow row in this.dtgUsuarios.Rows)
                {
                    row.Cells["Persona"].Value = ((Usuario)row.DataBoundItem).Persona.Nombre;
                }
            }
            
        }

        protected override void Nuevo()
        {
            Formularios.Maestros.frmRegistroUsuario frmRegistroUsuario = new frmRegistroUsuario();
            frmRegistroUsuario.ShowInTaskbar = false;
            frmRegistroUsuario.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (this.dtgUsuarios.ExisteFilaSeleccionada())
            {
                Formularios.Maestros.frmRegistroUsuario frmRegistroUsuario = new frmRegistroUsuario();
                frmRegistroUsuario.ShowInTaskbar = false;
                // The key comes from the hidden IdUsuario column, so the dialog opens already
                // loaded with the selected user.
                frmRegistroUsuario.CargarEntidad(this.dtgUsuarios.ValorColumna("IdUsuario"));
                frmRegistroUsuario.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (this.dtgUsuarios.ExisteFilaSeleccionada())
            {
                // On confirmation the Usuario object bound to the current row deletes itself; no
                // new entity is built from the key.
                if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar Usuario {0}?", this.dtgUsuarios.ValorColumna("Nombre")), "", MessageBoxDefaultButton.Button1))
                {
                    ((Usuario)this.dtgUsuarios.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                }
            }
        }

        private void dtgUsuarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }
    }
}
