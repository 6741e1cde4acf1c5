using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


using ComponentFactory.Krypton.Navigator;

namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    /// <summary>
    /// Formulario para registrar datos en una aplicacion Desktop
    /// </summary>
    public partial class BRAVONORKryptonRegistro : BRAVONORKryptonBaseForm
    {
        #region Constructor
        /// <summary>
        /// Crea una instancia del formulario con la disposicion necesaria para registrar datos 
        /// </summary>
        public BRAVONORKryptonRegistro()
        {
            InitializeComponent();

            // The bar label reads F6:Anular by default, but the button keeps its designer text
            // ELIMINAR. Call EstablecerDatosBotonEliminar to give both the same text.
            tslEliminar.Text = "F6:Anular";            
        }
        #endregion

        #region Funciones
        #region Barra de Herramientas
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelBuscar(bool Visible)
        {
            // Every MostrarLabel override here toggles the bar label and its navigator button
            // together, so a shortcut hint is never shown for a hidden button.
            tslBuscar.Visible = Visible;
            btnBuscar.Visible = Visible;
        }
        protected override void MostrarLabelNuevo(bool Visible)
        {
            btnNuevo.Visible = Visible;
            tslNuevo.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelEditar(bool Visible)
        {
            tslEditar.Visible = Visible;
            btnEditar.Visible = Visible;
        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelGuardar(bool Visible)
        {
            this.btnGuardar.Visible = Visible;
            tslGuardar.Visible = Visible;

        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelEliminar(bool Visible)
        {
            tslEliminar.Visible = Visible;
            btnEliminar.Visible = Visible;
        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelImprimir(bool Visible)
        {
            tslImprimir.Visible = Visible;
            btnImprimir.Visible = Visible;
        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelExportar(bool Visible)
        {
            this.btnExportar.Visible = Visible;
            tslExportar.Visible = Visible;
        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelImportar(bool Visible)
        {
            tslImportar.Visible = Visible;
            btnImportar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelCerrar(bool Visible)
        {
            this.btnSalir.Visible = Visible;
            tslCerrar.Visible = Visible;
        }

        /// <summary>
        /// Sets the button and its bar label to the same text. A null image keeps the button's
        /// current image; it is not cleared.
        /// </summary>
        protected void EstablecerDatosBotonEliminar(string texto, Bitmap imagen = null)
        {
            this.btnEliminar.Text = texto;
            if(imagen != null)
                this.btnEliminar.Image = imagen;

            this.tslEliminar.Text = texto;
        }

        protected void EstablecerDatosBotonImportar(string texto, Bitmap imagen = null)
        {
            this.btnImportar.Text = texto;
            if (imagen != null)
                this.btnImportar.Image = imagen;

            this.tslImportar.Text = texto;
        }

        protected void EstablecerDatosBotonExportar(string texto, Bitmap imagen = null)
        {
            this.btnExportar.Text = texto;
            if (imagen != null)
                this.btnExportar.Image = imagen;

            this.tslExportar.Text = texto;
        }
        #endregion
        #endregion

        /// <summary>
        /// Each handler only forwards to the matching virtual action, so subclasses override
        /// Buscar, Nuevo and the rest rather than these handlers.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Cerrar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Editar();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            Exportar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {            
             Guardar();  
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // While Imprimir runs, the button's enabled state follows its container; afterwards it
            // is set back to True. If Imprimir throws, that reset does not run and the button
            // stays on Container.
            btnImprimir.Enabled = ButtonEnabled.Container;
            Imprimir();
            btnImprimir.Enabled = ButtonEnabled.True;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Importar();            
        }

    }
}
