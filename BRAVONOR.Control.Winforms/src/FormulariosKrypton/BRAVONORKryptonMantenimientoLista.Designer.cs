using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    public class BRAVONORKryptonMantenimientoLista : BRAVONORKryptonBaseForm
    {
        #region Methods

        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BRAVONORKryptonMantenimientoLista()
        {
            InitializeComponent();
        }

        #endregion  Constructors and Destructors

        #region Members

        protected override void MostrarLabelBuscar(bool Visible)
        {
            btnBuscar.Visible = Visible;
            this.tslBuscar.Visible = Visible;
        }

        protected override void MostrarLabelNuevo(bool Visible)
        {
            this.btnNuevo.Visible = Visible;
            this.tslNuevo.Visible = Visible;
        }

        protected override void MostrarLabelEditar(bool Visible)
        {
            this.btnEditar.Visible = Visible;
            this.tslEditar.Visible = Visible;
        }

        protected override void MostrarLabelGuardar(bool Visible)
        {
            this.btnGuardar.Visible = Visible;
            this.tslGuardar.Visible = Visible;
        }

        protected override void MostrarLabelEliminar(bool Visible)
        {
            this.btnEliminar.Visible = Visible;
            this.tslEliminar.Visible = Visible;
        }

        protected override void MostrarLabelImprimir(bool Visible)
        {
            this.btnImprimir.Visible = Visible;
            this.tslImprimir.Visible = Visible;
        }

        protected override void MostrarLabelExportar(bool Visible)
        {
            this.btnExportar.Visible = Visible;
            this.tslExportar.Visible = Visible;
        }

        protected override void MostrarLabelImportar(bool Visible)
        {
            this.btnImportar.Visible = Visible;
            this.tslImportar.Visible = Visible;
        }

        protected override void MostrarLabelCerrar(bool Visible)
        {
            this.btnSalir.Visible = Visible;
            this.tslCerrar.Visible = Visible;
        }
        protected void EstablecerDatosBotonGuardar(String texto, Bitmap imagen = null)
        {
            this.btnGuardar.Text = texto;
            this.btnGuardar.Image = imagen;
            this.tslGuardar.Text = texto;
        }

        protected void EstablecerDatosBotonExportar(String texto, Bitmap imagen = null)
        {
            this.btnExportar.Text = texto;
            if (imagen != null)
                this.btnExportar.Image = imagen;
            this.tslExportar.Text = texto;
        }

        #endregion  Members

        #region Eventos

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
            btnImprimir.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            Imprimir();
            btnImprimir.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.Container;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }

        #endregion  Eventos

        #region Miembros generados por diseñador

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRAVONORKryptonMantenimientoLista));
            this.hgrLista = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnBuscar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hgrFiltros = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnNuevo = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnEditar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnGuardar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnEliminar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnImprimir = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnExportar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnImportar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnSalir = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnOcultarHeader = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(686, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Controls.Add(this.hgrLista);
            this.bravonorKryptonPanel1.Controls.Add(this.hgrFiltros);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(686, 503);
            // 
            // hgrLista
            // 
            this.hgrLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hgrLista.Location = new System.Drawing.Point(0, 71);
            this.hgrLista.Name = "hgrLista";
            this.hgrLista.Size = new System.Drawing.Size(686, 432);
            this.hgrLista.TabIndex = 5;
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.BOReport_16x16;
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(506, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 25);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Values.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Zoom_16x16;
            this.btnBuscar.Values.Text = "BUSCAR";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.AllowButtonSpecToolTips = true;
            this.hgrFiltros.AutoSize = true;
            this.hgrFiltros.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnNuevo,
            this.btnEditar,
            this.btnGuardar,
            this.btnEliminar,
            this.btnImprimir,
            this.btnExportar,
            this.btnImportar,
            this.btnSalir,
            this.btnOcultarHeader});
            this.hgrFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.hgrFiltros.HeaderVisibleSecondary = false;
            this.hgrFiltros.Location = new System.Drawing.Point(0, 0);
            this.hgrFiltros.Name = "hgrFiltros";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.btnBuscar);
            this.hgrFiltros.Panel.Padding = new System.Windows.Forms.Padding(5);
            this.hgrFiltros.Size = new System.Drawing.Size(686, 71);
            this.hgrFiltros.TabIndex = 6;
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.MasterFilter_16x16;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.btnNuevo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.AddFile_16x16;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.ToolTipBody = "Nuevo";
            this.btnNuevo.UniqueName = "600216D41451413FECA71168F53B5771";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Edit_16x16;
            this.btnEditar.Text = "EDITAR";
            this.btnEditar.ToolTipBody = "Editar";
            this.btnEditar.UniqueName = "45A595942F924DE411BA33F5CF103743";
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Save_16x16;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.ToolTipBody = "Guardar";
            this.btnGuardar.UniqueName = "34823359184C46BCB5BA6B16FB823EE6";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Trash_16x16;
            this.btnEliminar.Text = "ELIMINAR";
            this.btnEliminar.ToolTipBody = "Eliminar";
            this.btnEliminar.UniqueName = "24A1E6BBCDFD4632C8879A504BDA7C28";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Print_16x16;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.ToolTipBody = "Imprimir";
            this.btnImprimir.UniqueName = "C547764A27604E97A1B292040D57AD5C";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Export_16x16;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.ToolTipBody = "Exportar";
            this.btnExportar.UniqueName = "E82A4A1F4EB94CBC8A83EABCA924524B";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.ConvertToRange_16x16;
            this.btnImportar.Text = "IMPORTAR";
            this.btnImportar.ToolTipBody = "Importar";
            this.btnImportar.UniqueName = "07D49B355C154AD185B7046FAF8811B2";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Close_16x16;
            this.btnSalir.Text = "CERRAR";
            this.btnSalir.ToolTipBody = "Cerrar";
            this.btnSalir.UniqueName = "3E70ACD50C944AAE6CB2F5081AF5F218";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnOcultarHeader
            // 
            this.btnOcultarHeader.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.btnOcultarHeader.UniqueName = "A7026F79587B4F43F4A093390EF8FD73";
            // 
            // BRAVONORKryptonMantenimientoLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(686, 561);
            this.Name = "BRAVONORKryptonMantenimientoLista";
            this.Text = "Mantenimiento Lista";
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup hgrLista;
        public ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup hgrFiltros;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnSalir;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnOcultarHeader;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnBuscar;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnNuevo;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnEditar;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnEliminar;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnGuardar;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnExportar;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnImprimir;

        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnImportar;
        #endregion
    }

    #endregion
}
