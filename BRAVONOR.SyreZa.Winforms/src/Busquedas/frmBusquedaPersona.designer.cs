namespace BRAVONOR.SyreZa.Winforms.Formularios.Busquedas
{
    partial class frmBusquedaPersona
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusquedaPersona));
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombreApellidos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboTipoDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.btnAceptar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtgPersonas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdPersona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidoPaterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApellidoMaterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPersonas)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 97);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgPersonas);
            this.hgrLista.Size = new System.Drawing.Size(693, 261);
            // 
            // hgrLista.ValuesPrimary
            // 
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            // 
            // hgrLista.ValuesSecondary
            // 
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.btnAceptar);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtNombreApellidos);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtDocumento);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoDocumento);
            this.hgrFiltros.Size = new System.Drawing.Size(693, 97);
            this.hgrFiltros.TabIndex = 1;
            // 
            // hgrFiltros.ValuesPrimary
            // 
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(425, 6);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(693, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            // 
            // khdTitulo.Values
            // 
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(693, 358);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(42, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 22);
            this.kryptonLabel1.TabIndex = 21;
            this.kryptonLabel1.Values.Text = "Documento";
            // 
            // txtNombreApellidos
            // 
            this.txtNombreApellidos.AlwaysActive = false;
            this.txtNombreApellidos.Location = new System.Drawing.Point(133, 33);
            this.txtNombreApellidos.MaxLength = 150;
            this.txtNombreApellidos.Name = "txtNombreApellidos";
            this.txtNombreApellidos.Size = new System.Drawing.Size(286, 23);
            this.txtNombreApellidos.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombreApellidos.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombreApellidos.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombreApellidos.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 35);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(116, 20);
            this.kryptonLabel2.TabIndex = 24;
            this.kryptonLabel2.Values.Text = "Nombres/Apellidos";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AlwaysActive = false;
            this.txtDocumento.Location = new System.Drawing.Point(279, 8);
            this.txtDocumento.MaxLength = 50;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(140, 23);
            this.txtDocumento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDocumento.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtDocumento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumento.TabIndex = 1;
            // 
            // cboTipoDocumento
            // 
            this.cboTipoDocumento.AlwaysActive = false;
            this.cboTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocumento.DropDownWidth = 121;
            this.cboTipoDocumento.Location = new System.Drawing.Point(133, 9);
            this.cboTipoDocumento.Name = "cboTipoDocumento";
            this.cboTipoDocumento.Size = new System.Drawing.Size(139, 21);
            this.cboTipoDocumento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoDocumento.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipoDocumento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoDocumento.TabIndex = 22;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(425, 33);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(90, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16;
            this.btnAceptar.Values.Text = "ACEPTAR";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // dtgPersonas
            // 
            this.dtgPersonas.AllowUserToAddRows = false;
            this.dtgPersonas.AllowUserToDeleteRows = false;
            this.dtgPersonas.AllowUserToOrderColumns = true;
            this.dtgPersonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdPersona,
            this.Documento,
            this.Nombre,
            this.ApellidoPaterno,
            this.ApellidoMaterno});
            this.dtgPersonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPersonas.Location = new System.Drawing.Point(0, 0);
            this.dtgPersonas.Name = "dtgPersonas";
            this.dtgPersonas.ReadOnly = true;
            this.dtgPersonas.RowHeadersWidth = 30;
            this.dtgPersonas.Size = new System.Drawing.Size(691, 208);
            this.dtgPersonas.TabIndex = 0;
            this.dtgPersonas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgPersonas_CellMouseDoubleClick);
            // 
            // IdPersona
            // 
            this.IdPersona.DataPropertyName = "IdPersona";
            this.IdPersona.HeaderText = "IdPersona";
            this.IdPersona.Name = "IdPersona";
            this.IdPersona.ReadOnly = true;
            this.IdPersona.Visible = false;
            // 
            // Documento
            // 
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.Width = 120;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 120;
            // 
            // ApellidoPaterno
            // 
            this.ApellidoPaterno.DataPropertyName = "ApellidoPaterno";
            this.ApellidoPaterno.HeaderText = "Apellido Paterno";
            this.ApellidoPaterno.Name = "ApellidoPaterno";
            this.ApellidoPaterno.ReadOnly = true;
            this.ApellidoPaterno.Width = 120;
            // 
            // ApellidoMaterno
            // 
            this.ApellidoMaterno.DataPropertyName = "ApellidoMaterno";
            this.ApellidoMaterno.HeaderText = "Apellido Materno";
            this.ApellidoMaterno.Name = "ApellidoMaterno";
            this.ApellidoMaterno.ReadOnly = true;
            this.ApellidoMaterno.Width = 120;
            // 
            // frmBusquedaPersona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 416);
            this.Name = "frmBusquedaPersona";
            this.Text = "Busqueda de Personas";
            this.Shown += new System.EventHandler(this.frmBusquedaPersona_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPersonas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombreApellidos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumento;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoDocumento;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAceptar;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgPersonas;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPersona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidoPaterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApellidoMaterno;
    }
}
