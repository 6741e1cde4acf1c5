namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    partial class frmListaComprasPorPagar
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaComprasPorPagar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboEstadoPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.chkFechaVencimiento = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.chkVencidas = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtgCompras = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroCuota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UltimaFechaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboFormaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.btnPagar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 144);
            this.hgrLista.Margin = new System.Windows.Forms.Padding(5);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgCompras);
            this.hgrLista.Size = new System.Drawing.Size(1345, 305);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Margin = new System.Windows.Forms.Padding(5);
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.btnPagar);
            this.hgrFiltros.Panel.Controls.Add(this.cboFormaPago);
            this.hgrFiltros.Panel.Controls.Add(this.chkVencidas);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel6);
            this.hgrFiltros.Panel.Controls.Add(this.cboEstadoPago);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtSerie);
            this.hgrFiltros.Panel.Controls.Add(this.chkFechaVencimiento);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtCorrelativo);
            this.hgrFiltros.Panel.Controls.Add(this.txtProveedor);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.hgrFiltros.Size = new System.Drawing.Size(1345, 144);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(965, 9);
            this.btnBuscar.Margin = new System.Windows.Forms.Padding(5);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.khdTitulo.Size = new System.Drawing.Size(1345, 37);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1345, 449);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(19, 68);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(106, 26);
            this.kryptonLabel6.TabIndex = 45;
            this.kryptonLabel6.Values.Text = "Estado Pago";
            // 
            // cboEstadoPago
            // 
            this.cboEstadoPago.AlwaysActive = false;
            this.cboEstadoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoPago.DropDownWidth = 121;
            this.cboEstadoPago.Location = new System.Drawing.Point(144, 69);
            this.cboEstadoPago.Margin = new System.Windows.Forms.Padding(4);
            this.cboEstadoPago.Name = "cboEstadoPago";
            this.cboEstadoPago.Size = new System.Drawing.Size(159, 25);
            this.cboEstadoPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboEstadoPago.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboEstadoPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboEstadoPago.TabIndex = 42;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(47, 39);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(82, 24);
            this.kryptonLabel2.TabIndex = 44;
            this.kryptonLabel2.Values.Text = "Proveedor";
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(337, 7);
            this.txtSerie.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(77, 27);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 35;
            // 
            // chkFechaVencimiento
            // 
            this.chkFechaVencimiento.Checked = true;
            this.chkFechaVencimiento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFechaVencimiento.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.chkFechaVencimiento.Location = new System.Drawing.Point(649, 9);
            this.chkFechaVencimiento.Margin = new System.Windows.Forms.Padding(4);
            this.chkFechaVencimiento.Name = "chkFechaVencimiento";
            this.chkFechaVencimiento.Size = new System.Drawing.Size(148, 26);
            this.chkFechaVencimiento.TabIndex = 37;
            this.chkFechaVencimiento.Values.Text = "Vence antes de...";
            this.chkFechaVencimiento.CheckedChanged += new System.EventHandler(this.chkFechaVencimiento_CheckedChanged);
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(2019, 7, 4, 1, 23, 3, 602);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(836, 9);
            this.dtpFechaInicio.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(117, 25);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpFechaInicio.TabIndex = 38;
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(144, 9);
            this.cboTipoComprobante.Margin = new System.Windows.Forms.Padding(4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(185, 25);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 34;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 7);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(116, 26);
            this.kryptonLabel1.TabIndex = 43;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(423, 7);
            this.txtCorrelativo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(125, 27);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 36;
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Location = new System.Drawing.Point(144, 38);
            this.txtProveedor.Margin = new System.Windows.Forms.Padding(4);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new System.Drawing.Size(477, 27);
            this.txtProveedor.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtProveedor.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 40;
            this.txtProveedor.Text = "TODOS";
            this.txtProveedor.TextChanged += new System.EventHandler(this.txtProveedor_TextChanged);
            this.txtProveedor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtProveedor_PreviewKeyDown);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(2019, 7, 4, 1, 23, 3, 667);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(836, 38);
            this.dtpFechaFin.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(117, 25);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.TabIndex = 39;
            this.dtpFechaFin.Visible = false;
            // 
            // chkVencidas
            // 
            this.chkVencidas.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.chkVencidas.Location = new System.Drawing.Point(649, 38);
            this.chkVencidas.Margin = new System.Windows.Forms.Padding(4);
            this.chkVencidas.Name = "chkVencidas";
            this.chkVencidas.Size = new System.Drawing.Size(95, 26);
            this.chkVencidas.TabIndex = 46;
            this.chkVencidas.Values.Text = "Vencidas";
            // 
            // dtgCompras
            // 
            this.dtgCompras.AllowUserToAddRows = false;
            this.dtgCompras.AllowUserToDeleteRows = false;
            this.dtgCompras.AllowUserToOrderColumns = true;
            this.dtgCompras.ColumnHeadersHeight = 29;
            this.dtgCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCompra,
            this.Proveedor,
            this.Comprobante,
            this.Numero,
            this.NumeroCuota,
            this.FechaCompra,
            this.FechaVencimiento,
            this.DiasVencimiento,
            this.Importe,
            this.Saldo,
            this.UltimaFechaPago,
            this.EstadoPago});
            this.dtgCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCompras.Location = new System.Drawing.Point(0, 0);
            this.dtgCompras.Margin = new System.Windows.Forms.Padding(4);
            this.dtgCompras.Name = "dtgCompras";
            this.dtgCompras.ReadOnly = true;
            this.dtgCompras.RowHeadersWidth = 30;
            this.dtgCompras.Size = new System.Drawing.Size(1343, 242);
            this.dtgCompras.TabIndex = 1;
            this.dtgCompras.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgCompras_CellFormatting);
            // 
            // IdCompra
            // 
            this.IdCompra.DataPropertyName = "IdCompra";
            this.IdCompra.HeaderText = "IdCompra";
            this.IdCompra.MinimumWidth = 6;
            this.IdCompra.Name = "IdCompra";
            this.IdCompra.ReadOnly = true;
            this.IdCompra.Visible = false;
            this.IdCompra.Width = 125;
            // 
            // Proveedor
            // 
            this.Proveedor.DataPropertyName = "Proveedor";
            this.Proveedor.HeaderText = "Proveedor";
            this.Proveedor.MinimumWidth = 6;
            this.Proveedor.Name = "Proveedor";
            this.Proveedor.ReadOnly = true;
            this.Proveedor.Width = 250;
            // 
            // Comprobante
            // 
            this.Comprobante.DataPropertyName = "Comprobante";
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.MinimumWidth = 6;
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            this.Comprobante.Width = 90;
            // 
            // Numero
            // 
            this.Numero.DataPropertyName = "Numero";
            this.Numero.HeaderText = "Numero";
            this.Numero.MinimumWidth = 6;
            this.Numero.Name = "Numero";
            this.Numero.ReadOnly = true;
            this.Numero.Width = 125;
            // 
            // NumeroCuota
            // 
            this.NumeroCuota.DataPropertyName = "NumeroCuota";
            this.NumeroCuota.HeaderText = "Cuota";
            this.NumeroCuota.MinimumWidth = 6;
            this.NumeroCuota.Name = "NumeroCuota";
            this.NumeroCuota.ReadOnly = true;
            this.NumeroCuota.Width = 60;
            // 
            // FechaCompra
            // 
            this.FechaCompra.DataPropertyName = "FechaCompra";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.FechaCompra.DefaultCellStyle = dataGridViewCellStyle1;
            this.FechaCompra.HeaderText = "Fecha";
            this.FechaCompra.MinimumWidth = 6;
            this.FechaCompra.Name = "FechaCompra";
            this.FechaCompra.ReadOnly = true;
            this.FechaCompra.Width = 80;
            // 
            // FechaVencimiento
            // 
            this.FechaVencimiento.DataPropertyName = "FechaVencimiento";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.FechaVencimiento.DefaultCellStyle = dataGridViewCellStyle2;
            this.FechaVencimiento.HeaderText = "Fecha Vcto.";
            this.FechaVencimiento.MinimumWidth = 6;
            this.FechaVencimiento.Name = "FechaVencimiento";
            this.FechaVencimiento.ReadOnly = true;
            this.FechaVencimiento.Width = 90;
            // 
            // DiasVencimiento
            // 
            this.DiasVencimiento.DataPropertyName = "DiasVencimiento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.DiasVencimiento.DefaultCellStyle = dataGridViewCellStyle3;
            this.DiasVencimiento.HeaderText = "Dias Vcto.";
            this.DiasVencimiento.MinimumWidth = 6;
            this.DiasVencimiento.Name = "DiasVencimiento";
            this.DiasVencimiento.ReadOnly = true;
            this.DiasVencimiento.Width = 70;
            // 
            // Importe
            // 
            this.Importe.DataPropertyName = "Importe";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle4;
            this.Importe.HeaderText = "Importe";
            this.Importe.MinimumWidth = 6;
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Width = 125;
            // 
            // Saldo
            // 
            this.Saldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Saldo.DefaultCellStyle = dataGridViewCellStyle5;
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.MinimumWidth = 6;
            this.Saldo.Name = "Saldo";
            this.Saldo.ReadOnly = true;
            this.Saldo.Width = 125;
            // 
            // UltimaFechaPago
            // 
            this.UltimaFechaPago.DataPropertyName = "UltimaFechaPago";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.UltimaFechaPago.DefaultCellStyle = dataGridViewCellStyle6;
            this.UltimaFechaPago.HeaderText = "Ultima Fecha Pago";
            this.UltimaFechaPago.MinimumWidth = 6;
            this.UltimaFechaPago.Name = "UltimaFechaPago";
            this.UltimaFechaPago.ReadOnly = true;
            this.UltimaFechaPago.Width = 80;
            // 
            // EstadoPago
            // 
            this.EstadoPago.DataPropertyName = "EstadoPago";
            this.EstadoPago.HeaderText = "Estado Pago";
            this.EstadoPago.MinimumWidth = 6;
            this.EstadoPago.Name = "EstadoPago";
            this.EstadoPago.ReadOnly = true;
            this.EstadoPago.Width = 125;
            // 
            // cboFormaPago
            // 
            this.cboFormaPago.AlwaysActive = false;
            this.cboFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPago.DropDownWidth = 121;
            this.cboFormaPago.Location = new System.Drawing.Point(310, 69);
            this.cboFormaPago.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboFormaPago.Name = "cboFormaPago";
            this.cboFormaPago.Size = new System.Drawing.Size(119, 25);
            this.cboFormaPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboFormaPago.TabIndex = 47;
            this.cboFormaPago.Visible = false;
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(965, 47);
            this.btnPagar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(120, 31);
            this.btnPagar.TabIndex = 48;
            this.btnPagar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            this.btnPagar.Values.Text = "PAGAR";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // frmListaComprasPorPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(1345, 512);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmListaComprasPorPagar";
            this.Text = "Compras por Pagar";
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
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkVencidas;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboEstadoPago;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFechaVencimiento;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgCompras;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboFormaPago;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroCuota;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiasVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaFechaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoPago;
    }
}
