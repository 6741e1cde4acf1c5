namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmKardexArticulo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKardexArticulo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgKardex = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadOperacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtArticulo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bsaBuscar = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtpPeriodo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgKardex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 94);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgKardex);
            this.hgrLista.Size = new System.Drawing.Size(658, 409);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.dtpPeriodo);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.cboAlmacen);
            this.hgrFiltros.Panel.Controls.Add(this.txtArticulo);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel6);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Size = new System.Drawing.Size(658, 94);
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
            this.khdTitulo.Size = new System.Drawing.Size(658, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(658, 503);
            // 
            // dtgKardex
            // 
            this.dtgKardex.AllowUserToAddRows = false;
            this.dtgKardex.AllowUserToDeleteRows = false;
            this.dtgKardex.AllowUserToOrderColumns = true;
            this.dtgKardex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fecha,
            this.Operacion,
            this.Documento,
            this.CantidadInicial,
            this.CantidadOperacion,
            this.CantidadFinal});
            this.dtgKardex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgKardex.Location = new System.Drawing.Point(0, 0);
            this.dtgKardex.Name = "dtgKardex";
            this.dtgKardex.RowHeadersWidth = 30;
            this.dtgKardex.Size = new System.Drawing.Size(656, 356);
            this.dtgKardex.TabIndex = 0;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "Fecha";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle1;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            // 
            // Operacion
            // 
            this.Operacion.DataPropertyName = "Operacion";
            this.Operacion.HeaderText = "Operacion";
            this.Operacion.Name = "Operacion";
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "Documento";
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            // 
            // CantidadInicial
            // 
            this.CantidadInicial.DataPropertyName = "CantidadInicial";
            this.CantidadInicial.HeaderText = "Cant. Inicial";
            this.CantidadInicial.Name = "CantidadInicial";
            // 
            // CantidadOperacion
            // 
            this.CantidadOperacion.DataPropertyName = "CantidadOperacion";
            this.CantidadOperacion.HeaderText = "Cant. Operacion";
            this.CantidadOperacion.Name = "CantidadOperacion";
            // 
            // CantidadFinal
            // 
            this.CantidadFinal.DataPropertyName = "CantidadFinal";
            this.CantidadFinal.HeaderText = "Cant. Final";
            this.CantidadFinal.Name = "CantidadFinal";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(22, 8);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(53, 20);
            this.kryptonLabel6.TabIndex = 32;
            this.kryptonLabel6.Values.Text = "Articulo";
            // 
            // txtArticulo
            // 
            this.txtArticulo.AlwaysActive = false;
            this.txtArticulo.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.bsaBuscar});
            this.txtArticulo.Location = new System.Drawing.Point(81, 6);
            this.txtArticulo.MaxLength = 150;
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.Size = new System.Drawing.Size(319, 24);
            this.txtArticulo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtArticulo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtArticulo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArticulo.TabIndex = 33;
            // 
            // bsaBuscar
            // 
            this.bsaBuscar.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
            this.bsaBuscar.ToolTipBody = "Buscar";
            this.bsaBuscar.UniqueName = "95B509821A3E447C4B975BDA09345C3B";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 33);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel1.TabIndex = 34;
            this.kryptonLabel1.Values.Text = "Almacen";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(81, 34);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(215, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 35;
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.AlwaysActive = false;
            this.dtpPeriodo.CalendarTodayText = "Hoy:";
            this.dtpPeriodo.CustomFormat = "yyyy-MM";
            this.dtpPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodo.Location = new System.Drawing.Point(313, 34);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.Size = new System.Drawing.Size(65, 21);
            this.dtpPeriodo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpPeriodo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpPeriodo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpPeriodo.TabIndex = 36;
            // 
            // frmKardexArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(658, 561);
            this.Name = "frmKardexArticulo";
            this.Text = "Kardex de Articulo";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgKardex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgKardex;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtArticulo;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny bsaBuscar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpPeriodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadOperacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadFinal;
    }
}
