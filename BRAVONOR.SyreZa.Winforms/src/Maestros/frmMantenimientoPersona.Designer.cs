namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    partial class frmMantenimientoPersona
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPersona));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombreApellidos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboTipoDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgPersonas = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoPersona = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.IdPersona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsCliente = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.EsProveedor = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.EsPersonalInterno = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoPersona)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 94);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgPersonas);
            this.hgrLista.Size = new System.Drawing.Size(877, 362);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoPersona);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtNombreApellidos);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtDocumento);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoDocumento);
            this.hgrFiltros.Size = new System.Drawing.Size(877, 94);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(660, 7);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            this.khdTitulo.Size = new System.Drawing.Size(877, 36);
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
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(877, 456);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(40, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 22);
            this.kryptonLabel1.TabIndex = 16;
            this.kryptonLabel1.Values.Text = "Documento";
            // 
            // txtNombreApellidos
            // 
            this.txtNombreApellidos.AlwaysActive = false;
            this.txtNombreApellidos.Location = new System.Drawing.Point(131, 32);
            this.txtNombreApellidos.MaxLength = 150;
            this.txtNombreApellidos.Name = "txtNombreApellidos";
            this.txtNombreApellidos.Size = new System.Drawing.Size(286, 23);
            this.txtNombreApellidos.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombreApellidos.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombreApellidos.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombreApellidos.TabIndex = 20;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(9, 34);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(116, 20);
            this.kryptonLabel2.TabIndex = 19;
            this.kryptonLabel2.Values.Text = "Nombres/Apellidos";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AlwaysActive = false;
            this.txtDocumento.Location = new System.Drawing.Point(277, 7);
            this.txtDocumento.MaxLength = 50;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(140, 23);
            this.txtDocumento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDocumento.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtDocumento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumento.TabIndex = 18;
            // 
            // cboTipoDocumento
            // 
            this.cboTipoDocumento.AlwaysActive = false;
            this.cboTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocumento.DropDownWidth = 121;
            this.cboTipoDocumento.Location = new System.Drawing.Point(131, 8);
            this.cboTipoDocumento.Name = "cboTipoDocumento";
            this.cboTipoDocumento.Size = new System.Drawing.Size(139, 21);
            this.cboTipoDocumento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoDocumento.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipoDocumento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoDocumento.TabIndex = 17;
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
            this.EsCliente,
            this.EsProveedor,
            this.EsPersonalInterno});
            this.dtgPersonas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPersonas.Location = new System.Drawing.Point(0, 0);
            this.dtgPersonas.Name = "dtgPersonas";
            this.dtgPersonas.ReadOnly = true;
            this.dtgPersonas.RowHeadersWidth = 30;
            this.dtgPersonas.Size = new System.Drawing.Size(875, 309);
            this.dtgPersonas.TabIndex = 3;
            this.dtgPersonas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPersonas_CellDoubleClick);
            this.dtgPersonas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgPersonas_CellFormatting);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(424, 7);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(44, 22);
            this.kryptonLabel3.TabIndex = 21;
            this.kryptonLabel3.Values.Text = "Tipo";
            // 
            // cboTipoPersona
            // 
            this.cboTipoPersona.AlwaysActive = false;
            this.cboTipoPersona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoPersona.DropDownWidth = 121;
            this.cboTipoPersona.Location = new System.Drawing.Point(474, 8);
            this.cboTipoPersona.Name = "cboTipoPersona";
            this.cboTipoPersona.Size = new System.Drawing.Size(139, 21);
            this.cboTipoPersona.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoPersona.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipoPersona.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoPersona.TabIndex = 22;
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
            this.Documento.DataPropertyName = "Documento";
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
            this.Nombre.Width = 300;
            // 
            // EsCliente
            // 
            this.EsCliente.DataPropertyName = "EsCliente";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.EsCliente.DefaultCellStyle = dataGridViewCellStyle1;
            this.EsCliente.FalseValue = "N";
            this.EsCliente.HeaderText = "Cliente";
            this.EsCliente.IndeterminateValue = null;
            this.EsCliente.Name = "EsCliente";
            this.EsCliente.ReadOnly = true;
            this.EsCliente.TrueValue = "S";
            this.EsCliente.Width = 50;
            // 
            // EsProveedor
            // 
            this.EsProveedor.DataPropertyName = "EsProveedor";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = false;
            this.EsProveedor.DefaultCellStyle = dataGridViewCellStyle2;
            this.EsProveedor.FalseValue = "N";
            this.EsProveedor.HeaderText = "Proveedor";
            this.EsProveedor.IndeterminateValue = null;
            this.EsProveedor.Name = "EsProveedor";
            this.EsProveedor.ReadOnly = true;
            this.EsProveedor.TrueValue = "S";
            this.EsProveedor.Width = 50;
            // 
            // EsPersonalInterno
            // 
            this.EsPersonalInterno.DataPropertyName = "EsPersonalInterno";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.EsPersonalInterno.DefaultCellStyle = dataGridViewCellStyle3;
            this.EsPersonalInterno.FalseValue = "N";
            this.EsPersonalInterno.HeaderText = "Personal";
            this.EsPersonalInterno.IndeterminateValue = null;
            this.EsPersonalInterno.Name = "EsPersonalInterno";
            this.EsPersonalInterno.ReadOnly = true;
            this.EsPersonalInterno.TrueValue = "S";
            this.EsPersonalInterno.Width = 50;
            // 
            // frmMantenimientoPersona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(877, 514);
            this.Name = "frmMantenimientoPersona";
            this.Text = "Mantenimiento de Personas";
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
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoPersona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombreApellidos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumento;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoDocumento;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgPersonas;
        private System.Data.DataTable tablaPersonas = new System.Data.DataTable();
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoPersona;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPersona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EsCliente;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EsProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn EsPersonalInterno;
    }
}
