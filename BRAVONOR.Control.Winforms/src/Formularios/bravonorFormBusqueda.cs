/*
 * Search form layout: a filters group docked at the top holds the search button, and a results
 * group fills the rest of pnlBase. Clicking the button calls Buscar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BRAVONOR.Control.Winforms.Controles;

namespace BRAVONOR.Control.Winforms.Formularios
{
    public class bravonorFormBusqueda : bravonorBaseForm
    {
        protected bravonorGroupBox gdbResultado;
        protected bravonorGroupBox gdbFiltros;
        protected bravonorButton btnBuscar;

        private IContainer components = null;

        public bravonorFormBusqueda()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search runs only from this click handler, which InitializeComponent wires to
            // btnBuscar.
            Buscar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// gdbFiltros is added to pnlBase after gdbResultado, so it is docked first and takes the
        /// top 50 pixels before the Fill group gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBuscar = new BRAVONOR.Control.Winforms.Controles.bravonorButton();
            this.gdbResultado = new BRAVONOR.Control.Winforms.Controles.bravonorGroupBox();
            this.gdbFiltros = new BRAVONOR.Control.Winforms.Controles.bravonorGroupBox();
            this.pnlBase.SuspendLayout();
            this.gdbFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gdbResultado);
            this.pnlBase.Controls.Add(this.gdbFiltros);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(476, 20);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 0;
            this.btnBuscar.Text = "BUSCAR";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // gdbResultado
            // 
            this.gdbResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdbResultado.Location = new System.Drawing.Point(0, 50);
            this.gdbResultado.Name = "gdbResultado";
            this.gdbResultado.Size = new System.Drawing.Size(563, 216);
            this.gdbResultado.TabIndex = 3;
            this.gdbResultado.TabStop = false;
            this.gdbResultado.Text = "LISTA";
            // 
            // gdbFiltros
            // 
            this.gdbFiltros.Controls.Add(this.btnBuscar);
            this.gdbFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gdbFiltros.Location = new System.Drawing.Point(0, 0);
            this.gdbFiltros.Name = "gdbFiltros";
            this.gdbFiltros.Size = new System.Drawing.Size(563, 50);
            this.gdbFiltros.TabIndex = 2;
            this.gdbFiltros.TabStop = false;
            this.gdbFiltros.Text = "FILTROS";
            // 
            // pellevoFormBusqueda
            // 
            this.ClientSize = new System.Drawing.Size(563, 331);
            this.Name = "pellevoFormBusqueda";
            this.pnlBase.ResumeLayout(false);
            this.gdbFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
