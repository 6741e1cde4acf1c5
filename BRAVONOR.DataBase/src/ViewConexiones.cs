/*
 * Shows every configured connection from bravonorDbConnections.Configuraciones in a read-only grid
 * and manages them from a toolbar. New, Modify and Properties open ViewConexion in add, edit or
 * read-only mode. Delete asks for confirmation and then removes the setting. RefrescarDatos
 * rebinds the grid after any change and turns the row-dependent buttons on or off.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.DataBase.Common;
using System.Linq;
using BRAVONOR.DataBase.Common.Config;

namespace BRAVONOR.DataBase
{
    /// <summary>
    /// Muestra las conexiones configuradas y permite administrarlas
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    internal class ViewConexiones:Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip ToolStripPrincipal;
        private StatusStrip StatusStripPrincipal;
        private BindingSource bsPrincipal;
        private DataGridView dgvProviders;
        private ToolStripButton tsbNuevo;
        private ToolStripButton tsbModificar;
        private ToolStripButton tsbEliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSalir;
        private ToolStripButton tsbPropiedades;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Grid columns bound to the setting's Name and FullNameAssembly properties.
        /// </summary>
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ViewConexiones"/>.
        /// </summary>
        public ViewConexiones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the ViewConexiones control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ViewConexiones_Load(object sender, EventArgs e)
        {
            // Fills the grid and sets the button states when the form first opens.
            RefrescarDatos();
        }

        /// <summary>
        /// Vuelve a cargar las conexiones configuradas en la grilla.
        /// </summary>
        private void RefrescarDatos()
        {
            // Clearing both data sources before setting them again makes the grid rebind to the
            // collection, so added or removed settings appear.
            dgvProviders.DataSource = null;
            bsPrincipal.DataSource = null;
            bsPrincipal.DataSource = bravonorDbConnections.Configuraciones;
            dgvProviders.DataSource = bsPrincipal;
            bsPrincipal.ResetBindings(false);
            // Modify, Delete and Properties need a selected row, so they are enabled only when at
            // least one setting exists. New and Exit stay enabled.
            int _numeroConexiones = bravonorDbConnections.Configuraciones.Count();
            tsbModificar.Enabled = _numeroConexiones > 0;
            tsbEliminar.Enabled = _numeroConexiones > 0;
            tsbPropiedades.Enabled = _numeroConexiones > 0;
        }

        /// <summary>
        /// Handles the Click event of the tsbModificar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tsbModificar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or has no selection, and then the click
            // does nothing.
            if (dgvProviders.CurrentRow != null)
            {
                // The bound item is the setting object itself, so it goes straight to the edit
                // form.
                bravonorConnectionStringSettings _dataRow = (bravonorConnectionStringSettings)dgvProviders.CurrentRow.DataBoundItem;
                // The grid is reloaded only if the edit form saved successfully.
                if (new ViewConexion(_dataRow).ShowDialog() == DialogResult.OK)
                {
                    RefrescarDatos();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbEliminar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            if (dgvProviders.CurrentRow != null)
            {
                bravonorConnectionStringSettings _dataRow = (bravonorConnectionStringSettings)dgvProviders.CurrentRow.DataBoundItem;
                if (MessageBox.Show(string.Format("Desea eliminar la conexión {0}?", _dataRow.Name), "Eliminar conexión", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes the setting from the shared collection and then rebinds so the row
                    // disappears.
                    bravonorDbConnections.Configuraciones.Remove(_dataRow);
                    RefrescarDatos();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbSalir control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tsbSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the tsbPropiedades control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tsbPropiedades_Click(object sender, EventArgs e)
        {
            if (dgvProviders.CurrentRow != null)
            {
                bravonorConnectionStringSettings _dataRow = (bravonorConnectionStringSettings)dgvProviders.CurrentRow.DataBoundItem;
                // Opens the form in read-only mode; nothing can be saved, so the grid is not
                // refreshed.
                new ViewConexion(_dataRow,true).ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbNuevo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void tsbNuevo_Click(object sender, EventArgs e)
        {
            // A blank form adds a new setting; the grid is reloaded only on OK.
            if (new ViewConexion().ShowDialog() == DialogResult.OK)
            {
                RefrescarDatos();
            }
        }

        /// <summary>
        /// Libera los recursos usados.
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns bsPrincipal, so disposing it also releases the binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. AutoGenerateColumns is off, so only the two bound columns show. The
        /// row-dependent buttons start disabled until RefrescarDatos runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvProviders = new DataGridView();
            this.bsPrincipal = new BindingSource(this.components);
            this.ToolStripPrincipal = new ToolStrip();
            this.tsbNuevo = new ToolStripButton();
            this.tsbNuevo.Image = BRAVONOR.DataBase.Properties.Resources.Nuevo;
            this.tsbModificar = new ToolStripButton();
            this.tsbModificar.Image = BRAVONOR.DataBase.Properties.Resources.Modificar;
            this.tsbEliminar = new ToolStripButton();
            this.tsbEliminar.Image = BRAVONOR.DataBase.Properties.Resources.Eliminar;
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbPropiedades = new ToolStripButton();
            this.tsbPropiedades.Image = BRAVONOR.DataBase.Properties.Resources.Propiedades;
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbSalir = new ToolStripButton();
            this.tsbSalir.Image = BRAVONOR.DataBase.Properties.Resources.Salir;
            this.StatusStripPrincipal = new StatusStrip();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrincipal)).BeginInit();
            this.ToolStripPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvProviders
            // 
            this.dgvProviders.AllowUserToAddRows = false;
            this.dgvProviders.AllowUserToDeleteRows = false;
            this.dgvProviders.AutoGenerateColumns = false;
            this.dgvProviders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProviders.Columns.AddRange(new DataGridViewColumn[] { this.Column4, this.Column1 });
            this.dgvProviders.DataSource = this.bsPrincipal;
            this.dgvProviders.Dock = DockStyle.Fill;
            this.dgvProviders.Location = new System.Drawing.Point(0, 25);
            this.dgvProviders.Name = "dgvProviders";
            this.dgvProviders.ReadOnly = true;
            this.dgvProviders.RowHeadersVisible = false;
            this.dgvProviders.Size = new System.Drawing.Size(536, 352);
            this.dgvProviders.TabIndex = 0;
            // 
            // ToolStripPrincipal
            // 
            this.ToolStripPrincipal.Items.AddRange(new ToolStripItem[] { this.tsbNuevo, this.tsbModificar, this.tsbEliminar, this.toolStripSeparator1, this.tsbPropiedades, this.toolStripSeparator2, this.tsbSalir });
            this.ToolStripPrincipal.Location = new System.Drawing.Point(0, 0);
            this.ToolStripPrincipal.Name = "ToolStripPrincipal";
            this.ToolStripPrincipal.Size = new System.Drawing.Size(536, 25);
            this.ToolStripPrincipal.TabIndex = 1;
            this.ToolStripPrincipal.Text = "ToolStrip1";
            // 
            // tsbNuevo
            // 
            this.tsbNuevo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevo.Name = "tsbNuevo";
            this.tsbNuevo.Size = new System.Drawing.Size(23, 22);
            this.tsbNuevo.Text = "Nuevo";
            this.tsbNuevo.Click += new EventHandler(this.tsbNuevo_Click);
            // 
            // tsbModificar
            // 
            this.tsbModificar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbModificar.Enabled = false;
            this.tsbModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModificar.Name = "tsbModificar";
            this.tsbModificar.Size = new System.Drawing.Size(23, 22);
            this.tsbModificar.Text = "Modificar";
            this.tsbModificar.Click += new EventHandler(this.tsbModificar_Click);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbEliminar.Enabled = false;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(23, 22);
            this.tsbEliminar.Text = "Eliminar";
            this.tsbEliminar.Click += new EventHandler(this.tsbEliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPropiedades
            // 
            this.tsbPropiedades.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbPropiedades.Enabled = false;
            this.tsbPropiedades.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropiedades.Name = "tsbPropiedades";
            this.tsbPropiedades.Size = new System.Drawing.Size(23, 22);
            this.tsbPropiedades.Text = "Propiedades";
            this.tsbPropiedades.Click += new EventHandler(this.tsbPropiedades_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSalir
            // 
            this.tsbSalir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalir.Name = "tsbSalir";
            this.tsbSalir.Size = new System.Drawing.Size(23, 22);
            this.tsbSalir.Text = "Salir";
            this.tsbSalir.Click += new EventHandler(this.tsbSalir_Click);
            // 
            // StatusStripPrincipal
            // 
            this.StatusStripPrincipal.Location = new System.Drawing.Point(0, 377);
            this.StatusStripPrincipal.Name = "StatusStripPrincipal";
            this.StatusStripPrincipal.Size = new System.Drawing.Size(536, 22);
            this.StatusStripPrincipal.TabIndex = 2;
            this.StatusStripPrincipal.Text = "StatusStrip1";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Name";
            this.Column4.HeaderText = "Conexión";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.ToolTipText = "Nombre interno para la conexión";
            this.Column4.Width = 150;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "FullNameAssembly";
            this.Column1.HeaderText = "Librería";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.ToolTipText = "Ruta de la librería";
            this.Column1.Width = 350;
            // 
            // ViewConexiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 399);
            this.Controls.Add(this.dgvProviders);
            this.Controls.Add(this.StatusStripPrincipal);
            this.Controls.Add(this.ToolStripPrincipal);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewConexiones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Conexiones configuradas";
            this.Load += new EventHandler(this.ViewConexiones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrincipal)).EndInit();
            this.ToolStripPrincipal.ResumeLayout(false);
            this.ToolStripPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
