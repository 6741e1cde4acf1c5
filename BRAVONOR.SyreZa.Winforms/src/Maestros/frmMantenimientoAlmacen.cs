/*
 * Lists the connected company's warehouses in a grid filtered by name and local, and opens the
 * registration dialog to add and edit them. Buscar refills the shared almacenes collection and
 * rebinds the grid through a new BindingSource, and it runs again after every dialog or deletion.
 * Editar and Eliminar read the selected grid row, so they rely on the last Buscar having bound the
 * rows. IniciarDatos must run after InitializeComponent, because it fills the combo and hides
 * toolbar actions on controls the designer creates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Winforms.Comun;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmMantenimientoAlmacen : BRAVONORKryptonMantenimientoLista
    {        
        private BRAVONORKryptonTextBox txtNombre;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private BRAVONORKryptonComboBox cboAlmacen;
        private BRAVONORKryptonDataGridView dtgAlmacenes;
        private DataGridViewTextBoxColumn IdAlmacen;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Local;
        private DataGridViewTextBoxColumn Anexo;
        /// <summary>
        /// One collection is reused across searches, and every grid row's DataBoundItem is an
        /// Almacen from it, which Eliminar casts and deletes.
        /// </summary>
        private Almacenes almacenes = new Almacenes();
        private BindingSource bsAlmacenes = new BindingSource();
        
        public frmMantenimientoAlmacen()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            // The local combo lists the connected company's locales with IdLocal as the value and
            // Nombre as the text, and its Valor becomes the IdLocal filter in Buscar.
            cboAlmacen.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre",true);
            // With auto-generation off, binding fills only the four designer columns, matched by
            // DataPropertyName, instead of adding a column for each public property.
            this.dtgAlmacenes.AutoGenerateColumns = false;
            // Without multi-warehouse mode only editing is offered, with no new or delete actions.
            if (!Variables.esMultiAlmacen)
            {
                MostrarLabelNuevo(false);
                MostrarLabelEliminar(false);
            }
            // Save, export, import and print stay hidden in either mode.
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // A fresh BindingSource on each search rebinds the grid. The same almacenes collection
            // is refilled by Buscar.
            bsAlmacenes = new BindingSource();
            // Every search filters by the connected company, plus the typed name and the chosen
            // local.
            almacenes.Buscar(new FiltroAlmacen()
            {
               IdEmpresa=Variables.empresaConectada.IdEmpresa,
               Nombre = this.txtNombre.Texto,
               IdLocal = this.cboAlmacen.Valor
            });
            // The count appears beside the "Cantidad:" heading, and 0 is shown when nothing
            // matches.
            this.hgrLista.ValuesSecondary.Description = almacenes.Count.ToString();
            bsAlmacenes.DataSource = almacenes;
            dtgAlmacenes.DataSource = bsAlmacenes;
            bsAlmacenes.ResetBindings(false);            
            // The Local column has no DataPropertyName, so binding leaves it empty. It is filled
            // by hand from each bound Almacen after the DataSource is set. Every search rebinds,
            // so this runs each time, and it expects every Almacen to have a Local.
            if (almacenes.Count > 0){
                foreach (System.Windows.Forms.DataGridViewRow row in this.dtgAlmacenes.Rows) {
                    row.Cells["Local"].Value = ((Entidades.Entidad.Almacen)row.DataBoundItem).Local.Nombre;
                }
            }
        }

        protected override void Nuevo()
        {
            frmRegistroAlmacen nuevo = new frmRegistroAlmacen();
            nuevo.ShowInTaskbar = false;
            nuevo.ShowDialog();
            // The list is searched again after the dialog closes, whether or not anything was
            // saved.
            Buscar();
        }

        protected override void Editar()
        {
            // Without a selected row the dialog never opens and no search follows.
            if (dtgAlmacenes.ExisteFilaSeleccionada()){
                frmRegistroAlmacen retorno = new frmRegistroAlmacen();
                retorno.ShowInTaskbar = false;
                // The hidden IdAlmacen column supplies the key of the selected row.
                retorno.CargarEntidad(dtgAlmacenes.ValorColumna("IdAlmacen"));
                retorno.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if(dtgAlmacenes.ExisteFilaSeleccionada()){
                // The question names the row's Nombre cell, and only a yes answer reaches the
                // delete, the message and the refresh.
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar Almacen {0}?", dtgAlmacenes.ValorColumna("Nombre")),"", MessageBoxDefaultButton.Button1))
                {
                    ((Entidades.Entidad.Almacen)dtgAlmacenes.CurrentRow.DataBoundItem).Eliminar();
                    // This is shown once Eliminar returns, before Buscar reloads the list from the
                    // data source.
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                }
            }            
        }

        /// <summary>
        /// A double-click goes through Editar, which does nothing unless a row is selected.
        /// </summary>
        private void dtgAlmacenes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }






        #region Codigo generado por Windows Forms Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and single-select and blocks adding or deleting rows by hand, so
        /// changes go only through the dialog and Eliminar, and IdAlmacen is bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoAlmacen));
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgAlmacenes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlmacenes)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 95);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgAlmacenes);
            this.hgrLista.Size = new System.Drawing.Size(555, 263);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.cboAlmacen);
            this.hgrFiltros.Panel.Controls.Add(this.txtNombre);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(555, 95);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(428, 19);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(555, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(555, 358);
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(91, 6);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(331, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 9;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(10, 7);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel2.TabIndex = 8;
            this.kryptonLabel2.Values.Text = "Nombre";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 34);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Text = "Local";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(91, 35);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(215, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 14;
            // 
            // dtgAlmacenes
            // 
            this.dtgAlmacenes.AllowUserToAddRows = false;
            this.dtgAlmacenes.AllowUserToDeleteRows = false;
            this.dtgAlmacenes.AllowUserToOrderColumns = true;
            this.dtgAlmacenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAlmacenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdAlmacen,
            this.Nombre,
            this.Local,
            this.Anexo});
            this.dtgAlmacenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgAlmacenes.Location = new System.Drawing.Point(0, 0);
            this.dtgAlmacenes.MultiSelect = false;
            this.dtgAlmacenes.Name = "dtgAlmacenes";
            this.dtgAlmacenes.ReadOnly = true;
            this.dtgAlmacenes.RowHeadersWidth = 30;
            this.dtgAlmacenes.Size = new System.Drawing.Size(553, 210);
            this.dtgAlmacenes.TabIndex = 1;
            this.dtgAlmacenes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgAlmacenes_CellDoubleClick);
            // 
            // IdAlmacen
            // 
            this.IdAlmacen.DataPropertyName = "IdAlmacen";
            this.IdAlmacen.HeaderText = "IdAlmacen";
            this.IdAlmacen.Name = "IdAlmacen";
            this.IdAlmacen.ReadOnly = true;
            this.IdAlmacen.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 150;
            // 
            // Local
            // 
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.Width = 250;
            // 
            // Anexo
            // 
            this.Anexo.DataPropertyName = "Anexo";
            this.Anexo.HeaderText = "Anexo";
            this.Anexo.Name = "Anexo";
            this.Anexo.ReadOnly = true;
            // 
            // frmMantenimientoAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(555, 416);
            this.Name = "frmMantenimientoAlmacen";
            this.Text = "Mantenimiento de Almacenes";
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlmacenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
