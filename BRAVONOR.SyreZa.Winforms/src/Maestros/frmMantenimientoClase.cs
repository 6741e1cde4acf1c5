/*
 * Lists "Clase" records for the connected company in a grid, filtered by the name typed in
 * txtNombre, and lets the user add, edit or delete them. Buscar loads the collection, binds it
 * through a BindingSource and shows the count in the list header. Nuevo, Editar and Eliminar
 * override the base list form: each either opens frmRegistroClase modally or deletes the selected
 * item, then calls Buscar again so the grid shows the change. Double-clicking cell content runs
 * Editar.
 */
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmMantenimientoClase : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        private BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONORKryptonDataGridView dtgClases;
        private DataGridViewTextBoxColumn IdClase;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Abreviatura;
        private DataGridViewTextBoxColumn Color;

        Clases clases = new Clases();
        BindingSource bsClases = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        #region PERSONALIZACION

        public frmMantenimientoClase()
        {
            InitializeComponent();
            IniciarDatos();
        }
        
        private void IniciarDatos()
        {
            // Turning off column generation keeps only the four columns added in
            // InitializeComponent.
            dtgClases.AutoGenerateColumns = false;
            MostrarLabelGuardar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }

        #endregion

        #region METODOS

        protected override void Buscar()
        {
            // A fresh BindingSource is bound on each search, replacing the one from the previous
            // call.
            bsClases = new BindingSource();
            clases.Buscar(new FiltroClase
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Nombre = txtNombre.Texto
            });
            hgrLista.ValuesSecondary.Description = clases.Count.ToString();
            bsClases.DataSource = clases;
            dtgClases.DataSource = bsClases;
            bsClases.ResetBindings(false);

            // The Color column has no DataPropertyName, so its cells stay empty. Instead, each
            // row's background is set from the bound Clase's Color string, read as an HTML color;
            // for example, "#FF0000" gives red. This loop must run after the DataSource is set,
            // because the rows only exist then.
            if (clases.Count > 0)
                foreach (DataGridViewRow row in dtgClases.Rows)
                {
                    row.Cells["Color"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml(((Clase)row.DataBoundItem).Color);
                }
        }

        protected override void Nuevo()
        {
            frmRegistroClase form = new frmRegistroClase() { ShowInTaskbar = false };
            // ShowDialog blocks until the dialog closes, so the Buscar call after it reloads the
            // data the user just saved.
            form.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgClases.ExisteFilaSeleccionada())
            {
                frmRegistroClase form = new frmRegistroClase() { ShowInTaskbar = false };
                // The hidden IdClase column supplies the key of the selected row, so the dialog
                // loads that record.
                form.CargarEntidad(dtgClases.ValorColumna("IdClase"));
                form.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgClases.ExisteFilaSeleccionada())
            {
                // The item is deleted only if the user confirms; the question shows the selected
                // row's Nombre.
                if (BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar clase {0}?",dtgClases.ValorColumna("Nombre")), "", MessageBoxDefaultButton.Button1 ))
                {
                    ((Clase)dtgClases.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("","");
                    Buscar();
                }
            }
        }

        #endregion

        private void dtgClases_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoClase));
            this.txtNombre = new BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtgClases = new BRAVONORKryptonDataGridView();
            this.IdClase = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.Abreviatura = new DataGridViewTextBoxColumn();
            this.Color = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClases)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 70);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgClases);
            this.hgrLista.Size = new System.Drawing.Size(581, 288);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.txtNombre);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(581, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(296, 6);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(581, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(581, 358);
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(72, 7);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(218, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 51;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel2.TabIndex = 50;
            this.kryptonLabel2.Values.Text = "Nombre";
            // 
            // dtgClases
            // 
            this.dtgClases.AllowUserToAddRows = false;
            this.dtgClases.AllowUserToDeleteRows = false;
            this.dtgClases.AllowUserToOrderColumns = true;
            this.dtgClases.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClases.Columns.AddRange(new DataGridViewColumn[] {
            this.IdClase,
            this.Nombre,
            this.Abreviatura,
            this.Color});
            this.dtgClases.Dock = DockStyle.Fill;
            this.dtgClases.Location = new System.Drawing.Point(0, 0);
            this.dtgClases.Name = "dtgClases";
            this.dtgClases.ReadOnly = true;
            this.dtgClases.RowHeadersWidth = 30;
            this.dtgClases.Size = new System.Drawing.Size(579, 235);
            this.dtgClases.TabIndex = 3;
            this.dtgClases.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dtgClases_CellContentDoubleClick);
            // 
            // IdClase
            // 
            this.IdClase.DataPropertyName = "IdClase";
            this.IdClase.HeaderText = "IdClase";
            this.IdClase.Name = "IdClase";
            this.IdClase.ReadOnly = true;
            this.IdClase.Visible = false;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 300;
            // 
            // Abreviatura
            // 
            this.Abreviatura.DataPropertyName = "Abreviatura";
            this.Abreviatura.HeaderText = "Abreviatura";
            this.Abreviatura.Name = "Abreviatura";
            this.Abreviatura.ReadOnly = true;
            this.Abreviatura.Width = 70;
            // 
            // Color
            // 
            this.Color.HeaderText = "Color";
            this.Color.Name = "Color";
            this.Color.ReadOnly = true;
            // 
            // frmMantenimientoClase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 416);
            this.Name = "frmMantenimientoClase";
            this.Text = "Mantenimiento de Clases";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgClases)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
