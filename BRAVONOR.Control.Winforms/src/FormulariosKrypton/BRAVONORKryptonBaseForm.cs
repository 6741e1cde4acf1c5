/*
 * A Krypton-styled base window for other forms to inherit, giving them a title header, a docked
 * content panel and a status strip of shortcut hints. Because KeyPreview is on, the KeyDown
 * handler sees keys first and maps F2–F9 and Ctrl+P to virtual action methods that subclasses
 * override, but only while the matching status label is visible. The MostrarLabel methods
 * therefore both show a hint and enable its shortcut. Closing goes through Cerrar, which can set
 * the preguntar flag that the FormClosing handler reads to ask for confirmation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.Controles;

namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    public class BRAVONORKryptonBaseForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        protected bravonorStatusStrip sstBarraEstadoVentana;
        protected ToolStripStatusLabel tslBuscar;
        protected ToolStripStatusLabel tslNuevo;
        protected ToolStripStatusLabel tslEditar;
        protected ToolStripStatusLabel tslGuardar;

        /// <summary>
        /// Starts false, so the window closes without asking unless Cerrar(true) or a subclass sets
        /// it.
        /// </summary>
        protected bool preguntar = false;
        public BRAVONORKryptonHeader khdTitulo;
        public BRAVONORKryptonPanel bravonorKryptonPanel1;
        protected ToolStripStatusLabel tslEliminar;
        protected ToolStripStatusLabel tslImprimir;
        protected ToolStripStatusLabel tslCerrar;
        protected ToolStripStatusLabel tslExportar;
        protected ToolStripStatusLabel tslImportar;

        private System.ComponentModel.IContainer components = null;

        public BRAVONORKryptonBaseForm()
        {
            InitializeComponent();
        }

        //Título
        protected void EstableceTitulo(string Titulo = "")
        {
            // An empty Titulo falls back to the form Text, e.g. EstableceTitulo() on a form whose
            // Text is "Formulario" shows "Formulario"; a null Titulo is not equal to string.Empty
            // and is assigned as is.
            khdTitulo.Text = Titulo == string.Empty ? this.Text : Titulo;
        }

        protected virtual void Nuevo()
        {
        }

        protected virtual void Agregar()
        {
        }

        protected virtual void Buscar()
        {
        }

        protected virtual void Editar()
        {
        }

        protected virtual void Guardar()
        {
        }

        protected virtual void Eliminar()
        {
        }

        protected virtual void Importar()
        {
        }

        protected virtual void Exportar()
        {
        }

        protected virtual void Imprimir()
        {
        }

        protected void Cerrar(bool preguntar = true)
        {
            // Stored before Close because Close raises FormClosing synchronously, and that handler
            // reads this flag.
            this.preguntar = preguntar;
            Close();
        }

        /// <summary>
        /// A bare Cerrar() call binds to this overload rather than the optional-parameter one, so
        /// preguntar keeps its current value; the F9 shortcut uses this path.
        /// </summary>
        protected void Cerrar()
        {
            Close();
        }

        #region FuntionMostrar

        /// <summary>
        /// KeyDown checks each label's Visible before invoking its action, so hiding a label here
        /// also disables its shortcut.
        /// </summary>
        protected virtual void MostrarLabelBuscar(bool Visible)
        {
            tslBuscar.Visible = Visible;
        }

        protected virtual void MostrarLabelNuevo(bool Visible)
        {
            tslNuevo.Visible = Visible;
        }

        protected virtual void MostrarLabelEditar(bool Visible)
        {
            tslEditar.Visible = Visible;
        }

        protected virtual void MostrarLabelGuardar(bool Visible)
        {
            tslGuardar.Visible = Visible;
        }

        protected virtual void MostrarLabelEliminar(bool Visible)
        {
            tslEliminar.Visible = Visible;
        }

        protected virtual void MostrarLabelImprimir(bool Visible)
        {
            tslImprimir.Visible = Visible;
        }

        protected virtual void MostrarLabelExportar(bool Visible)
        {
            tslExportar.Visible = Visible;
        }

        protected virtual void MostrarLabelImportar(bool Visible)
        {
            tslImportar.Visible = Visible;
        }

        protected virtual void MostrarLabelCerrar(bool Visible)
        {
            tslCerrar.Visible = Visible;
        }

        #endregion

        #region ControlEvents

        private void BRAVONORKryptonBaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P is tested apart from the switch below, which only runs with no Alt, Shift or
            // Ctrl held, so Shift+F5 or Ctrl+F2 do nothing.
            if (e.KeyCode == Keys.P && e.Control)
                if (tslImprimir.Visible) Imprimir();
            if (!e.Alt && !e.Shift && !e.Control)
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        if (tslBuscar.Visible) Buscar();
                        break;
                    case Keys.F3:
                        if (tslNuevo.Visible) Nuevo();
                        break;
                    case Keys.F4:
                        if (tslEditar.Visible) Editar();
                        break;
                    case Keys.F5:
                        if (tslGuardar.Visible) Guardar();
                        break;
                    case Keys.F6:
                        if (tslEliminar.Visible) Eliminar();
                        break;
                    case Keys.F7:
                        if (tslExportar.Visible) Exportar();
                        break;
                    case Keys.F8:
                        if (tslImportar.Visible) Importar();
                        break;
                    case Keys.F9:
                        if (tslCerrar.Visible) Cerrar();
                        break;
                }
        }

        private void BRAVONORKryptonBaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (preguntar)
            {
                // On yes, a form hosted in a TabPage disposes the page instead of itself; the
                // check compares only type names, so a TabPage subclass with another name falls
                // through to Dispose.
                if (BRAVONORKryptonMessageBox.Pregunta("Desea cerrar la ventana?"))
                {
                    if (Parent != null)
                    {
                        //si el control esta contenido en un contenedor del mismo bravonor basta con liberar el padre
                        if (Parent.GetType().Name == typeof (TabPage).Name)
                        {
                            Parent.Dispose();
                            return;
                        }
                    }
                    Dispose();
                }
                else
                {
                    // Cancelling keeps the window open when the user answers no.
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds designer-created components and is disposed only on an explicit
                // dispose, not from a finalizer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added panel first, then strip and header; WinForms docks later-added
        /// controls first, so the header and strip take the top and bottom and the Fill panel gets
        /// the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRAVONORKryptonBaseForm));
            this.bravonorKryptonPanel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.sstBarraEstadoVentana = new BRAVONOR.Control.Winforms.Controles.bravonorStatusStrip();
            this.tslBuscar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslNuevo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslEditar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslGuardar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslEliminar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslExportar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslImportar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCerrar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslImprimir = new System.Windows.Forms.ToolStripStatusLabel();
            this.khdTitulo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.sstBarraEstadoVentana.SuspendLayout();
            this.SuspendLayout();
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bravonorKryptonPanel1.Location = new System.Drawing.Point(0, 36);
            this.bravonorKryptonPanel1.Name = "bravonorKryptonPanel1";
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(692, 503);
            this.bravonorKryptonPanel1.TabIndex = 8;
            // 
            // sstBarraEstadoVentana
            // 
            this.sstBarraEstadoVentana.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.sstBarraEstadoVentana.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslBuscar,
            this.tslNuevo,
            this.tslEditar,
            this.tslGuardar,
            this.tslEliminar,
            this.tslExportar,
            this.tslImportar,
            this.tslCerrar,
            this.tslImprimir});
            this.sstBarraEstadoVentana.Location = new System.Drawing.Point(0, 539);
            this.sstBarraEstadoVentana.Name = "sstBarraEstadoVentana";
            this.sstBarraEstadoVentana.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.sstBarraEstadoVentana.Size = new System.Drawing.Size(692, 22);
            this.sstBarraEstadoVentana.TabIndex = 7;
            this.sstBarraEstadoVentana.Text = "bravonorStatusStrip1";
            // 
            // tslBuscar
            // 
            this.tslBuscar.Name = "tslBuscar";
            this.tslBuscar.Size = new System.Drawing.Size(57, 17);
            this.tslBuscar.Text = "F2:Buscar";
            // 
            // tslNuevo
            // 
            this.tslNuevo.Name = "tslNuevo";
            this.tslNuevo.Size = new System.Drawing.Size(57, 17);
            this.tslNuevo.Text = "F3:Nuevo";
            // 
            // tslEditar
            // 
            this.tslEditar.Name = "tslEditar";
            this.tslEditar.Size = new System.Drawing.Size(52, 17);
            this.tslEditar.Text = "F4:Editar";
            // 
            // tslGuardar
            // 
            this.tslGuardar.Name = "tslGuardar";
            this.tslGuardar.Size = new System.Drawing.Size(64, 17);
            this.tslGuardar.Text = "F5:Guardar";
            // 
            // tslEliminar
            // 
            this.tslEliminar.Name = "tslEliminar";
            this.tslEliminar.Size = new System.Drawing.Size(65, 17);
            this.tslEliminar.Text = "F6:Eliminar";
            // 
            // tslExportar
            // 
            this.tslExportar.Name = "tslExportar";
            this.tslExportar.Size = new System.Drawing.Size(65, 17);
            this.tslExportar.Text = "F7:Exportar";
            // 
            // tslImportar
            // 
            this.tslImportar.Name = "tslImportar";
            this.tslImportar.Size = new System.Drawing.Size(68, 17);
            this.tslImportar.Text = "F8:Importar";
            // 
            // tslCerrar
            // 
            this.tslCerrar.Name = "tslCerrar";
            this.tslCerrar.Size = new System.Drawing.Size(54, 17);
            this.tslCerrar.Text = "F9:Cerrar";
            // 
            // tslImprimir
            // 
            this.tslImprimir.Name = "tslImprimir";
            this.tslImprimir.Size = new System.Drawing.Size(90, 17);
            this.tslImprimir.Text = "Ctrl+P:Imprimir";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.khdTitulo.Location = new System.Drawing.Point(0, 0);
            this.khdTitulo.Name = "khdTitulo";
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Size = new System.Drawing.Size(692, 36);
            this.khdTitulo.TabIndex = 0;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // BRAVONORKryptonBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 561);
            this.Controls.Add(this.bravonorKryptonPanel1);
            this.Controls.Add(this.sstBarraEstadoVentana);
            this.Controls.Add(this.khdTitulo);
            this.KeyPreview = true;
            this.Name = "BRAVONORKryptonBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BRAVONORKryptonBaseForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BRAVONORKryptonBaseForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.sstBarraEstadoVentana.ResumeLayout(false);
            this.sstBarraEstadoVentana.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
