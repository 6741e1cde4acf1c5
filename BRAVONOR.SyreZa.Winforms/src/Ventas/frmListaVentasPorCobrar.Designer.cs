using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    partial class frmListaVentasPorCobrar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaVentasPorCobrar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboFormaPago = new BRAVONORKryptonComboBox();
            this.kryptonLabel6 = new KryptonLabel();
            this.cboEstadoPago = new BRAVONORKryptonComboBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.txtSerie = new BRAVONORKryptonTextBox();
            this.dtpFechaInicio = new BRAVONORKryptonDateTimePicker();
            this.cboTipoComprobante = new BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.txtCorrelativo = new BRAVONORKryptonTextBox();
            this.txtCliente = new BRAVONORKryptonTextBox();
            this.dtpFechaFin = new BRAVONORKryptonDateTimePicker();
            this.chkVencidas = new KryptonCheckBox();
            this.dtgVentas = new BRAVONORKryptonDataGridView();
            this.btnCobrar = new KryptonButton();
            this.chkFechaVencimiento = new KryptonCheckBox();
            this.IdVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MontoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVentas)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 146);
            this.hgrLista.Margin = new System.Windows.Forms.Padding(5);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgVentas);
            this.hgrLista.Size = new System.Drawing.Size(1321, 303);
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
            this.hgrFiltros.Panel.Controls.Add(this.chkFechaVencimiento);
            this.hgrFiltros.Panel.Controls.Add(this.btnCobrar);
            this.hgrFiltros.Panel.Controls.Add(this.chkVencidas);
            this.hgrFiltros.Panel.Controls.Add(this.cboFormaPago);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel6);
            this.hgrFiltros.Panel.Controls.Add(this.cboEstadoPago);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtSerie);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtCorrelativo);
            this.hgrFiltros.Panel.Controls.Add(this.txtCliente);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.hgrFiltros.Size = new System.Drawing.Size(1321, 146);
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
            this.khdTitulo.Size = new System.Drawing.Size(1321, 37);
            this.khdTitulo.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1321, 449);
            // 
            // cboFormaPago
            // 
            this.cboFormaPago.AlwaysActive = false;
            this.cboFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormaPago.DropDownWidth = 121;
            this.cboFormaPago.Location = new System.Drawing.Point(318, 71);
            this.cboFormaPago.Margin = new System.Windows.Forms.Padding(4);
            this.cboFormaPago.Name = "cboFormaPago";
            this.cboFormaPago.Size = new System.Drawing.Size(185, 25);
            this.cboFormaPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboFormaPago.TabIndex = 54;
            this.cboFormaPago.Visible = false;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(25, 69);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(106, 26);
            this.kryptonLabel6.TabIndex = 58;
            this.kryptonLabel6.Values.Text = "Estado Pago";
            // 
            // cboEstadoPago
            // 
            this.cboEstadoPago.AlwaysActive = false;
            this.cboEstadoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoPago.DropDownWidth = 121;
            this.cboEstadoPago.Location = new System.Drawing.Point(151, 71);
            this.cboEstadoPago.Margin = new System.Windows.Forms.Padding(4);
            this.cboEstadoPago.Name = "cboEstadoPago";
            this.cboEstadoPago.Size = new System.Drawing.Size(159, 25);
            this.cboEstadoPago.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboEstadoPago.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboEstadoPago.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboEstadoPago.TabIndex = 55;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(79, 41);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(59, 24);
            this.kryptonLabel2.TabIndex = 57;
            this.kryptonLabel2.Values.Text = "Cliente";
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(344, 9);
            this.txtSerie.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(77, 27);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 48;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayDate = new System.DateTime(0L);
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new System.Drawing.Point(840, 10);
            this.dtpFechaInicio.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new System.Drawing.Size(117, 25);
            this.dtpFechaInicio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.dtpFechaInicio.TabIndex = 51;
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(151, 10);
            this.cboTipoComprobante.Margin = new System.Windows.Forms.Padding(4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(185, 25);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 47;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(15, 9);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(116, 26);
            this.kryptonLabel1.TabIndex = 56;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(429, 9);
            this.txtCorrelativo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(125, 27);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 49;
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.Location = new System.Drawing.Point(151, 39);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(4);
            this.txtCliente.MaxLength = 150;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(477, 27);
            this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 53;
            this.txtCliente.Text = "TODOS";
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayDate = new System.DateTime(0L);
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new System.Drawing.Point(840, 41);
            this.dtpFechaFin.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new System.Drawing.Size(117, 25);
            this.dtpFechaFin.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.dtpFechaFin.TabIndex = 52;
            // 
            // chkVencidas
            // 
            this.chkVencidas.LabelStyle = LabelStyle.GroupBoxCaption;
            this.chkVencidas.Location = new System.Drawing.Point(649, 39);
            this.chkVencidas.Margin = new System.Windows.Forms.Padding(4);
            this.chkVencidas.Name = "chkVencidas";
            this.chkVencidas.Size = new System.Drawing.Size(95, 26);
            this.chkVencidas.TabIndex = 60;
            this.chkVencidas.Values.Text = "Vencidas";
            // 
            // dtgVentas
            // 
            this.dtgVentas.AllowUserToAddRows = false;
            this.dtgVentas.AllowUserToDeleteRows = false;
            this.dtgVentas.AllowUserToOrderColumns = true;
            this.dtgVentas.ColumnHeadersHeight = 29;
            this.dtgVentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdVenta,
            this.Comprobante,
            this.FechaEmision,
            this.FechaVencimiento,
            this.DiasVencimiento,
            this.Cliente,
            this.MontoTotal,
            this.Saldo,
            this.EstadoPago});
            this.dtgVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgVentas.Location = new System.Drawing.Point(0, 0);
            this.dtgVentas.Margin = new System.Windows.Forms.Padding(4);
            this.dtgVentas.Name = "dtgVentas";
            this.dtgVentas.ReadOnly = true;
            this.dtgVentas.RowHeadersWidth = 30;
            this.dtgVentas.Size = new System.Drawing.Size(1319, 240);
            this.dtgVentas.TabIndex = 2;
            this.dtgVentas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgVentas_CellFormatting);
            // 
            // btnCobrar
            // 
            this.btnCobrar.Location = new System.Drawing.Point(965, 47);
            this.btnCobrar.Margin = new System.Windows.Forms.Padding(4);
            this.btnCobrar.Name = "btnCobrar";
            this.btnCobrar.Size = new System.Drawing.Size(123, 31);
            this.btnCobrar.TabIndex = 62;
            this.btnCobrar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            this.btnCobrar.Values.Text = "COBRAR";
            this.btnCobrar.Click += new System.EventHandler(this.btnCobrar_Click);
            // 
            // chkFechaVencimiento
            // 
            this.chkFechaVencimiento.Checked = true;
            this.chkFechaVencimiento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFechaVencimiento.LabelStyle = LabelStyle.GroupBoxCaption;
            this.chkFechaVencimiento.Location = new System.Drawing.Point(649, 9);
            this.chkFechaVencimiento.Margin = new System.Windows.Forms.Padding(4);
            this.chkFechaVencimiento.Name = "chkFechaVencimiento";
            this.chkFechaVencimiento.Size = new System.Drawing.Size(148, 26);
            this.chkFechaVencimiento.TabIndex = 63;
            this.chkFechaVencimiento.Values.Text = "Vence antes de...";
            this.chkFechaVencimiento.CheckedChanged += new System.EventHandler(this.chkFechaVencimiento_CheckedChanged);
            // 
            // IdVenta
            // 
            this.IdVenta.DataPropertyName = "IdVenta";
            this.IdVenta.HeaderText = "IdVenta";
            this.IdVenta.MinimumWidth = 6;
            this.IdVenta.Name = "IdVenta";
            this.IdVenta.ReadOnly = true;
            this.IdVenta.Visible = false;
            this.IdVenta.Width = 125;
            // 
            // Comprobante
            // 
            this.Comprobante.DataPropertyName = "Comprobante";
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.MinimumWidth = 6;
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            this.Comprobante.Width = 150;
            // 
            // FechaEmision
            // 
            this.FechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.FechaEmision.DefaultCellStyle = dataGridViewCellStyle1;
            this.FechaEmision.HeaderText = "Fecha";
            this.FechaEmision.MinimumWidth = 6;
            this.FechaEmision.Name = "FechaEmision";
            this.FechaEmision.ReadOnly = true;
            this.FechaEmision.Width = 80;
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
            this.FechaVencimiento.Width = 80;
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
            // Cliente
            // 
            this.Cliente.DataPropertyName = "Cliente";
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.MinimumWidth = 6;
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 250;
            // 
            // MontoTotal
            // 
            this.MontoTotal.DataPropertyName = "MontoTotal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.MontoTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.MontoTotal.HeaderText = "Importe";
            this.MontoTotal.MinimumWidth = 6;
            this.MontoTotal.Name = "MontoTotal";
            this.MontoTotal.ReadOnly = true;
            this.MontoTotal.Width = 125;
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
            // EstadoPago
            // 
            this.EstadoPago.DataPropertyName = "EstadoPago";
            this.EstadoPago.HeaderText = "EstadoPago";
            this.EstadoPago.MinimumWidth = 6;
            this.EstadoPago.Name = "EstadoPago";
            this.EstadoPago.ReadOnly = true;
            this.EstadoPago.Width = 125;
            // 
            // frmListaVentasPorCobrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(1321, 512);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "frmListaVentasPorCobrar";
            this.Text = "Lista de Ventas por Cobrar";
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
            ((System.ComponentModel.ISupportInitialize)(this.cboFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVentas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BRAVONORKryptonComboBox cboFormaPago;
        private KryptonLabel kryptonLabel6;
        private BRAVONORKryptonComboBox cboEstadoPago;
        private KryptonLabel kryptonLabel2;
        private BRAVONORKryptonTextBox txtSerie;
        private BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONORKryptonComboBox cboTipoComprobante;
        private KryptonLabel kryptonLabel1;
        private BRAVONORKryptonTextBox txtCorrelativo;
        private BRAVONORKryptonTextBox txtCliente;
        private BRAVONORKryptonDateTimePicker dtpFechaFin;
        private KryptonCheckBox chkVencidas;
        private BRAVONORKryptonDataGridView dtgVentas;
        private KryptonButton btnCobrar;
        private KryptonCheckBox chkFechaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiasVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn MontoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoPago;
    }
}
