/*
 * Edits one Clase record. The form keeps a single Clase instance, filled by CargarEntidad from a
 * search by id, or replaced by IniciarDatos with a new one. On save, Guardar copies the name,
 * abbreviation, description and color from the controls into that instance and persists it. Nuevo
 * resets the instance and clears the text fields, and Eliminar deletes the current instance after
 * confirmation and closes the form.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros {
    public partial class frmRegistroClase : BRAVONORKryptonRegistro {
        /// <summary>
        /// Current record that Guardar writes and Eliminar deletes. CargarEntidad and IniciarDatos
        /// replace it.
        /// </summary>
        private Clase clase;

        public frmRegistroClase() {
            InitializeComponent();
            IniciarDatos();
        }

        void IniciarDatos() {
            clase = new Clase();
            // Hides the base form's search, edit, delete, print, import and export labels.
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstableceTitulo();
        }

        /// <summary>
        /// Only the name is required. The abbreviation and description may be blank.
        /// </summary>
        private bool DatosValidos() {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto)) {
                BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        public void CargarEntidad( string IdClase) {
            Clases clases = new Clases();
            try {
                clases.Buscar(new FiltroClase() { IdClase = IdClase });
                // Takes the first match of the id filter as the record to edit.
                clase = clases[0];
                txtNombre.Text = clase.Nombre;
                txtAbreviatura.Text = clase.Abreviatura;
                txtDescripcion.Text = clase.Descripcion;
                // Parses the stored text back into a color, either a name such as "White" or a
                // "#"-prefixed value written by Guardar.
                cbtnColor.SelectedColor = System.Drawing.ColorTranslator.FromHtml(clase.Color);
            } catch (Exception ex) {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        protected override void Guardar() {
            if (!DatosValidos())
                return;
            // Assigns the record to the globally connected company before saving.
            clase.IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa;
            clase.Nombre = txtNombre.Texto;
            clase.Abreviatura = txtAbreviatura.Texto;
            clase.Descripcion = txtDescripcion.Texto;
            // Named colors are stored by name. Other colors use Color.Name, an ARGB hex string
            // such as "ff336699", stored as "#ff336699".
            clase.Color = cbtnColor.SelectedColor.IsNamedColor?cbtnColor.SelectedColor.Name:"#"+ cbtnColor.SelectedColor.Name;
            try {
                clase.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();                
            } catch (Exception ex) {
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        protected override void Nuevo() {
            IniciarDatos();
            txtNombre.Clear();
            txtAbreviatura.Clear();
            txtDescripcion.Clear();
            txtNombre.Focus();
        }

        protected override void Eliminar() {
            // Does nothing, without prompting, when the record has no company id.
            if (string.IsNullOrWhiteSpace(clase.IdEmpresa))
                return;
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar clase {0}?",clase.Nombre), "", System.Windows.Forms.MessageBoxDefaultButton.Button1)) {
                clase.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                Cerrar();
            }

        }
    }
}
