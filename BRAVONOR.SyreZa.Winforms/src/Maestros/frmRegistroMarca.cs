/*
 * Edits a single brand record through one shared Marca object held in the marca field.
 * CargarEntidad looks up a record by id, copies its fields into the text boxes and logo box, and
 * loads it into marca. Guardar validates the form, copies the values back onto marca and saves it.
 * Nuevo replaces marca with a fresh object and clears the text boxes. Eliminar deletes whatever
 * object marca currently holds, then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmRegistroMarca : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Load, save and delete all act on this one instance, so whichever object it holds when
        /// Guardar runs is the one that gets written.
        /// </summary>
        public BRAVONOR.SyreZa.Entidades.Entidad.Marca marca;
        public frmRegistroMarca()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            marca = new Entidades.Entidad.Marca();
            // Hides the base form's search, edit, delete, print, import and export labels.
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstableceTitulo("");
        }

        /// <summary>
        /// Only the name is required; on failure it shows a message and moves focus back to the
        /// name box.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Escriba Nombre", "");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        public void CargarEntidad(string IdMarca)
        {
            Marcas marcas = new Marcas();
            try
            {
                marcas.Buscar(new Entidades.Filtro.FiltroMarca() { IdMarca = IdMarca });
                // Only the first search result is used; any error during the lookup or image
                // conversion is shown in an error box.
                marca = marcas[0];
                txtNombre.Text = marca.Nombre;
                txtAbreviatura.Text = marca.Abreviatura;
                txtDescripcion.Text = marca.Descripcion;
                pbxLogo.Image = BRAVONOR.Utility.Imagen.ConvierteByteAImagen(marca.Logo);
            }
            catch (Exception ex)
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        protected override void Guardar()
        {
            if (!DatosValidos()) { return;}
            // The company id is reassigned from the connected company on every save.
            marca.IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa;
            marca.Nombre = txtNombre.Texto;
            marca.Abreviatura = txtAbreviatura.Texto;
            marca.Descripcion = txtDescripcion.Texto;
            marca.Logo = pbxLogo.ImagenByte;
            try
            {
                marca.Guardar();
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio("", "");
            }
            catch (Exception ex)
            {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }
        protected override void Nuevo()
        {
            // Swapping in a new Marca means the next Guardar writes a new record instead of
            // overwriting the one that was loaded.
            IniciarDatos();
            txtNombre.Clear();
            txtAbreviatura.Clear();
            txtDescripcion.Clear();
            txtNombre.Focus();
        }
        protected override void Eliminar()
        {
            // Returns without asking when IdEmpresa is blank; Guardar sets that field.
            if (string.IsNullOrWhiteSpace(marca.IdEmpresa)) {return;}
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar marca {0}?", marca.Nombre),"", MessageBoxDefaultButton.Button1))
            {
                try
                {
                    marca.Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("","");
                    Cerrar(false);
                }
                catch (Exception ex)
                {
                    BRAVONORKryptonMessageBox.Error(ex, "", "");
                }
            }
        }

        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
        {
            // Whatever image the selection returns replaces the current logo; it is saved on the
            // next Guardar through ImagenByte.
            pbxLogo.Image = Utility.Imagen.SeleccionarImagen();
        }

        private void btnEliminarImagen_Click(object sender, EventArgs e)
        {
            pbxLogo.Image = null;
        }
    }
}
