using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using System.Net.Mail;
using ComponentFactory.Krypton.Navigator;
using iTextSharp.text;
using System.Drawing.Printing;
using iTextSharp.text.pdf;

namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    /// <summary>
    /// Formulario para mostrar datos en una aplicacion Desktop
    /// </summary>
    public partial class BRAVONORKryptonReporte : BRAVONORKryptonBaseForm
    {
        #region Constructor
        /// <summary>
        /// Crea una instancia del formulario de reportes 
        /// </summary>
        public BRAVONORKryptonReporte()
        {
            InitializeComponent();

            // Report screens have no New, Edit, Save, Void or Import buttons, so only their bar
            // labels are hidden here. Search, Print, Export, Close and e-mail stay visible.
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImportar(false);
        }
        #endregion

        #region Funciones
        /// <summary>
        /// Empty by default; a subclass overrides it to act on the CORREO button. The designer
        /// leaves that button visible, so it shows even when this is not overridden.
        /// </summary>
        protected virtual void EnviarPorCorreo()
        {

        }
        #region Barra de herramientas
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelBuscar(bool Visible)
        {
            // Here btnBuscar is a KryptonButton inside the filter panel, not a header button, so
            // hiding it also removes the only search control in the filter area.
            tslBuscar.Visible = Visible;
            btnBuscar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelNuevo(bool Visible)
        {
            // This form has no Nuevo button, so passing true only shows the bar label. The same
            // applies to Editar, Guardar, Eliminar and Importar below.
            tslNuevo.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelEditar(bool Visible)
        {
            tslEditar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelGuardar(bool Visible)
        {
            tslGuardar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelEliminar(bool Visible)
        {
            tslEliminar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelImprimir(bool Visible)
        {
            btnImprimir.Visible = Visible;
            tslImprimir.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelExportar(bool Visible)
        {
            btnExportar.Visible = Visible;
            tslExportar.Visible = Visible;
        }
        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelImportar(bool Visible)
        {
            tslImportar.Visible = Visible;
        }

        /// <summary>
        /// Not an override and has no bar label, so only the header button is toggled.
        /// </summary>
        protected void MostrarLabelEnviarPorCorreo(bool Visible)
        {
            btnEnviarPorCorreo.Visible = Visible;            
        }

        /// <summary>
        /// Muestra u Oculta las herramientas que permiten el acceso a las funcionalidades del formulario (Ej:Guardar, Eliminar, Salir)
        /// </summary>
        /// <param name="Visible"></param>
        protected override void MostrarLabelCerrar(bool Visible)
        {
            btnSalir.Visible = Visible;
            tslCerrar.Visible = Visible;
        }
        #endregion
        #endregion
        #region Eventos de botones

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
        #endregion

        #region Eventos de barra de herramientas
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
            // is set back to True. If Imprimir throws, the reset is skipped.
            btnImprimir.Enabled = ButtonEnabled.Container;
            Imprimir();
            btnImprimir.Enabled = ButtonEnabled.True;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }

        private void btnEnviarPorCorreo_Click(object sender, EventArgs e)
        {
            EnviarPorCorreo();
        }
        #endregion
    }
}
