namespace BRAVONOR.Control.Winforms.FormulariosKrypton
{
    partial class BRAVONORKryptonRegistro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRAVONORKryptonRegistro));
            this.navPrincipal = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.btnBuscar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnNuevo = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnEditar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnGuardar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnEliminar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnImprimir = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnImportar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnExportar = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btnSalir = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // khdTitulo
            // 
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Controls.Add(this.navPrincipal);
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.btnBuscar,
            this.btnNuevo,
            this.btnEditar,
            this.btnGuardar,
            this.btnEliminar,
            this.btnImprimir,
            this.btnImportar,
            this.btnExportar,
            this.btnSalir});
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Entidad";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Location = new System.Drawing.Point(0, 0);
            this.navPrincipal.Name = "navPrincipal";
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Size = new System.Drawing.Size(692, 503);
            this.navPrincipal.TabIndex = 9;
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Zoom_16x16;
            this.btnBuscar.Text = "BUSCAR";
            this.btnBuscar.ToolTipBody = "Buscar";
            this.btnBuscar.UniqueName = "6DB0C22F70B140974C951013AD3470D6";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.AddFile_16x16;
            this.btnNuevo.Text = "NUEVO";
            this.btnNuevo.ToolTipBody = "Nuevo";
            this.btnNuevo.UniqueName = "94F884EBDABA49BBFEA4A3549A76D63D";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Edit_16x16;
            this.btnEditar.Text = "EDITAR";
            this.btnEditar.ToolTipBody = "Editar";
            this.btnEditar.UniqueName = "0D1CA825487F439AE793F09FC56DD515";
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Save_16x16;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.ToolTipBody = "Guardar";
            this.btnGuardar.UniqueName = "A62E9734CE1142933385726A342B81DB";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Trash_16x16;
            this.btnEliminar.Text = "ELIMINAR";
            this.btnEliminar.ToolTipBody = "Eliminar";
            this.btnEliminar.UniqueName = "88F494F9C7A241AFC28CA0591D00B3DD";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Print_16x16;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.ToolTipBody = "Imprimir";
            this.btnImprimir.UniqueName = "217CEDE4BECA44CF4E99B4A6EF3A336E";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.ConvertToRange_16x16;
            this.btnImportar.Text = "IMPORTAR";
            this.btnImportar.ToolTipBody = "Importar";
            this.btnImportar.UniqueName = "E9533AB4B17848E3E997976CA2F594C2";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Export_16x16;
            this.btnExportar.Text = "EXPORTAR";
            this.btnExportar.ToolTipBody = "Exportar";
            this.btnExportar.UniqueName = "17E21ACC69DE4300EC87E6E4557DE2E2";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = global::BRAVONOR.Control.Winforms.Properties.Resources.Close_16x16;
            this.btnSalir.Text = "CERRAR";
            this.btnSalir.ToolTipBody = "Cerrar";
            this.btnSalir.UniqueName = "5857F4358C6D4298619DAF45EF6B5782";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // BRAVONORKryptonRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 561);
            this.Name = "BRAVONORKryptonRegistro";
            this.ShowIcon = false;
            this.Text = "Registro";
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ComponentFactory.Krypton.Navigator.KryptonNavigator navPrincipal;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnNuevo;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnGuardar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnEliminar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnImprimir;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnImportar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnExportar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnBuscar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnEditar;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btnSalir;
    }
}
