/*
 * Edits one warehouse record held in the almacen field. The constructor fills the user and local
 * combos from the connected company and hides the toolbar labels this form does not use.
 * CargarEntidad replaces the record with the one found by id and copies it into the controls.
 * Guardar validates the controls, copies them back into the record and saves it. Nuevo resets to a
 * fresh record, and Eliminar deletes the current one after the user confirms. CargarEntidad relies
 * on the combos already being filled, so it is called after construction.
 */
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{    
    public partial class frmRegistroAlmacen : Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Guardar and Eliminar act on whatever instance this holds: a fresh one from IniciarDatos,
        /// or the loaded one from CargarEntidad.
        /// </summary>
        private Entidades.Entidad.Almacen almacen;

        public frmRegistroAlmacen()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            almacen = new Entidades.Entidad.Almacen();

            cboUsuario.LlenarCombo(Variables.empresaConectada.Usuarios.Tabla, "IdUsuario", "Nombre", false);
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", false);

            // Outside multi-warehouse mode the Nuevo label is hidden, so the user cannot start
            // another record from this form.
            if (!Variables.esMultiAlmacen)
            {
                MostrarLabelNuevo(false);
                MostrarLabelEliminar(false);
            }

            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Checks only the name and the responsible user, in that order. The first failure shows a
        /// message and moves focus there; for the user, the list is also opened.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre");
                txtNombre.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(cboUsuario.Valor))
            {
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Seleccione Usuario encargado");
                cboUsuario.Focus();
                cboUsuario.DroppedDown = true;
                return false;
            }

            return true;
        }

        public void CargarEntidad(string IdAlmacen)
        {
            Almacenes almacenes = new Almacenes();
            try
            {
                almacenes.Buscar(new FiltroAlmacen() { IdAlmacen = IdAlmacen });
                // Takes the first match. Any exception from the search or the indexing is shown by
                // the catch below instead of being raised to the caller.
                almacen = almacenes[0];

                txtNombre.Text = almacen.Nombre;
                cboLocal.SelectedValue = almacen.IdLocal;
                cboUsuario.SelectedValue = almacen.IdUsuarioAlmacen;
                txtAnexo.Text = almacen.Anexo;
                dtpFechaInventario.Value = almacen.FechaInventario;
                // The date is ticked only when the stored value differs from the picker's default,
                // so a default date shows as unset.
                dtpFechaInventario.Checked = almacen.FechaInventario != dtpFechaInventario.ValorDefecto;
            }
            catch (Exception ex)
            {
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        protected override void Guardar()
        {
            if (!DatosValidos())
                return;

            almacen.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            almacen.IdLocal = cboLocal.Valor;
            almacen.Nombre = txtNombre.Texto;
            almacen.IdUsuarioAlmacen = cboUsuario.Valor;
            almacen.Anexo = txtAnexo.Texto;
            almacen.FechaInventario = dtpFechaInventario.FechaSinHora();

            try
            {
                almacen.Guardar();
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                // In single-warehouse mode a successful save closes the form; otherwise it stays
                // open for further edits.
                if (!Variables.esMultiAlmacen)
                    Cerrar(false);
            }
            catch (Exception ex)
            {
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        protected override void Nuevo()
        {
            IniciarDatos();
            txtNombre.Clear();
            // An index of -1 leaves no user selected; the local combo keeps its current selection.
            cboUsuario.SelectedIndex = -1;
            txtAnexo.Clear();
            dtpFechaInventario.Checked = false;
            txtNombre.Focus();
        }

        protected override void Eliminar()
        {
            // A record without an id has not been loaded or saved, so there is nothing to delete
            // and the method returns without a prompt.
            if (string.IsNullOrWhiteSpace(almacen.IdAlmacen))
                return;

            if (Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar almacen {0}?", almacen.Nombre)))
            {
                almacen.Eliminar();
                Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                Cerrar(false);
            }
        }
    }
}
