namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros {
    partial class frmRegistroClase {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroClase));
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbtnColor = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
            this.txtDescripcion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAbreviatura = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Clase";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(412, 246);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(412, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(412, 246);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kryptonLabel1);
            this.kpgDatos.Controls.Add(this.cbtnColor);
            this.kpgDatos.Controls.Add(this.txtDescripcion);
            this.kpgDatos.Controls.Add(this.kryptonLabel8);
            this.kpgDatos.Controls.Add(this.txtAbreviatura);
            this.kpgDatos.Controls.Add(this.kryptonLabel3);
            this.kpgDatos.Controls.Add(this.txtNombre);
            this.kpgDatos.Controls.Add(this.kryptonLabel2);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(410, 188);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "93C71CE09FFA40946E9D1D5BA231FB9F";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.LabelControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(261, 57);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(50, 22);
            this.kryptonLabel1.TabIndex = 61;
            this.kryptonLabel1.Values.Text = "Color";
            // 
            // cbtnColor
            // 
            this.cbtnColor.Location = new System.Drawing.Point(317, 56);
            this.cbtnColor.Name = "cbtnColor";
            this.cbtnColor.SelectedColor = System.Drawing.Color.White;
            this.cbtnColor.Size = new System.Drawing.Size(56, 24);
            this.cbtnColor.Strings.MoreColors = "&Mas colores...";
            this.cbtnColor.Strings.RecentColors = "Colores recientes";
            this.cbtnColor.Strings.StandardColors = "Colores estandar";
            this.cbtnColor.Strings.ThemeColors = "Colores de tema";
            this.cbtnColor.TabIndex = 60;
            this.cbtnColor.Values.Text = "";
            this.cbtnColor.VisibleNoColor = false;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AlwaysActive = false;
            this.txtDescripcion.Location = new System.Drawing.Point(126, 84);
            this.txtDescripcion.MaxLength = 2000;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(247, 65);
            this.txtDescripcion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDescripcion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtDescripcion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDescripcion.TabIndex = 59;
            this.txtDescripcion.Text = "";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.LabelControl;
            this.kryptonLabel8.Location = new System.Drawing.Point(38, 84);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(84, 22);
            this.kryptonLabel8.TabIndex = 58;
            this.kryptonLabel8.Values.Text = "Descripción";
            // 
            // txtAbreviatura
            // 
            this.txtAbreviatura.AlwaysActive = false;
            this.txtAbreviatura.Location = new System.Drawing.Point(125, 57);
            this.txtAbreviatura.MaxLength = 10;
            this.txtAbreviatura.Name = "txtAbreviatura";
            this.txtAbreviatura.Size = new System.Drawing.Size(85, 23);
            this.txtAbreviatura.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtAbreviatura.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtAbreviatura.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtAbreviatura.TabIndex = 55;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.LabelControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(39, 57);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(83, 22);
            this.kryptonLabel3.TabIndex = 57;
            this.kryptonLabel3.Values.Text = "Abreviatura";
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(125, 30);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(248, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 54;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.LabelControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(51, 30);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 22);
            this.kryptonLabel2.TabIndex = 56;
            this.kryptonLabel2.Values.Text = "Nombre*";
            // 
            // frmRegistroClase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 304);
            this.Name = "frmRegistroClase";
            this.Text = "Registro de Clase";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonColorButton cbtnColor;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtDescripcion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtAbreviatura;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
    }
}
