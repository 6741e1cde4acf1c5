namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmListaArticulosStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaArticulosStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgStock = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Almacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Articulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockComprometido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDisponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerMovimentos = new System.Windows.Forms.DataGridViewImageColumn();
            this.StockMinimo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.StockMaximo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboMarca = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoInterno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboCategoria = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoFabricante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoria)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 169);
            this.hgrLista.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgStock);
            this.hgrLista.Size = new System.Drawing.Size(1057, 280);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel7);
            this.hgrFiltros.Panel.Controls.Add(this.txtCodigoFabricante);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel5);
            this.hgrFiltros.Panel.Controls.Add(this.cboMarca);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel4);
            this.hgrFiltros.Panel.Controls.Add(this.txtCodigoProveedor);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtNombre);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel6);
            this.hgrFiltros.Panel.Controls.Add(this.txtCodigoInterno);
            this.hgrFiltros.Panel.Controls.Add(this.cboCategoria);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.cboAlmacen);
            this.hgrFiltros.Panel.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.hgrFiltros.Size = new System.Drawing.Size(1057, 169);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(741, 5);
            this.btnBuscar.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.khdTitulo.Size = new System.Drawing.Size(1057, 37);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1057, 449);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 92);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 26);
            this.kryptonLabel1.TabIndex = 15;
            this.kryptonLabel1.Values.Text = "Almacen";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(113, 94);
            this.cboAlmacen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(287, 25);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 16;
            // 
            // dtgStock
            // 
            this.dtgStock.AllowUserToAddRows = false;
            this.dtgStock.AllowUserToDeleteRows = false;
            this.dtgStock.AllowUserToOrderColumns = true;
            this.dtgStock.ColumnHeadersHeight = 29;
            this.dtgStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdAlmacen,
            this.IdArticulo,
            this.Local,
            this.Almacen,
            this.Codigo,
            this.Articulo,
            this.StockActual,
            this.StockComprometido,
            this.StockDisponible,
            this.VerMovimentos,
            this.StockMinimo,
            this.StockMaximo});
            this.dtgStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgStock.Location = new System.Drawing.Point(0, 0);
            this.dtgStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtgStock.Name = "dtgStock";
            this.dtgStock.ReadOnly = true;
            this.dtgStock.RowHeadersWidth = 30;
            this.dtgStock.Size = new System.Drawing.Size(1055, 217);
            this.dtgStock.TabIndex = 66;
            this.dtgStock.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgStock_CellContentDoubleClick);
            this.dtgStock.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgStock_ColumnHeaderMouseClick);
            this.dtgStock.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgStock_DefaultValuesNeeded);
            // 
            // IdAlmacen
            // 
            this.IdAlmacen.DataPropertyName = "IdAlmacen";
            this.IdAlmacen.HeaderText = "IdAlmacen";
            this.IdAlmacen.MinimumWidth = 6;
            this.IdAlmacen.Name = "IdAlmacen";
            this.IdAlmacen.ReadOnly = true;
            this.IdAlmacen.Visible = false;
            this.IdAlmacen.Width = 125;
            // 
            // IdArticulo
            // 
            this.IdArticulo.DataPropertyName = "IdArticulo";
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.MinimumWidth = 6;
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.ReadOnly = true;
            this.IdArticulo.Visible = false;
            this.IdArticulo.Width = 125;
            // 
            // Local
            // 
            this.Local.DataPropertyName = "Local";
            this.Local.HeaderText = "Local";
            this.Local.MinimumWidth = 6;
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.Visible = false;
            this.Local.Width = 125;
            // 
            // Almacen
            // 
            this.Almacen.DataPropertyName = "Almacen";
            this.Almacen.HeaderText = "Almacen";
            this.Almacen.MinimumWidth = 6;
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            this.Almacen.Width = 125;
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "CodigoInterno";
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.MinimumWidth = 6;
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 125;
            // 
            // Articulo
            // 
            this.Articulo.DataPropertyName = "Articulo";
            this.Articulo.HeaderText = "Articulo";
            this.Articulo.MinimumWidth = 6;
            this.Articulo.Name = "Articulo";
            this.Articulo.ReadOnly = true;
            this.Articulo.Width = 250;
            // 
            // StockActual
            // 
            this.StockActual.DataPropertyName = "StockActual";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.StockActual.DefaultCellStyle = dataGridViewCellStyle1;
            this.StockActual.HeaderText = "Stock Actual";
            this.StockActual.MinimumWidth = 6;
            this.StockActual.Name = "StockActual";
            this.StockActual.ReadOnly = true;
            this.StockActual.Width = 90;
            // 
            // StockComprometido
            // 
            this.StockComprometido.DataPropertyName = "StockComprometido";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.StockComprometido.DefaultCellStyle = dataGridViewCellStyle2;
            this.StockComprometido.HeaderText = "Stock Comprometido";
            this.StockComprometido.MinimumWidth = 6;
            this.StockComprometido.Name = "StockComprometido";
            this.StockComprometido.ReadOnly = true;
            this.StockComprometido.Visible = false;
            this.StockComprometido.Width = 90;
            // 
            // StockDisponible
            // 
            this.StockDisponible.DataPropertyName = "StockDisponible";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.StockDisponible.DefaultCellStyle = dataGridViewCellStyle3;
            this.StockDisponible.HeaderText = "Stock Disponible";
            this.StockDisponible.MinimumWidth = 6;
            this.StockDisponible.Name = "StockDisponible";
            this.StockDisponible.ReadOnly = true;
            this.StockDisponible.Visible = false;
            this.StockDisponible.Width = 90;
            // 
            // VerMovimentos
            // 
            this.VerMovimentos.HeaderText = "Ver Movimentos";
            this.VerMovimentos.MinimumWidth = 6;
            this.VerMovimentos.Name = "VerMovimentos";
            this.VerMovimentos.ReadOnly = true;
            this.VerMovimentos.Width = 125;
            // 
            // StockMinimo
            // 
            this.StockMinimo.DataPropertyName = "StockMinimo";
            this.StockMinimo.DecimalPlaces = 2;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.StockMinimo.DefaultCellStyle = dataGridViewCellStyle4;
            this.StockMinimo.HeaderText = "Stock Minimo";
            this.StockMinimo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.StockMinimo.MinimumWidth = 6;
            this.StockMinimo.Name = "StockMinimo";
            this.StockMinimo.ReadOnly = true;
            this.StockMinimo.Width = 90;
            // 
            // StockMaximo
            // 
            this.StockMaximo.DataPropertyName = "StockMaximo";
            this.StockMaximo.DecimalPlaces = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.StockMaximo.DefaultCellStyle = dataGridViewCellStyle5;
            this.StockMaximo.HeaderText = "Stock Maximo";
            this.StockMaximo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.StockMaximo.MinimumWidth = 6;
            this.StockMaximo.Name = "StockMaximo";
            this.StockMaximo.ReadOnly = true;
            this.StockMaximo.Width = 90;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel5.Location = new System.Drawing.Point(471, 36);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(64, 26);
            this.kryptonLabel5.TabIndex = 34;
            this.kryptonLabel5.Values.Text = "Marca";
            // 
            // cboMarca
            // 
            this.cboMarca.AlwaysActive = false;
            this.cboMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarca.DropDownWidth = 121;
            this.cboMarca.Location = new System.Drawing.Point(547, 37);
            this.cboMarca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(185, 25);
            this.cboMarca.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMarca.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboMarca.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMarca.TabIndex = 33;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 36);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(87, 26);
            this.kryptonLabel4.TabIndex = 32;
            this.kryptonLabel4.Values.Text = "Categoria";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.AlwaysActive = false;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(547, 7);
            this.txtCodigoProveedor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCodigoProveedor.MaxLength = 50;
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(187, 27);
            this.txtCodigoProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoProveedor.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCodigoProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoProveedor.TabIndex = 26;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(403, 7);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(127, 26);
            this.kryptonLabel3.TabIndex = 31;
            this.kryptonLabel3.Values.Text = "Cod. Proveedor";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(24, 7);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 26);
            this.kryptonLabel2.TabIndex = 29;
            this.kryptonLabel2.Values.Text = "Codigo";
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(113, 64);
            this.txtNombre.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtNombre.MaxLength = 150;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(619, 27);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 27;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(29, 65);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(68, 24);
            this.kryptonLabel6.TabIndex = 30;
            this.kryptonLabel6.Values.Text = "Nombre";
            // 
            // txtCodigoInterno
            // 
            this.txtCodigoInterno.AlwaysActive = false;
            this.txtCodigoInterno.Location = new System.Drawing.Point(113, 7);
            this.txtCodigoInterno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCodigoInterno.MaxLength = 50;
            this.txtCodigoInterno.Name = "txtCodigoInterno";
            this.txtCodigoInterno.Size = new System.Drawing.Size(187, 27);
            this.txtCodigoInterno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoInterno.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCodigoInterno.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoInterno.TabIndex = 25;
            // 
            // cboCategoria
            // 
            this.cboCategoria.AlwaysActive = false;
            this.cboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategoria.DropDownWidth = 121;
            this.cboCategoria.Location = new System.Drawing.Point(113, 37);
            this.cboCategoria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCategoria.Name = "cboCategoria";
            this.cboCategoria.Size = new System.Drawing.Size(185, 25);
            this.cboCategoria.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboCategoria.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboCategoria.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboCategoria.TabIndex = 28;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(403, 92);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(127, 26);
            this.kryptonLabel7.TabIndex = 36;
            this.kryptonLabel7.Values.Text = "Cod. Fabricante";
            // 
            // txtCodigoFabricante
            // 
            this.txtCodigoFabricante.AlwaysActive = false;
            this.txtCodigoFabricante.Location = new System.Drawing.Point(547, 92);
            this.txtCodigoFabricante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCodigoFabricante.MaxLength = 50;
            this.txtCodigoFabricante.Name = "txtCodigoFabricante";
            this.txtCodigoFabricante.Size = new System.Drawing.Size(187, 27);
            this.txtCodigoFabricante.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoFabricante.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCodigoFabricante.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoFabricante.TabIndex = 35;
            // 
            // frmListaArticulosStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(1057, 512);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmListaArticulosStock";
            this.Text = "Lista de Stock de Articulos";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategoria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgStock;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMarca;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoInterno;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboCategoria;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoFabricante;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Almacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Articulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockComprometido;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDisponible;
        private System.Windows.Forms.DataGridViewImageColumn VerMovimentos;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn StockMinimo;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn StockMaximo;
    }
}
