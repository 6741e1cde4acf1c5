/*
 * A base form for process screens with a left-docked toolbar in pnlBase whose item clicks become
 * calls to the base form's Nuevo, Editar, Eliminar, Guardar, Imprimir, Exportar, Importar and
 * Cerrar. InitializeComponent creates the items, orders them and attaches a single ItemClicked
 * handler that matches the clicked item by Name. The MostrarBoton methods hide or show buttons,
 * and for five actions they keep a tsl item in step that the handler uses as an enable flag.
 * Unlike the toolbar fields in the maintenance form, these fields are public, so other code can
 * reach the buttons directly.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BRAVONOR.Control.Winforms.Controles;
using BRAVONOR.Control.Winforms.Properties;

namespace BRAVONOR.Control.Winforms.Formularios
{
    /// <summary>
    /// Maintenance screen base with a left toolbar whose buttons call the matching base-form
    /// actions.
    /// </summary>
    public class bravonorFormProceso : bravonorBaseForm
    {
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Public, so any code can set tbtNuevo.Visible directly; doing that skips the tsl change
        /// that MostrarBotonNuevo makes, and the handler then follows only the tsl flag.
        /// </summary>
        public bravonorToolStrip tstBarraLateral;
        public ToolStripButton tbtNuevo;
        public ToolStripButton tbtEditar;
        public ToolStripButton tbtEliminar;
        public ToolStripButton tbtGuardar;
        public ToolStripButton tbtImprimir;
        public ToolStripButton tbtExportar;
        public ToolStripButton tbtImportar;
        public ToolStripButton tbtCerrar;

        private IContainer components = null;

        public bravonorFormProceso()
        {
            // The button fields are null until this returns, so MostrarBoton calls belong after
            // it, for example in a derived constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the toolbar button and its tsl counterpart together. The click handler reads the
        /// tsl flag, so setting only tbtNuevo.Visible would leave the two out of step.
        /// </summary>
        protected void MostrarBotonNuevo(bool Visible)
        {
            tbtNuevo.Visible = Visible;
            tslNuevo.Visible = Visible;
        }

        protected void MostrarBotonEditar(bool Visible)
        {
            tbtEditar.Visible = Visible;
            tslEditar.Visible = Visible;
        }

        protected void MostrarBotonGuardar(bool Visible)
        {
            tbtGuardar.Visible = Visible;
            tslGuardar.Visible = Visible;
        }

        protected void MostrarBotonEliminar(bool Visible)
        {
            tbtEliminar.Visible = Visible;
            tslEliminar.Visible = Visible;
        }

        /// <summary>
        /// There is no tsl counterpart here, so only the button is hidden.
        /// </summary>
        protected void MostrarBotonImprimir(bool Visible)
        {
            tbtImprimir.Visible = Visible;
        }

        protected void MostrarBotonExportar(bool Visible)
        {
            // Like Imprimir and Importar, Exportar has no tsl flag, so a visible button always
            // dispatches.
            tbtExportar.Visible = Visible;
        }

        protected void MostrarBotonImportar(bool Visible)
        {
            tbtImportar.Visible = Visible;
        }

        protected void MostrarBotonCerrar(bool Visible)
        {
            tbtCerrar.Visible = Visible;
            tslCerrar.Visible = Visible;
        }

        /// <summary>
        /// Dispatch compares the item's Name string, so renaming a button silently drops its
        /// action. Nuevo, Editar, Guardar, Eliminar and Cerrar also require their tsl flag to be
        /// visible; Imprimir, Exportar and Importar check no flag.
        /// </summary>
        private void tstBarraLateral_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each if stands alone, with no else, so all eight names are tested per click; names
            // are distinct, so at most one action runs, and an unmatched item such as a separator
            // triggers nothing.
            if (e.ClickedItem.Name == "tbtNuevo" && tslNuevo.Visible)
                Nuevo();

            if (e.ClickedItem.Name == "tbtEditar" && tslEditar.Visible)
                Editar();

            // Example: MostrarBotonGuardar(false) sets tslGuardar.Visible to false, so this
            // condition fails even if a tbtGuardar click arrives.
            if (e.ClickedItem.Name == "tbtGuardar" && tslGuardar.Visible)
                Guardar();

            if (e.ClickedItem.Name == "tbtEliminar" && tslEliminar.Visible)
                Eliminar();

            // No flag is checked for these three, so the button's visibility is the only thing
            // that stops them.
            if (e.ClickedItem.Name == "tbtImprimir")
                Imprimir();

            if (e.ClickedItem.Name == "tbtExportar")
                Exportar();

            if (e.ClickedItem.Name == "tbtImportar")
                Importar();

            if (e.ClickedItem.Name == "tbtCerrar" && tslCerrar.Visible)
                Cerrar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The AddRange order is the top-to-bottom order on the left-docked bar, and the separators
        /// split it into groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.tstBarraLateral = new BRAVONOR.Control.Winforms.Controles.bravonorToolStrip();
            this.tbtNuevo = new System.Windows.Forms.ToolStripButton();
            this.tbtEditar = new System.Windows.Forms.ToolStripButton();
            this.tbtEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtImprimir = new System.Windows.Forms.ToolStripButton();
            this.tbtExportar = new System.Windows.Forms.ToolStripButton();
            this.tbtImportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtCerrar = new System.Windows.Forms.ToolStripButton();
            this.pnlBase.SuspendLayout();
            this.tstBarraLateral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tstBarraLateral);
            this.pnlBase.Size = new System.Drawing.Size(612, 442);
            // 
            // tstBarraLateral
            // 
            this.tstBarraLateral.BackColor = System.Drawing.Color.SteelBlue;
            this.tstBarraLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.tstBarraLateral.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tstBarraLateral.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstBarraLateral.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tstBarraLateral.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtNuevo,
            this.tbtEditar,
            this.tbtEliminar,
            this.toolStripSeparator1,
            this.tbtGuardar,
            this.toolStripSeparator2,
            this.tbtImprimir,
            this.tbtExportar,
            this.tbtImportar,
            this.toolStripSeparator3,
            this.tbtCerrar});
            this.tstBarraLateral.Location = new System.Drawing.Point(0, 0);
            this.tstBarraLateral.Name = "tstBarraLateral";
            this.tstBarraLateral.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tstBarraLateral.Size = new System.Drawing.Size(73, 442);
            this.tstBarraLateral.TabIndex = 2;
            this.tstBarraLateral.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstBarraLateral_ItemClicked);
            // 
            // tbtNuevo
            // 
            this.tbtNuevo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.nuevo;
            this.tbtNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtNuevo.Name = "tbtNuevo";
            this.tbtNuevo.Size = new System.Drawing.Size(70, 41);
            this.tbtNuevo.Text = "NUEVO";
            this.tbtNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtEditar
            // 
            this.tbtEditar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.editar;
            this.tbtEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtEditar.Name = "tbtEditar";
            this.tbtEditar.Size = new System.Drawing.Size(70, 41);
            this.tbtEditar.Text = "EDITAR";
            this.tbtEditar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtEliminar
            // 
            this.tbtEliminar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.eliminar;
            this.tbtEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtEliminar.Name = "tbtEliminar";
            this.tbtEliminar.Size = new System.Drawing.Size(70, 41);
            this.tbtEliminar.Text = "ELIMINAR";
            this.tbtEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(70, 6);
            // 
            // tbtGuardar
            // 
            this.tbtGuardar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.guardar;
            this.tbtGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtGuardar.Name = "tbtGuardar";
            this.tbtGuardar.Size = new System.Drawing.Size(70, 41);
            this.tbtGuardar.Text = "GUARDAR";
            this.tbtGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(70, 6);
            // 
            // tbtImprimir
            // 
            this.tbtImprimir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.imprimir;
            this.tbtImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtImprimir.Name = "tbtImprimir";
            this.tbtImprimir.Size = new System.Drawing.Size(70, 41);
            this.tbtImprimir.Text = "IMPRIMIR";
            this.tbtImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtExportar
            // 
            this.tbtExportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.exportar;
            this.tbtExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtExportar.Name = "tbtExportar";
            this.tbtExportar.Size = new System.Drawing.Size(70, 41);
            this.tbtExportar.Text = "EXPORTAR";
            this.tbtExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtImportar
            // 
            this.tbtImportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.importar;
            this.tbtImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtImportar.Name = "tbtImportar";
            this.tbtImportar.Size = new System.Drawing.Size(70, 41);
            this.tbtImportar.Text = "IMPORTAR";
            this.tbtImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(70, 6);
            // 
            // tbtCerrar
            // 
            this.tbtCerrar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.cerrar;
            this.tbtCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtCerrar.Name = "tbtCerrar";
            this.tbtCerrar.Size = new System.Drawing.Size(70, 41);
            this.tbtCerrar.Text = "CERRAR";
            this.tbtCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // bravonorFormProceso
            // 
            this.ClientSize = new System.Drawing.Size(612, 507);
            this.Name = "bravonorFormProceso";
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.tstBarraLateral.ResumeLayout(false);
            this.tstBarraLateral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
