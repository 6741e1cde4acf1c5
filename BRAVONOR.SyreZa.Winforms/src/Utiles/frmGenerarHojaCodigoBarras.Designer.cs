namespace BRAVONOR.SyreZa.Winforms.Formularios.Utiles
{
    partial class frmGenerarHojaCodigoBarras
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerarHojaCodigoBarras));
            this.txtArticulo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.klsbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.bravonorKryptonPanel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPanel();
            this.btnQuitar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAgregar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.klsbArticulosSeleccionados = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel2)).BeginInit();
            this.bravonorKryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.bravonorKryptonPanel2);
            this.hgrLista.Panel.Controls.Add(this.klsbArticulosSeleccionados);
            this.hgrLista.Panel.Controls.Add(this.klsbArticulos);
            this.hgrLista.Size = new System.Drawing.Size(800, 321);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.txtArticulo);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 71);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(800, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(800, 392);
            // 
            // txtArticulo
            // 
            this.txtArticulo.AlwaysActive = false;
            this.txtArticulo.Location = new System.Drawing.Point(75, 8);
            this.txtArticulo.MaxLength = 50;
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.Size = new System.Drawing.Size(406, 23);
            this.txtArticulo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtArticulo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtArticulo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArticulo.TabIndex = 50;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 9);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel3.TabIndex = 51;
            this.kryptonLabel3.Values.Text = "Articulo";
            // 
            // klsbArticulos
            // 
            this.klsbArticulos.Dock = System.Windows.Forms.DockStyle.Left;
            this.klsbArticulos.Location = new System.Drawing.Point(0, 0);
            this.klsbArticulos.Name = "klsbArticulos";
            this.klsbArticulos.Size = new System.Drawing.Size(357, 268);
            this.klsbArticulos.TabIndex = 0;
            // 
            // bravonorKryptonPanel2
            // 
            this.bravonorKryptonPanel2.Controls.Add(this.btnQuitar);
            this.bravonorKryptonPanel2.Controls.Add(this.btnAgregar);
            this.bravonorKryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bravonorKryptonPanel2.Location = new System.Drawing.Point(357, 0);
            this.bravonorKryptonPanel2.Name = "bravonorKryptonPanel2";
            this.bravonorKryptonPanel2.Size = new System.Drawing.Size(82, 268);
            this.bravonorKryptonPanel2.TabIndex = 1;
            // 
            // btnQuitar
            // 
            this.btnQuitar.AutoSize = true;
            this.btnQuitar.Location = new System.Drawing.Point(7, 48);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(71, 38);
            this.btnQuitar.TabIndex = 1;
            this.btnQuitar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Backward_32x32;
            this.btnQuitar.Values.Text = "";
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.AutoSize = true;
            this.btnAgregar.Location = new System.Drawing.Point(7, 4);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(71, 38);
            this.btnAgregar.TabIndex = 0;
            this.btnAgregar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Forward_32x32;
            this.btnAgregar.Values.Text = "";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // klsbArticulosSeleccionados
            // 
            this.klsbArticulosSeleccionados.Dock = System.Windows.Forms.DockStyle.Right;
            this.klsbArticulosSeleccionados.Location = new System.Drawing.Point(439, 0);
            this.klsbArticulosSeleccionados.Name = "klsbArticulosSeleccionados";
            this.klsbArticulosSeleccionados.Size = new System.Drawing.Size(359, 268);
            this.klsbArticulosSeleccionados.TabIndex = 2;
            // 
            // frmGenerarHojaCodigoBarras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmGenerarHojaCodigoBarras";
            this.Text = "Generar Hoja de Codigo de Barras";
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
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel2)).EndInit();
            this.bravonorKryptonPanel2.ResumeLayout(false);
            this.bravonorKryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
