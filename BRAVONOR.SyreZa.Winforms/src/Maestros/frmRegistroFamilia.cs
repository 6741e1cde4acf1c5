/*
 * Handles creating, editing and deleting one family record through a form. The constructor builds
 * the controls, stores the class to preselect, and calls IniciarDatos, which starts a fresh
 * Familia entity and fills the class combo with the connected company's classes. CargarEntidad can
 * then replace that entity with a stored one. Guardar validates the inputs, copies them into
 * whichever entity is current and saves it. Nuevo and Eliminar act on that same shared entity.
 */
using System;
using System.Windows;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmRegistroFamilia : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        Familia familia = null;
        string IdClase = "";

        public frmRegistroFamilia(string IdClase="")
        {
            InitializeComponent();
            // Must be set before IniciarDatos, which selects this value in the class combo.
            this.IdClase = IdClase;
            IniciarDatos();
        }

        /// <summary>
        /// Called again by Nuevo, so each reset makes a new entity, reloads the combo and reselects
        /// the constructor's class.
        /// </summary>
        private void IniciarDatos()
        {
            // A blank entity, so a later Guardar saves a new record unless CargarEntidad replaces
            // it.
            familia = new Familia();
            
            Clases lClase = new Clases();
            lClase.Buscar(new FiltroClase() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboClase.LlenarCombo(lClase.Tabla, "IdClase", "Nombre", false);
            cboClase.SelectedValue = IdClase;

            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false); 
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Checks name first, then class, and stops at the first failure after focusing the
        /// offending control.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre", "");
                txtNombre.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cboClase.Valor))
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Seleccione Clase", "");
                // Opens the list so the user can pick a class right away.
                cboClase.DroppedDown = true;
                cboClase.Focus();
                return false;
            }
            else
                return true;
        }

        public void CargarEntidad(string IdFamilia)
        {
            Familias lista = new Familias();
            
            try
            {
                lista.Buscar(new FiltroFamilia() { IdFamilia = IdFamilia });
                // If the search finds nothing, indexing throws; the catch shows the error and the
                // previous entity stays current.
                familia = lista[0];
                txtNombre.Text = familia.Nombre; 
                txtAbreviatura.Text = familia.Abreviatura;
                txtDescripcion.Text = familia.Descripcion;
                cboClase.SelectedValue = familia.IdClase;
                cbtnColor.SelectedColor = System.Drawing.ColorTranslator.FromHtml(familia.Color);
            }
            catch (Exception e)
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(e);
            }
        }

        protected override void Guardar()
        {
            if (!DatosValidos())
                return;
            familia.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            familia.IdClase = cboClase.Valor;
            familia.Nombre = txtNombre.Texto;
            familia.Abreviatura = txtAbreviatura.Texto;
            familia.Descripcion = txtDescripcion.Texto;
            // Named colors are stored by name, such as "White". Other colors give their ARGB value
            // in hex as Name, so Color.FromArgb(255,51,102,204) is stored as "#ff3366cc".
            familia.Color = (cbtnColor.SelectedColor.IsNamedColor)?cbtnColor.SelectedColor.Name:"#" + cbtnColor.SelectedColor.Name;
            try
            {
                familia.Guardar();
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
            catch (Exception e)
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(e);
            }
        }

        protected override void Nuevo()
        {
            IniciarDatos();
            txtNombre.Clear();
            txtAbreviatura.Clear();
            txtDescripcion.Clear();
            txtNombre.Focus();
        }

        protected override void Eliminar()
        {
            // A blank company id returns before the question is shown; Guardar sets the id, and a
            // loaded record supplies its own.
            if (String.IsNullOrWhiteSpace(familia.IdEmpresa))
                return; 
            if (BRAVONORKryptonMessageBox.Pregunta("Desea eliminar familia " + familia.Nombre + "?", "", MessageBoxDefaultButton.Button1))
            {
                try
                {
                    familia.Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                    // Closes the form after a successful delete, so the removed entity can't be
                    // saved again.
                    this.Cerrar();
                }
                catch (Exception e)
                {
                    BRAVONORKryptonMessageBox.Error(e);
                }
            }
        }
    }
}
