/*
 * Shows a sale's voucher, client and balance, and lets the user build a list of payments in a grid
 * that can then be saved against the sale. The constructor lays out the controls, then
 * IniciarDatos fills the header fields, the payment-method combo and the grid from the sale's
 * payments. Adding or removing a row refreshes the grid total through CalcularTotal. The Guardar
 * override turns the grid rows into VentaPago objects in the public pagos field. For a credit
 * collection the user confirms, it also replaces the sale's payments, recomputes its balance and
 * payment status, saves the sale and closes the form.
 */
namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    using BRAVONOR.Control.Winforms.ControlesKrypton;
    using BRAVONOR.Control.Winforms.FormulariosKrypton;
    using BRAVONOR.SyreZa.Entidades.Coleccion;
    using BRAVONOR.SyreZa.Entidades.Entidad;
    using BRAVONOR.SyreZa.Entidades.Filtro;
    using BRAVONOR.SyreZa.Winforms.Comun;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Builds on BRAVONORKryptonRegistro, which supplies navPrincipal, Cerrar and EstableceTitulo.
    /// InitializeComponent places this form's single page inside navPrincipal.
    /// </summary>
    public class frmRegistroVentaPago : BRAVONORKryptonRegistro
    {
        private BRAVONORKryptonTextBox txtCliente;
        private BRAVONORKryptonTextBox txtCodigoOperacion;
        private BRAVONORKryptonNumericUpDown nudTotalPagos;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbPagos;
        private BRAVONORKryptonDataGridView dtgPagos;
        private DataGridViewTextBoxColumn NumeroPago;
        private DataGridViewTextBoxColumn IdTipoMedioPago;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn MedioPago;
        private DataGridViewTextBoxColumn Importe;
        private DataGridViewTextBoxColumn CodigoOperacion;
        private DataGridViewImageColumn QuitarPago;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosPago;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarPago;
        private BRAVONORKryptonNumericUpDown nudImporte;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONORKryptonComboBox cboMedioPago;
        private BRAVONORKryptonDateTimePicker dtpFechaPago;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatoVenta;
        private BRAVONORKryptonNumericUpDown nudSaldo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONORKryptonTextBox txtComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set once in the constructor. When true, IniciarDatos reloads the sale's stored payments
        /// and details, and Guardar can write the payments back to the sale.
        /// </summary>
        private bool esCobroCredito;
        /// <summary>
        /// Rebuilt from the grid by every Guardar call. When esCobroCredito is false, this list is
        /// the only place the grid rows end up.
        /// </summary>
        public VentaPagos pagos = new VentaPagos();
        /// <summary>
        /// The initializer is replaced by the constructor argument before IniciarDatos or any
        /// handler reads it.
        /// </summary>
        private Venta venta = new Venta();

        /// <summary>
        /// InitializeComponent must run first because IniciarDatos fills its controls.
        /// </summary>
        public frmRegistroVentaPago(Venta venta, bool esCobroCredito = false)
        {
            this.InitializeComponent();
            this.venta = venta;
            this.esCobroCredito = esCobroCredito;
            this.IniciarDatos();
        }

        /// <summary>
        /// Checks the amount, then appends one payment row built from the entry controls. For
        /// example, with MontoTotal 100 and a grid total of 70, an amount of 40 gives 110 and is
        /// rejected, while 30 gives exactly 100 and is accepted.
        /// </summary>
        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            // The amount plus the payments already in the grid must not exceed the sale total.
            if (this.nudImporte.Value + this.nudTotalPagos.Value > this.venta.MontoTotal)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("El importe a pagar supera el saldo, porfavor corrija.", "");
            }
            else
            {
                // The value order must match the column order, because Guardar reads the cells by
                // name. New rows carry NumeroPago 0.
                this.dtgPagos.Rows.Add(new object[] { 0, this.cboMedioPago.Valor, this.dtpFechaPago.Valor, this.cboMedioPago.Text, this.nudImporte.Value, this.txtCodigoOperacion.Texto, Properties.Resources.Cancel_16x16 });
                this.CalcularTotal();
            }
        }

        /// <summary>
        /// Sets nudTotalPagos from the grid's Importe column. Guardar later subtracts this value
        /// from MontoTotal to get the new balance, so it has to be refreshed after every row
        /// change.
        /// </summary>
        private void CalcularTotal()
        {
            this.nudTotalPagos.Value = this.dtgPagos.SumaColumna("Importe");
        }

        /// <summary>
        /// Removing a row and recomputing the total means a later Guardar neither saves that
        /// payment nor counts it in the balance.
        /// </summary>
        private void dtgPagos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgPagos.ExisteFilaSeleccionada())
            {
                // Only the image column removes a row. The prompt shows the selected row, but the
                // clicked row index is what gets removed.
                if (this.dtgPagos.Columns[e.ColumnIndex].Name == "QuitarPago")
                {
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el pago {0} {1}", this.dtgPagos.ValorColumna("MedioPago"), this.dtgPagos.ValorColumna("Importe")), "", MessageBoxDefaultButton.Button1))
                    {
                        this.dtgPagos.Rows.RemoveAt(e.RowIndex);
                        this.CalcularTotal();
                    }
                }
            }
        }

        /// <summary>
        /// Each row's cells are read through ToString and then converted. Fecha is therefore parsed
        /// back from text with Convert.ToDateTime, and every cell, including the hidden NumeroPago
        /// and IdTipoMedioPago, must hold a value.
        /// </summary>
        protected override void Guardar()
        {
            // Rebuilt on every save so that it mirrors the grid. When this is not a credit
            // collection, nothing is saved here and the list stays in this field.
            this.pagos = new VentaPagos();
            foreach (DataGridViewRow row in this.dtgPagos.Rows)
            {
                // Rows added in this form carry NumeroPago 0, so the p.NumeroPago > 0 test never
                // matches them and they take the active shift. A loaded row with NumeroPago 3
                // takes the IdTurnoCaja of the stored payment numbered 3.
                this.pagos.Agregar(new VentaPago()
                {
                    NumeroPago = Convert.ToInt32(row.Cells["NumeroPago"].Value.ToString()),
                    // A payment keeps its shift; a new one belongs to the open shift.
                    IdTurnoCaja = this.venta.Pagos.FirstOrDefault(p => p.NumeroPago.ToString() == row.Cells["NumeroPago"].Value.ToString() && p.NumeroPago > 0)?.IdTurnoCaja ?? Variables.turnoCajaActiva.IdTurnoCaja,
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdTipoMedioPago = row.Cells["IdTipoMedioPago"].Value.ToString(),
                    Fecha = Convert.ToDateTime(row.Cells["Fecha"].Value.ToString()),
                    Importe = Convert.ToDecimal(row.Cells["Importe"].Value.ToString()),
                    CodigoOperacion = row.Cells["CodigoOperacion"].Value.ToString()
                });
            }
            // If this is not a credit collection or the user declines, the form stays open and the
            // sale is unchanged.
            if (this.esCobroCredito && BRAVONORKryptonMessageBox.Pregunta("Desea guardar Pagos", "", MessageBoxDefaultButton.Button1))
            {
                // Replacing the list rather than appending to it makes the saved payments exactly
                // the grid rows, so removed rows are dropped.
                this.venta.Pagos = new VentaPagos();
                this.venta.Pagos.AgregarRango(this.pagos);
                // The balance is rebuilt from MontoTotal and the grid total, which includes the
                // payments loaded at open. For example, 100 - (30 saved + 20 new) = 50.
                this.venta.Saldo = this.venta.MontoTotal - this.nudTotalPagos.Value;
                // Status follows the new balance: 0 is CANCELADO, below MontoTotal is PARCIAL,
                // otherwise PENDIENTE. For example, a total of 100 with 40 paid gives a balance of
                // 60, which is PARCIAL. First throws if the type list lacks the entry.
                this.venta.IdTipoEstadoPago = (this.venta.Saldo == 0M) ? Variables.tipos.First<Tipo>(t => (t.Grupo == "ESTADO_PAGO") && (t.Nombre == "CANCELADO")).IdTipo : ((this.venta.Saldo < this.venta.MontoTotal) ? Variables.tipos.First<Tipo>(t => (t.Grupo == "ESTADO_PAGO") && (t.Nombre == "PARCIAL")).IdTipo : Variables.tipos.First<Tipo>(t => (t.Grupo == "ESTADO_PAGO") && (t.Nombre == "PENDIENTE")).IdTipo);
                // Runs only after Pagos, Saldo and IdTipoEstadoPago have all been replaced, so the
                // sale is persisted in its updated state.
                this.venta.Guardar();
                base.Cerrar(false);
            }
        }

        /// <summary>
        /// Reads venta.TipoComprobante, venta.Cliente and Cliente.TipoDocumento directly, so the
        /// sale passed to the constructor must already have them loaded.
        /// </summary>
        private void IniciarDatos()
        {
            // For example, a voucher type named FACTURA with Serie F001 and Correlativo 25
            // displays as FACTURA F001-25.
            this.txtComprobante.Text = $"{this.venta.TipoComprobante.Nombre} {this.venta.Serie}-{this.venta.Correlativo}";
            
            // RUC clients show only Nombre. Other clients also show both surnames.
            this.txtCliente.Text = (this.venta.Cliente.TipoDocumento.Nombre == "RUC") 
                ? this.venta.Cliente.Nombre 
                : $"{this.venta.Cliente.Nombre} {this.venta.Cliente.ApellidoPaterno} {this.venta.Cliente.ApellidoMaterno}";

            // Shows the balance as it was on open. Adding or removing rows does not change it;
            // only Guardar recomputes venta.Saldo.
            this.nudSaldo.Value = this.venta.Saldo;

            // All MEDIO_PAGO types fill the combo with IdTipo as its value and Nombre as its text.
            // btnAgregarPago copies these into the hidden IdTipoMedioPago column and the visible
            // MedioPago column.
            Tipos tiposMedioPago = new Tipos();
            tiposMedioPago.Buscar(new FiltroTipo() { Grupo = "MEDIO_PAGO" });

            this.cboMedioPago.LlenarCombo(tiposMedioPago.Tabla, "IdTipo", "Nombre", false);


            if (this.esCobroCredito)
            {
                // Stored payments and details are reloaded only when collecting on credit.
                // Otherwise the grid shows whatever venta.Pagos already holds.
                this.venta.Pagos.Buscar(new FiltroVentaPago() { IdVenta = this.venta.IdVenta });

                this.venta.Detalles = new VentaDetalles(this.venta.IdVenta);
                this.venta.Detalles.Buscar();
            }

            // Each stored payment keeps its NumeroPago in the hidden column, which is how Guardar
            // later finds the shift that payment belongs to.
            foreach (VentaPago pago in this.venta.Pagos)
            {
                this.dtgPagos.Rows.Add(new object[] { pago.NumeroPago, pago.IdTipoMedioPago, pago.Fecha, pago.TipoMedioPago.Nombre, pago.Importe, pago.CodigoOperacion, Properties.Resources.Cancel_16x16 });
                // With no payments the total keeps its designer value.
                this.CalcularTotal();
            }

            this.EstableceTitulo("");
        }

        /// <summary>
        /// Disposes the designer component container first, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three groups on the page: sale data docked at the top, payment entry docked below
        /// it, and the payments grid filling the rest with the total docked beneath it. The grid
        /// column names set here are the keys that Guardar, CalcularTotal and the remove handler
        /// look up. The grid is read-only and blocks user adds and deletes, so rows change only
        /// through btnAgregarPago and the QuitarPago click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloFecha = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloImporte = new DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbPagos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgPagos = new BRAVONORKryptonDataGridView();
            this.NumeroPago = new DataGridViewTextBoxColumn();
            this.IdTipoMedioPago = new DataGridViewTextBoxColumn();
            this.Fecha = new DataGridViewTextBoxColumn();
            this.MedioPago = new DataGridViewTextBoxColumn();
            this.Importe = new DataGridViewTextBoxColumn();
            this.CodigoOperacion = new DataGridViewTextBoxColumn();
            this.QuitarPago = new DataGridViewImageColumn();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.nudTotalPagos = new BRAVONORKryptonNumericUpDown();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatosPago = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnAgregarPago = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtCodigoOperacion = new BRAVONORKryptonTextBox();
            this.nudImporte = new BRAVONORKryptonNumericUpDown();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboMedioPago = new BRAVONORKryptonComboBox();
            this.dtpFechaPago = new BRAVONORKryptonDateTimePicker();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatoVenta = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudSaldo = new BRAVONORKryptonNumericUpDown();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtComprobante = new BRAVONORKryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCliente = new BRAVONORKryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos.Panel)).BeginInit();
            this.kgrbPagos.Panel.SuspendLayout();
            this.kgrbPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago.Panel)).BeginInit();
            this.kgrbDatosPago.Panel.SuspendLayout();
            this.kgrbDatosPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoVenta.Panel)).BeginInit();
            this.kgrbDatoVenta.Panel.SuspendLayout();
            this.kgrbDatoVenta.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Pago de Venta";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new Size(571, 407);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbPagos);
            this.kpgDatos.Controls.Add(this.kgrbDatosPago);
            this.kpgDatos.Controls.Add(this.kgrbDatoVenta);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new Size(569, 375);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "D7CE1D6509CF4C71C8BFE9B48E508CC2";
            // 
            // kgrbPagos
            // 
            this.kgrbPagos.Dock = DockStyle.Fill;
            this.kgrbPagos.Location = new Point(0, 167);
            this.kgrbPagos.Name = "kgrbPagos";
            // 
            // kgrbPagos.Panel
            // 
            this.kgrbPagos.Panel.Controls.Add(this.dtgPagos);
            this.kgrbPagos.Panel.Controls.Add(this.kryptonGroup1);
            this.kgrbPagos.Size = new Size(569, 208);
            this.kgrbPagos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbPagos.TabIndex = 50;
            this.kgrbPagos.Values.Description = "Items: {0}";
            this.kgrbPagos.Values.Heading = "Pagos";
            this.kgrbPagos.Values.Image = Properties.Resources.BONote_16x16;
            // 
            // dtgPagos
            // 
            this.dtgPagos.AllowUserToAddRows = false;
            this.dtgPagos.AllowUserToDeleteRows = false;
            this.dtgPagos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPagos.Columns.AddRange(new DataGridViewColumn[] {
            this.NumeroPago,
            this.IdTipoMedioPago,
            this.Fecha,
            this.MedioPago,
            this.Importe,
            this.CodigoOperacion,
            this.QuitarPago});
            this.dtgPagos.Dock = DockStyle.Fill;
            this.dtgPagos.Location = new Point(0, 0);
            this.dtgPagos.Name = "dtgPagos";
            this.dtgPagos.ReadOnly = true;
            this.dtgPagos.RowHeadersWidth = 30;
            this.dtgPagos.Size = new Size(565, 151);
            this.dtgPagos.TabIndex = 0;
            this.dtgPagos.CellContentClick += new DataGridViewCellEventHandler(this.dtgPagos_CellContentClick);
            // 
            // NumeroPago
            // 
            this.NumeroPago.HeaderText = "NumeroPago";
            this.NumeroPago.Name = "NumeroPago";
            this.NumeroPago.ReadOnly = true;
            this.NumeroPago.Visible = false;
            // 
            // IdTipoMedioPago
            // 
            this.IdTipoMedioPago.HeaderText = "IdTipoMedioPago";
            this.IdTipoMedioPago.Name = "IdTipoMedioPago";
            this.IdTipoMedioPago.ReadOnly = true;
            this.IdTipoMedioPago.Visible = false;
            // 
            // Fecha
            // 
            estiloFecha.Format = "d";
            estiloFecha.NullValue = null;
            this.Fecha.DefaultCellStyle = estiloFecha;
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.MaxInputLength = 50;
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // MedioPago
            // 
            this.MedioPago.HeaderText = "Medio Pago";
            this.MedioPago.Name = "MedioPago";
            this.MedioPago.ReadOnly = true;
            this.MedioPago.Resizable = DataGridViewTriState.True;
            this.MedioPago.Width = 120;
            // 
            // Importe
            // 
            estiloImporte.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloImporte.Format = "N2";
            estiloImporte.NullValue = null;
            this.Importe.DefaultCellStyle = estiloImporte;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Resizable = DataGridViewTriState.True;
            this.Importe.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CodigoOperacion
            // 
            this.CodigoOperacion.HeaderText = "Codigo Operacion";
            this.CodigoOperacion.Name = "CodigoOperacion";
            this.CodigoOperacion.ReadOnly = true;
            this.CodigoOperacion.Width = 150;
            // 
            // QuitarPago
            // 
            this.QuitarPago.HeaderText = "";
            this.QuitarPago.Name = "QuitarPago";
            this.QuitarPago.ReadOnly = true;
            this.QuitarPago.Width = 30;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = DockStyle.Bottom;
            this.kryptonGroup1.Location = new Point(0, 151);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.nudTotalPagos);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroup1.Size = new Size(565, 33);
            this.kryptonGroup1.TabIndex = 2;
            // 
            // nudTotalPagos
            // 
            this.nudTotalPagos.AlwaysActive = false;
            this.nudTotalPagos.DecimalPlaces = 2;
            this.nudTotalPagos.Enabled = false;
            this.nudTotalPagos.Location = new Point(230, 3);
            this.nudTotalPagos.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudTotalPagos.Name = "nudTotalPagos";
            this.nudTotalPagos.Size = new Size(123, 22);
            this.nudTotalPagos.StateActive.Border.Color1 = Color.Black;
            this.nudTotalPagos.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudTotalPagos.StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            this.nudTotalPagos.StateDisabled.Content.Color1 = Color.Blue;
            this.nudTotalPagos.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.nudTotalPagos.TabIndex = 46;
            this.nudTotalPagos.TextAlign = HorizontalAlignment.Right;
            this.nudTotalPagos.ThousandsSeparator = true;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel11.Location = new Point(176, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new Size(48, 22);
            this.kryptonLabel11.TabIndex = 45;
            this.kryptonLabel11.Values.Text = "Total";
            // 
            // kgrbDatosPago
            // 
            this.kgrbDatosPago.Dock = DockStyle.Top;
            this.kgrbDatosPago.Location = new Point(0, 82);
            this.kgrbDatosPago.Name = "kgrbDatosPago";
            // 
            // kgrbDatosPago.Panel
            // 
            this.kgrbDatosPago.Panel.Controls.Add(this.btnAgregarPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.txtCodigoOperacion);
            this.kgrbDatosPago.Panel.Controls.Add(this.nudImporte);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosPago.Panel.Controls.Add(this.cboMedioPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.dtpFechaPago);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosPago.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatosPago.Size = new Size(569, 85);
            this.kgrbDatosPago.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosPago.TabIndex = 48;
            this.kgrbDatosPago.Values.Heading = "Datos de Pago";
            this.kgrbDatosPago.Values.Image = Properties.Resources.BOSale_16x16;
            // 
            // btnAgregarPago
            // 
            this.btnAgregarPago.Location = new Point(475, 31);
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Size = new Size(63, 25);
            this.btnAgregarPago.TabIndex = 41;
            this.btnAgregarPago.Values.Image = Properties.Resources.Add_16x16;
            this.btnAgregarPago.Values.Text = "Pago";
            this.btnAgregarPago.Click += new EventHandler(this.btnAgregarPago_Click);
            // 
            // txtCodigoOperacion
            // 
            this.txtCodigoOperacion.AlwaysActive = false;
            this.txtCodigoOperacion.Location = new Point(330, 32);
            this.txtCodigoOperacion.MaxLength = 50;
            this.txtCodigoOperacion.Name = "txtCodigoOperacion";
            this.txtCodigoOperacion.Size = new Size(139, 23);
            this.txtCodigoOperacion.StateActive.Border.Color1 = Color.Black;
            this.txtCodigoOperacion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCodigoOperacion.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtCodigoOperacion.TabIndex = 3;
            // 
            // nudImporte
            // 
            this.nudImporte.AlwaysActive = false;
            this.nudImporte.DecimalPlaces = 2;
            this.nudImporte.Location = new Point(89, 32);
            this.nudImporte.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudImporte.Name = "nudImporte";
            this.nudImporte.Size = new Size(109, 22);
            this.nudImporte.StateActive.Border.Color1 = Color.Black;
            this.nudImporte.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudImporte.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.nudImporte.TabIndex = 2;
            this.nudImporte.TextAlign = HorizontalAlignment.Right;
            this.nudImporte.ThousandsSeparator = true;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new Point(247, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(83, 22);
            this.kryptonLabel6.TabIndex = 32;
            this.kryptonLabel6.Values.Text = "MedioPago";
            // 
            // cboMedioPago
            // 
            this.cboMedioPago.AlwaysActive = false;
            this.cboMedioPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMedioPago.DropDownWidth = 121;
            this.cboMedioPago.Location = new Point(330, 5);
            this.cboMedioPago.Name = "cboMedioPago";
            this.cboMedioPago.Size = new Size(139, 21);
            this.cboMedioPago.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboMedioPago.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboMedioPago.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboMedioPago.TabIndex = 1;
            // 
            // dtpFechaPago
            // 
            this.dtpFechaPago.AlwaysActive = false;
            this.dtpFechaPago.CalendarTodayDate = new DateTime(2018, 3, 21, 0, 0, 0, 0);
            this.dtpFechaPago.Format = DateTimePickerFormat.Short;
            this.dtpFechaPago.Location = new Point(89, 5);
            this.dtpFechaPago.Name = "dtpFechaPago";
            this.dtpFechaPago.Size = new Size(109, 21);
            this.dtpFechaPago.StateActive.Border.Color1 = Color.Black;
            this.dtpFechaPago.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dtpFechaPago.TabIndex = 0;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new Point(31, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(52, 22);
            this.kryptonLabel3.TabIndex = 20;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(29, 33);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(54, 20);
            this.kryptonLabel4.TabIndex = 30;
            this.kryptonLabel4.Values.Text = "Importe";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel5.Location = new Point(210, 32);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(120, 22);
            this.kryptonLabel5.TabIndex = 40;
            this.kryptonLabel5.Values.Text = "Codigo Operacion";
            // 
            // kgrbDatoVenta
            // 
            this.kgrbDatoVenta.Dock = DockStyle.Top;
            this.kgrbDatoVenta.Location = new Point(0, 0);
            this.kgrbDatoVenta.Name = "kgrbDatoVenta";
            // 
            // kgrbDatoVenta.Panel
            // 
            this.kgrbDatoVenta.Panel.Controls.Add(this.nudSaldo);
            this.kgrbDatoVenta.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrbDatoVenta.Panel.Controls.Add(this.txtComprobante);
            this.kgrbDatoVenta.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatoVenta.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatoVenta.Panel.Controls.Add(this.txtCliente);
            this.kgrbDatoVenta.Size = new Size(569, 82);
            this.kgrbDatoVenta.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatoVenta.TabIndex = 49;
            this.kgrbDatoVenta.Values.Heading = "Datos de Venta";
            this.kgrbDatoVenta.Values.Image = Properties.Resources.RenameDataSource_16x16;
            // 
            // nudSaldo
            // 
            this.nudSaldo.AlwaysActive = false;
            this.nudSaldo.DecimalPlaces = 2;
            this.nudSaldo.Enabled = false;
            this.nudSaldo.Location = new Point(360, 3);
            this.nudSaldo.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudSaldo.Name = "nudSaldo";
            this.nudSaldo.Size = new Size(109, 22);
            this.nudSaldo.StateActive.Border.Color1 = Color.Black;
            this.nudSaldo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudSaldo.StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            this.nudSaldo.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.nudSaldo.TabIndex = 1;
            this.nudSaldo.TextAlign = HorizontalAlignment.Right;
            this.nudSaldo.ThousandsSeparator = true;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new Point(303, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new Size(51, 22);
            this.kryptonLabel7.TabIndex = 32;
            this.kryptonLabel7.Values.Text = "Saldo";
            // 
            // txtComprobante
            // 
            this.txtComprobante.AlwaysActive = false;
            this.txtComprobante.Enabled = false;
            this.txtComprobante.Location = new Point(111, 3);
            this.txtComprobante.MaxLength = 150;
            this.txtComprobante.Name = "txtComprobante";
            this.txtComprobante.Size = new Size(186, 23);
            this.txtComprobante.StateActive.Border.Color1 = Color.Black;
            this.txtComprobante.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtComprobante.StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            this.txtComprobante.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtComprobante.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new Point(9, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(96, 22);
            this.kryptonLabel1.TabIndex = 20;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(57, 32);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(48, 20);
            this.kryptonLabel2.TabIndex = 30;
            this.kryptonLabel2.Values.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new Point(111, 31);
            this.txtCliente.MaxLength = 150;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(358, 23);
            this.txtCliente.StateActive.Border.Color1 = Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCliente.StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            this.txtCliente.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 2;
            // 
            // frmRegistroVentaPago
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(571, 429);
            this.Name = "frmRegistroVentaPago";
            this.Text = "Registro de Pago de Venta";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos.Panel)).EndInit();
            this.kgrbPagos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbPagos)).EndInit();
            this.kgrbPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago.Panel)).EndInit();
            this.kgrbDatosPago.Panel.ResumeLayout(false);
            this.kgrbDatosPago.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosPago)).EndInit();
            this.kgrbDatosPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboMedioPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoVenta.Panel)).EndInit();
            this.kgrbDatoVenta.Panel.ResumeLayout(false);
            this.kgrbDatoVenta.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatoVenta)).EndInit();
            this.kgrbDatoVenta.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
