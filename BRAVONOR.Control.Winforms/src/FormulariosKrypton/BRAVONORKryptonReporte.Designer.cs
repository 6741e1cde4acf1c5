namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    partial class BRAVONORKryptonReporte
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRAVONORKryptonReporte));
            this.hgrFiltros = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnOcultarHeader = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnBuscar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.hgrLista = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.btnImprimir = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnExportar = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnSalir = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.btnEnviarPorCorreo = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.SuspendLayout();
            this.SuspendLayout();
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(749, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Controls.Add(this.hgrLista);
            this.bravonorKryptonPanel1.Controls.Add(this.hgrFiltros);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(749, 503);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.AllowButtonSpecToolTips = true;
            this.hgrFiltros.AutoSize = true;
            this.hgrFiltros.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.btnImprimir,
            this.btnExportar,
            this.btnEnviarPorCorreo,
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
            this.hgrFiltros.Size = new System.Drawing.Size(749, 70);
            this.hgrFiltros.TabIndex = 7;
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.MasterFilter_16x16;
            // 
            // btnOcultarHeader
            // 
            this.btnOcultarHeader.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.btnOcultarHeader.UniqueName = "A7026F79587B4F43F4A093390EF8FD73";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(645, 6);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 25);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Values.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Zoom_16x16;
            this.btnBuscar.Values.Text = "BUSCAR";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // hgrLista
            // 
            this.hgrLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hgrLista.Location = new System.Drawing.Point(0, 70);
            this.hgrLista.Name = "hgrLista";
            this.hgrLista.Size = new System.Drawing.Size(749, 433);
            this.hgrLista.TabIndex = 8;
            this.hgrLista.ValuesPrimary.Heading = "Reporte";
            this.hgrLista.ValuesPrimary.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.BOReport_16x16;
            this.hgrLista.ValuesSecondary.Heading = "";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Print_16x16;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.ToolTipBody = "Imprimir";
            this.btnImprimir.UniqueName = "50B78E875C0C492AC6A797C9AEE33B77";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Export_16x16;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.ToolTipBody = "Exportar";
            this.btnExportar.UniqueName = "29514DB590704968AFA3D6518C628D93";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Close_16x16;
            this.btnSalir.Text = "CERRAR";
            this.btnSalir.ToolTipBody = "Cerrar";
            this.btnSalir.UniqueName = "2EA3D135CE8247BC7BB2801F52619430";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnEnviarPorCorreo
            // 
            this.btnEnviarPorCorreo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Send_16x16;
            this.btnEnviarPorCorreo.Text = "CORREO";
            this.btnEnviarPorCorreo.UniqueName = "C379F199AC904A4B8CB596BF226CF02A";
            this.btnEnviarPorCorreo.Click += new System.EventHandler(this.btnEnviarPorCorreo_Click);
            // 
            // BRAVONORKryptonReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(749, 561);
            this.Name = "BRAVONORKryptonReporte";
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup hgrFiltros;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnOcultarHeader;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnBuscar;
        public ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup hgrLista;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnSalir;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnImprimir;
        public ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnExportar;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btnEnviarPorCorreo;
    }
}
