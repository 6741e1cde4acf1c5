/*
 * A base window for other forms to derive from. It has a gradient title bar with a label and a
 * logo, a content panel in the middle, and a status strip that lists function-key shortcuts. The
 * constructor builds the designer controls, then applies the background colour and logo from
 * Configuracion. Key presses are routed to empty virtual operation methods, but only while the
 * matching status label is visible. Derived forms override those methods and use the MostrarLabel
 * methods to switch each shortcut on or off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using BRAVONOR.Control.Winforms.Controles;

namespace BRAVONOR.Control.Winforms.Formularios {
    public class bravonorBaseForm : Form {

        private bravonorLabel lblTitulo;
        protected bravonorStatusStrip sstBarraEstado;
        protected ToolStripStatusLabel tslBuscar;
        protected ToolStripStatusLabel tslNuevo;
        protected ToolStripStatusLabel tslEditar;
        protected ToolStripStatusLabel tslGuardar;
        protected ToolStripStatusLabel tslEliminar;
        protected ToolStripStatusLabel tslCerrar;
        /// <summary>
        /// The content area, docked to fill the space between the title bar and the status strip;
        /// derived forms place their controls here.
        /// </summary>
        public bravonorPanel pnlBase;
        private bravonorPanel pnlTitulo;
        private bravonorPictureBox pbxLogo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates pbxLogo. If the configured path is
        /// set but the file is missing, a warning is shown and the embedded logo is used instead.
        /// </summary>
        public bravonorBaseForm() {
            this.InitializeComponent();
            this.BackColor = Configuracion.ColorFondoFormulario;

            if (!string.IsNullOrWhiteSpace(Configuracion.RutaLogo)) {
                if (File.Exists(Configuracion.RutaLogo)) {
                    this.pbxLogo.Image = Image.FromFile(Configuracion.RutaLogo);
                } else {
                    bravonorMessageBox.MensajeAviso(
                        string.Format("Archvio de logo: \"{0}\", no existe se colocara logo por defecto.", Configuracion.RutaLogo), "");
                    this.pbxLogo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.logo_bravonor;
                }
            } else {
                this.pbxLogo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.logo_bravonor;
            }
        }

        /// <summary>
        /// Calling with no argument, or with "", copies the form's Text into the title label. Any
        /// other string, including whitespace, is shown as given.
        /// </summary>
        protected void EstableceTitulo(String Titulo = "") {
            this.lblTitulo.Text = Titulo == String.Empty ? this.Text : Titulo;
        }

        #region Metodos operacionales de formularios

        /// <summary>
        /// These operation hooks do nothing in the base class, so a shortcut key for an operation a
        /// derived form doesn't override has no effect.
        /// </summary>
        protected virtual void Nuevo() {
        }

        protected virtual void Agregar() { 
        }
            
        protected virtual void Buscar() {
        }

        protected virtual void Editar() {
        }

        protected virtual void Guardar() {
        }

        protected virtual void Eliminar() {
        }

        protected virtual void Importar() {
        }

        protected virtual void Exportar() {
        }

        protected virtual void Imprimir() {
        }

        /// <summary>
        /// Runs only after the user confirms. When the form is hosted inside another control, that
        /// parent is disposed; otherwise the form disposes itself.
        /// </summary>
        protected void Cerrar() {
            if (bravonorMessageBox.MensajePregunta("Desea cerrar la ventana?", "", MessageBoxDefaultButton.Button1)) {
                if (this.Parent != null) {
                    this.Parent.Dispose();
                } else {
                    this.Dispose();
                }
            }
        }

        #endregion

        #region Metodos para administrar la barra de estado de los formularios

        /// <summary>
        /// A label's visibility also enables or disables its key in frmBase_KeyDown. tslCerrar has
        /// no such method; derived forms can set it directly.
        /// </summary>
        public void MostrarLabelBuscar(Boolean Visible) {
            this.tslBuscar.Visible = Visible;
        }

        public void MostrarLabelNuevo(Boolean Visible) {
            this.tslNuevo.Visible = Visible;
        }

        public void MostrarLabelEditar(Boolean Visible) {
            this.tslEditar.Visible = Visible;
        }

        public void MostrarLabelGuardar(Boolean Visible) {
            this.tslGuardar.Visible = Visible;
        }

        public void MostrarLabelEliminar(Boolean Visible) {
            this.tslEliminar.Visible = Visible;
        }

        public void MostrarBarraEstado(Boolean Visible) {
            this.sstBarraEstado.Visible = Visible;
        }

        #endregion

        #region Eventos del formulario

        /// <summary>
        /// The gradient is sized to the whole panel, so a resize repaints all of it rather than
        /// only the newly exposed area.
        /// </summary>
        private void pnlTitulo_Resize(object sender, EventArgs e) {
            this.pnlTitulo.Refresh();
        }

        /// <summary>
        /// Builds the brush on every paint, running vertically from Color1 at the top to Color2 at
        /// the bottom.
        /// </summary>
        private void pnlTitulo_Paint(object sender, PaintEventArgs e) {
            LinearGradientBrush FondoPanelTitulo = new LinearGradientBrush(
                this.pnlTitulo.DisplayRectangle, Configuracion.Color1FondoTituloFormulario, 
                Configuracion.Color2FondoTituloFormulario, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(FondoPanelTitulo, this.pnlTitulo.DisplayRectangle);

            this.lblTitulo.ForeColor = Configuracion.ColorTextoTituloFormulario;
        }

        /// <summary>
        /// KeyPreview lets this handler run even when a child control has focus. For example, F5
        /// calls Guardar only while tslGuardar is visible; other keys pass through unchanged.
        /// </summary>
        private void frmBase_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F2:
                    if (this.tslBuscar.Visible) this.Buscar();
                    break;
                case Keys.F3:
                    if (this.tslNuevo.Visible) this.Nuevo();
                    break;
                case Keys.F4:
                    if (this.tslEditar.Visible) this.Editar();
                    break;
                case Keys.F5:
                    if (this.tslGuardar.Visible) this.Guardar();
                    break;
                case Keys.F6:
                    if (this.tslEliminar.Visible) this.Eliminar();
                    break;
                case Keys.F9:
                    if (this.tslCerrar.Visible) this.Cerrar();
                    break;
                default:
                    break;
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el diseñador de Windows Forms

        /// <summary>
        /// The Fill panel is added first so that the title bar and status strip claim their edges
        /// before it takes the remaining space.
        /// </summary>
        private void InitializeComponent() {
            this.pnlBase = new BRAVONOR.Control.Winforms.Controles.bravonorPanel();
            this.sstBarraEstado = new BRAVONOR.Control.Winforms.Controles.bravonorStatusStrip();
            this.tslBuscar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslNuevo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslEditar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslGuardar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslEliminar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCerrar = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTitulo = new BRAVONOR.Control.Winforms.Controles.bravonorPanel();
            this.pbxLogo = new BRAVONOR.Control.Winforms.Controles.bravonorPictureBox();
            this.lblTitulo = new BRAVONOR.Control.Winforms.Controles.bravonorLabel();
            this.sstBarraEstado.SuspendLayout();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 43);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(563, 266);
            this.pnlBase.TabIndex = 5;
            // 
            // sstBarraEstado
            // 
            this.sstBarraEstado.BackColor = System.Drawing.Color.DarkBlue;
            this.sstBarraEstado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslBuscar,
            this.tslNuevo,
            this.tslEditar,
            this.tslGuardar,
            this.tslEliminar,
            this.tslCerrar});
            this.sstBarraEstado.Location = new System.Drawing.Point(0, 309);
            this.sstBarraEstado.Name = "sstBarraEstado";
            this.sstBarraEstado.Size = new System.Drawing.Size(563, 22);
            this.sstBarraEstado.TabIndex = 4;
            this.sstBarraEstado.Text = "pellevoStatusStrip1";
            // 
            // tslBuscar
            // 
            this.tslBuscar.ForeColor = System.Drawing.Color.White;
            this.tslBuscar.Name = "tslBuscar";
            this.tslBuscar.Size = new System.Drawing.Size(66, 17);
            this.tslBuscar.Text = "F2:BUSCAR";
            // 
            // tslNuevo
            // 
            this.tslNuevo.ForeColor = System.Drawing.Color.White;
            this.tslNuevo.Name = "tslNuevo";
            this.tslNuevo.Size = new System.Drawing.Size(61, 17);
            this.tslNuevo.Text = "F3:NUEVO";
            // 
            // tslEditar
            // 
            this.tslEditar.ForeColor = System.Drawing.Color.White;
            this.tslEditar.Name = "tslEditar";
            this.tslEditar.Size = new System.Drawing.Size(60, 17);
            this.tslEditar.Text = "F4:EDITAR";
            // 
            // tslGuardar
            // 
            this.tslGuardar.ForeColor = System.Drawing.Color.White;
            this.tslGuardar.Name = "tslGuardar";
            this.tslGuardar.Size = new System.Drawing.Size(76, 17);
            this.tslGuardar.Text = "F5:GUARDAR";
            // 
            // tslEliminar
            // 
            this.tslEliminar.ForeColor = System.Drawing.Color.White;
            this.tslEliminar.Name = "tslEliminar";
            this.tslEliminar.Size = new System.Drawing.Size(75, 17);
            this.tslEliminar.Text = "F6:ELIMINAR";
            // 
            // tslCerrar
            // 
            this.tslCerrar.ForeColor = System.Drawing.Color.White;
            this.tslCerrar.Name = "tslCerrar";
            this.tslCerrar.Size = new System.Drawing.Size(65, 17);
            this.tslCerrar.Text = "F9:CERRAR";
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.BackColor = System.Drawing.Color.Navy;
            this.pnlTitulo.Controls.Add(this.pbxLogo);
            this.pnlTitulo.Controls.Add(this.lblTitulo);
            this.pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlTitulo.Name = "pnlTitulo";
            this.pnlTitulo.Size = new System.Drawing.Size(563, 43);
            this.pnlTitulo.TabIndex = 6;
            this.pnlTitulo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTitulo_Paint);
            this.pnlTitulo.Resize += new System.EventHandler(this.pnlTitulo_Resize);
            // 
            // pbxLogo
            // 
            this.pbxLogo.BackColor = System.Drawing.Color.White;
            this.pbxLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbxLogo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.logo_bravonor;
            this.pbxLogo.InitialImage = global::BRAVONOR.Control.Winforms.Properties.Resources.logo_bravonor;
            this.pbxLogo.Location = new System.Drawing.Point(499, 0);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(64, 43);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxLogo.TabIndex = 2;
            this.pbxLogo.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(563, 43);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "TITULO";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bravonorBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(563, 331);
            this.Controls.Add(this.pnlBase);
            this.Controls.Add(this.sstBarraEstado);
            this.Controls.Add(this.pnlTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "bravonorBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new KeyEventHandler(this.frmBase_KeyDown);
            this.sstBarraEstado.ResumeLayout(false);
            this.sstBarraEstado.PerformLayout();
            this.pnlTitulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
