namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmRegistroEntrada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroEntrada));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.ExisteArticulo = new System.Windows.Forms.DataGridViewImageColumn();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtObservacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoOperacionSunat = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtCompra = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnBuscarCompra = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.lblProveedor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bsnCargarFE = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
            this.kgrbArticulos.Panel.SuspendLayout();
            this.kgrbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).BeginInit();
            this.kgrbDatosGenerales.Panel.SuspendLayout();
            this.kgrbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.bsnCargarFE});
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Entrada";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(699, 603);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(699, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(699, 603);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbArticulos);
            this.kpgDatos.Controls.Add(this.kgrbDatosGenerales);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(697, 571);
            this.kpgDatos.Text = "";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "065E9CFEF5584EF4659A8CB712CA7535";
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 154);
            this.kgrbArticulos.Name = "kgrbArticulos";
            // 
            // kgrbArticulos.Panel
            // 
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(697, 417);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbArticulos.TabIndex = 49;
            this.kgrbArticulos.Values.Description = "Items: {0}";
            this.kgrbArticulos.Values.Heading = "Articulos";
            this.kgrbArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            // 
            // dtgDetalle
            // 
            this.dtgDetalle.AllowUserToAddRows = false;
            this.dtgDetalle.AllowUserToDeleteRows = false;
            this.dtgDetalle.AllowUserToOrderColumns = true;
            this.dtgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.IdArticulo,
            this.CodigoInterno,
            this.Nombre,
            this.Cantidad,
            this.QuitarDetalle,
            this.ExisteArticulo});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.ReadOnly = true;
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(693, 393);
            this.dtgDetalle.TabIndex = 0;
            this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
            this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
            this.dtgDetalle.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDetalle_DefaultValuesNeeded);
            this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Visible = false;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.ReadOnly = true;
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Nombre.Width = 300;
            // 
            // Cantidad
            // 
            this.Cantidad.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle1;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 100;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.ReadOnly = true;
            this.QuitarDetalle.Width = 30;
            // 
            // ExisteArticulo
            // 
            this.ExisteArticulo.HeaderText = "Existe";
            this.ExisteArticulo.Name = "ExisteArticulo";
            this.ExisteArticulo.ReadOnly = true;
            this.ExisteArticulo.Width = 40;
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            // 
            // kgrbDatosGenerales.Panel
            // 
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtObservacion);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoOperacionSunat);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCompra);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacen);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel13);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocal);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtProveedor);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtSerie);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.lblProveedor);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoComprobante);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaEmision);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCorrelativo);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(697, 154);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosGenerales.TabIndex = 50;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // txtObservacion
            // 
            this.txtObservacion.AlwaysActive = false;
            this.txtObservacion.Location = new System.Drawing.Point(513, 51);
            this.txtObservacion.MaxLength = 2000;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(170, 75);
            this.txtObservacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtObservacion.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.TabIndex = 54;
            this.txtObservacion.Text = "";
            this.txtObservacion.UseWaitCursor = true;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(428, 50);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(88, 22);
            this.kryptonLabel2.TabIndex = 53;
            this.kryptonLabel2.Values.Text = "Observacion";
            // 
            // cboTipoOperacionSunat
            // 
            this.cboTipoOperacionSunat.AlwaysActive = false;
            this.cboTipoOperacionSunat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoOperacionSunat.DropDownWidth = 121;
            this.cboTipoOperacionSunat.Location = new System.Drawing.Point(513, 27);
            this.cboTipoOperacionSunat.Name = "cboTipoOperacionSunat";
            this.cboTipoOperacionSunat.Size = new System.Drawing.Size(170, 21);
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoOperacionSunat.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoOperacionSunat.TabIndex = 52;
            this.cboTipoOperacionSunat.SelectedIndexChanged += new System.EventHandler(this.cboTipoOperacionSunat_SelectedIndexChanged);
            // 
            // txtCompra
            // 
            this.txtCompra.AlwaysActive = false;
            this.txtCompra.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnBuscarCompra});
            this.txtCompra.Location = new System.Drawing.Point(513, 2);
            this.txtCompra.MaxLength = 50;
            this.txtCompra.Name = "txtCompra";
            this.txtCompra.Size = new System.Drawing.Size(170, 24);
            this.txtCompra.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCompra.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCompra.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCompra.TabIndex = 50;
            this.txtCompra.Visible = false;
            // 
            // btnBuscarCompra
            // 
            this.btnBuscarCompra.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
            this.btnBuscarCompra.UniqueName = "FD1451B579B449F30B93900B36A6759E";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel14.Location = new System.Drawing.Point(20, 104);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel14.TabIndex = 48;
            this.kryptonLabel14.Values.Text = "Almacen";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(94, 105);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(283, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 49;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel13.Location = new System.Drawing.Point(39, 78);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel13.TabIndex = 46;
            this.kryptonLabel13.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(94, 79);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 47;
            this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Location = new System.Drawing.Point(94, 50);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(303, 23);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 24;
            this.txtProveedor.TextChanged += new System.EventHandler(this.txtProveedor_TextChanged);
            this.txtProveedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtProveedor_PreviewKeyDown);
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(239, 3);
            this.txtSerie.MaxLength = 4;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 16;
            this.txtSerie.Text = "0000";
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(21, 51);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(67, 20);
            this.lblProveedor.TabIndex = 23;
            this.lblProveedor.Values.Text = "Proveedor";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(94, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 15;
            this.cboTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cboTipoComprobante_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(36, 26);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.AlwaysActive = false;
            this.dtpFechaEmision.CalendarTodayDate = new System.DateTime(2019, 5, 15, 1, 18, 45, 246);
            this.dtpFechaEmision.CalendarTodayText = "Hoy:";
            this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new System.Drawing.Point(94, 27);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEmision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaEmision.TabIndex = 21;
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(303, 3);
            this.txtCorrelativo.MaxLength = 8;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 17;
            this.txtCorrelativo.Text = "0000000";
            this.txtCorrelativo.Leave += new System.EventHandler(this.txtCorrelativo_Leave);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(452, 3);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(64, 22);
            this.kryptonLabel6.TabIndex = 29;
            this.kryptonLabel6.Values.Text = "Compra";
            this.kryptonLabel6.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(-8, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 14;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(412, 26);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel4.TabIndex = 51;
            this.kryptonLabel4.Values.Text = "Tipo Operacion";
            // 
            // bsnCargarFE
            // 
            this.bsnCargarFE.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.SendTXT_16x16;
            this.bsnCargarFE.ToolTipBody = "Cargar FE";
            this.bsnCargarFE.UniqueName = "E319D976023247B846A3BF107846ED97";
            this.bsnCargarFE.Click += new System.EventHandler(this.bsnCargarFE_Click);
            // 
            // frmRegistroEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(699, 661);
            this.Name = "frmRegistroEntrada";
            this.Text = "Registro de Entrada";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
            this.kgrbArticulos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
            this.kgrbArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).EndInit();
            this.kgrbDatosGenerales.Panel.ResumeLayout(false);
            this.kgrbDatosGenerales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).EndInit();
            this.kgrbDatosGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblProveedor;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCompra;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnBuscarCompra;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoOperacionSunat;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator bsnCargarFE;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtObservacion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private System.Windows.Forms.DataGridViewImageColumn QuitarDetalle;
        private System.Windows.Forms.DataGridViewImageColumn ExisteArticulo;
    }
}
