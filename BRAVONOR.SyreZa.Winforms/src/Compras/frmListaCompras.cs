/*
 * Lists purchases filtered by voucher type, series, number, emission dates, supplier, payment
 * method, payment state and store, using the maintenance-list base form. The constructor builds
 * the controls, then loads the lookup combos and hides several base-form labels. Buscar builds a
 * FiltroCompra from the controls and from IdPersona, reloads the shared compras collection,
 * rebinds the grid through a new BindingSource, and then writes the four unbound columns row by
 * row. The supplier box resolves a supplier on Tab and stores its id in IdPersona; the clear
 * button or blanking the text resets it. Nuevo, Editar and Eliminar act on the grid; Editar leaves
 * the chosen id in IdCompra_ and closes the form.
 */
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using System;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    /// <summary>
    /// Purchase list form. Picking a purchase does not open it here; the id is left in IdCompra_
    /// and the form closes.
    /// </summary>
    public class frmListaCompras : BRAVONORKryptonMantenimientoLista
    {
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private KryptonCheckBox chkFecha;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtProveedor;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboEstadoPago;
        private KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboFormaPago;
        /// <summary>
        /// The same collection instance is searched again on every Buscar. Grid rows bind to its
        /// items, and both the fill loop and Eliminar cast those items to Compra.
        /// </summary>
        private BRAVONOR.SyreZa.Entidades.Coleccion.Compras compras = new BRAVONOR.SyreZa.Entidades.Coleccion.Compras();
        /// <summary>
        /// Buscar replaces this instance each time, so this first one is never bound to the grid.
        /// </summary>
        private BindingSource bsCompras = new BindingSource();
        /// <summary>
        /// Set only by Editar just before Close, so the opener reads it after this form shuts;
        /// stays empty if the user closes without picking.
        /// </summary>
        public string IdCompra_ = string.Empty;
        /// <summary>
        /// Supplier id passed to Buscar as IdPersonaProveedor. It is empty until a supplier is
        /// picked by the Tab lookup. btnLimpiar_Click and blanking the supplier box empty it again.
        /// </summary>
        private string IdPersona = string.Empty;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgCompras;
        private DataGridViewTextBoxColumn IdCompra;
        private DataGridViewTextBoxColumn Comprobante;
        private DataGridViewTextBoxColumn FechaEmision;
        private DataGridViewTextBoxColumn Proveedor;
        private DataGridViewTextBoxColumn MontoTotal;
        private DataGridViewTextBoxColumn Saldo;
        private DataGridViewTextBoxColumn FormaPago;
        private DataGridViewTextBoxColumn EstadoPago;
        private KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before IniciarDatos, which fills controls created there and
        /// hooks the supplier box's first button spec.
        /// </summary>
        public frmListaCompras()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos tiposTipoComprobante = new Tipos();
            // The three lookup combos are loaded the same way: a Tipos search for one group, then
            // its Tabla is passed to LlenarCombo with the IdTipo and Nombre columns.
            tiposTipoComprobante.Buscar(new FiltroTipo() { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(tiposTipoComprobante.Tabla, "IdTipo", "Nombre", true);

            Tipos tiposFormaPago = new Tipos();
            tiposFormaPago.Buscar(new FiltroTipo() { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(tiposFormaPago.Tabla, "IdTipo", "Nombre", true);

            Tipos tiposEstadoPago = new Tipos();
            tiposEstadoPago.Buscar(new FiltroTipo() { Grupo = "ESTADO_PAGO" });
            cboEstadoPago.LlenarCombo(tiposEstadoPago.Tabla, "IdTipo", "Nombre", true);

            // Assumes txtProveedor has at least one button spec; its first one acts as the
            // supplier clear button.
            txtProveedor.ButtonSpecs[0].Click += new EventHandler(btnLimpiar_Click);

            // The store combo comes from the user's stores already held in Variables, not from a
            // new search.
            cboLocal.LlenarCombo(Variables.localesUsuario.Tabla, true);

            // Turns off five of the base form's action labels and leaves the title blank.
            this.MostrarLabelGuardar(false);
            this.MostrarLabelNuevo(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            this.EstableceTitulo("");
        }

        /// <summary>
        /// The result depends on the current control values and on IdPersona as last set through
        /// the supplier box.
        /// </summary>
        protected override void Buscar()
        {
            // A fresh BindingSource on every search rebinds the grid to the reloaded collection.
            bsCompras = new BindingSource();

            // Both due-date bounds get the fixed date 1900-01-01 on every search; only the
            // emission dates come from the pickers.
            compras.Buscar(new FiltroCompra()
            {
                IdLocal = cboLocal.Valor,
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,
                FechaFin = dtpFechaFin.Valor,
                FechaVencimientoInicio = Convert.ToDateTime("1900-01-01"),
                FechaVencimientoFin = Convert.ToDateTime("1900-01-01"),
                IdPersonaProveedor = this.IdPersona,
                IdTipoFormaPago = cboFormaPago.Valor,
                IdTipoEstadoPago = cboEstadoPago.Valor,
            });

            // Row count shown beside the "Cantidad:" heading of the list header.
            hgrLista.ValuesSecondary.Description = compras.Count.ToString();
            bsCompras.DataSource = compras;
            dtgCompras.DataSource = bsCompras;

            // Passing false tells bound controls to reread the item values, not the property
            // schema.
            bsCompras.ResetBindings(false);

            // Comprobante, Proveedor, FormaPago and EstadoPago have no DataPropertyName, so they
            // are filled by hand after each binding. Eliminar's prompt reads the first two.
            if (compras.Count > 0)
            {
                // This loop must run after binding, because the grid rows only exist once the grid
                // is bound. Every Compra must carry a non-null TipoComprobante, Proveedor with
                // TipoDocumento, TipoFormaPago and TipoEstadoPago, or the cast chain throws.
                foreach (DataGridViewRow fila in dtgCompras.Rows)
                {
                    // E.g. type name "X", Serie "F001", Correlativo "45" gives "X F001-45".
                    fila.Cells["Comprobante"].Value = string.Format("{0} {1}-{2}", ((Compra)fila.DataBoundItem).TipoComprobante.Nombre, ((Compra)fila.DataBoundItem).Serie, ((Compra)fila.DataBoundItem).Correlativo);
                    // A supplier whose document type is "RUC" shows Nombre alone; any other shows
                    // Nombre plus both surnames.
                    fila.Cells["Proveedor"].Value = ((Compra)fila.DataBoundItem).Proveedor.TipoDocumento.Nombre == "RUC" ? ((Compra)fila.DataBoundItem).Proveedor.Nombre : string.Format("{0} {1} {2}", ((Compra)fila.DataBoundItem).Proveedor.Nombre, ((Compra)fila.DataBoundItem).Proveedor.ApellidoPaterno, ((Compra)fila.DataBoundItem).Proveedor.ApellidoMaterno);
                    // Payment method and payment state show the Nombre of their related type
                    // objects.
                    fila.Cells["FormaPago"].Value = ((Compra)fila.DataBoundItem).TipoFormaPago.Nombre;
                    fila.Cells["EstadoPago"].Value = ((Compra)fila.DataBoundItem).TipoEstadoPago.Nombre;
                }
            }
        }

        /// <summary>
        /// Opens the registration form modally, so the list reloads only after that form closes.
        /// </summary>
        protected override void Nuevo()
        {
            frmRegistroCompra frmRegistroCompra = new frmRegistroCompra();
            frmRegistroCompra.ShowInTaskbar = false;
            frmRegistroCompra.ShowDialog();
            // Reloads whether or not the registration dialog saved anything.
            Buscar();
        }

        /// <summary>
        /// With no selected row nothing happens, and IdCompra_ keeps its previous value.
        /// </summary>
        protected override void Editar()
        {
            if (dtgCompras.ExisteFilaSeleccionada())
            {
                // Double-clicking a cell also ends here.
                IdCompra_ = dtgCompras.ValorColumna("IdCompra");
                this.Close();
            }
        }

        /// <summary>
        /// Deletes the Compra bound to the current row after the user confirms. Declining leaves
        /// everything as it was.
        /// </summary>
        protected override void Eliminar()
        {
            if (dtgCompras.ExisteFilaSeleccionada())
            {
                // Uses the hand-filled Comprobante and Proveedor cells, so Buscar must have run
                // first.
                if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar Compra {0} {1}?", dtgCompras.ValorColumna("Comprobante"), dtgCompras.ValorColumna("Proveedor")), "", MessageBoxDefaultButton.Button1))
                {
                    ((Compra)dtgCompras.CurrentRow.DataBoundItem).Eliminar();
                    // If Eliminar throws, this message and the reload are skipped.
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    // Reloads so the deleted row and the count disappear.
                    Buscar();
                }
            }
        }

        /// <summary>
        /// The designer starts both pickers disabled and unchecked. This keeps both in step with
        /// the checkbox.
        /// </summary>
        private void chkFecha_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled and Checked always follow the checkbox together, so both pickers are active
            // or inactive as a pair.
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;

            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Tab triggers the lookup. The typed text goes into the name, surname and
            // document fields alike.
            if (e.KeyData == Keys.Tab)
            {
                Personas personas = new Personas();
                // EsProveedor is passed as "S" alongside the typed text in every search field.
                personas.Buscar(new FiltroPersona()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtProveedor.Texto,
                    ApellidoPaterno = txtProveedor.Texto,
                    ApellidoMaterno = txtProveedor.Texto,
                    Documento = txtProveedor.Texto,
                    EsProveedor = "S"
                });
                // With exactly one match the supplier is taken directly and the box locked. Only
                // the clear button unlocks it.
                if (personas.Count == 1)
                {
                    this.IdPersona = personas[0].IdPersona;
                    // Setting Text fires TextChanged, but the name is not blank, so the IdPersona
                    // set on the line above survives. The display follows the same RUC rule as the
                    // grid's Proveedor column.
                    this.txtProveedor.Text = personas[0].TipoDocumento.Nombre == "RUC" ? personas[0].Nombre : string.Format("{0} {1} {2}", personas[0].Nombre, personas[0].ApellidoPaterno, personas[0].ApellidoMaterno);
                    this.txtProveedor.ReadOnly = true;
                }
                else
                {
                    // No match or several matches open the search dialog, seeded with the typed
                    // text.
                    frmBusquedaPersona frmBusquedaPersona = new frmBusquedaPersona(txtProveedor.Texto, Variables.TipoPersona.Proveedor);
                    // ShowDialog blocks until the search dialog closes, and only then is its
                    // persona field read.
                    frmBusquedaPersona.ShowDialog();
                    // Null when the dialog is closed without a pick. The previous supplier id is
                    // then kept.
                    if (frmBusquedaPersona.persona != null)
                    {
                        this.IdPersona = frmBusquedaPersona.persona.IdPersona;
                        this.txtProveedor.Text = frmBusquedaPersona.persona.TipoDocumento.Nombre == "RUC" ? frmBusquedaPersona.persona.Nombre : string.Format("{0} {1} {2}", frmBusquedaPersona.persona.Nombre, frmBusquedaPersona.persona.ApellidoPaterno, frmBusquedaPersona.persona.ApellidoMaterno);
                    }
                    // A form shown with ShowDialog is not disposed on close, so it is released
                    // here.
                    frmBusquedaPersona.Dispose();
                }
            }
        }

        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            this.txtProveedor.Text = "TODOS";
            this.txtProveedor.ReadOnly = false;
            this.IdPersona = string.Empty;
        }

        /// <summary>
        /// Fires on every change, including the Text assignments made by the lookup and by the
        /// clear button.
        /// </summary>
        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            // Blanking the box drops the chosen supplier id. Other edits keep it.
            if (string.IsNullOrWhiteSpace(txtProveedor.Text))
            {
                this.IdPersona = string.Empty;
            }
        }

        /// <summary>
        /// Any double-click on cell content opens the same path as Editar, which closes the form
        /// with the row's id.
        /// </summary>
        private void dtgCompras_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }

        /// <summary>
        /// Releases the designer components container, if one was created, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. hgrLista, hgrFiltros, btnBuscar, khdTitulo and bravonorKryptonPanel1
        /// are not created here, only adjusted. This method wires the checkbox, supplier box and
        /// grid events. The column Name values it assigns are the keys Buscar and Eliminar use.
        /// Only IdCompra, FechaEmision, MontoTotal and Saldo get a DataPropertyName, so the other
        /// four columns stay empty until Buscar fills them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListaCompras));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.dtpFechaInicio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.chkFecha = new KryptonCheckBox();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtProveedor = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonLabel6 = new KryptonLabel();
            this.cboEstadoPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new KryptonLabel();
            this.cboFormaPago = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgCompras = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdCompra = new DataGridViewTextBoxColumn();
            this.Comprobante = new DataGridViewTextBoxColumn();
            this.FechaEmision = new DataGridViewTextBoxColumn();
            this.Proveedor = new DataGridViewTextBoxColumn();
            this.MontoTotal = new DataGridViewTextBoxColumn();
            this.Saldo = new DataGridViewTextBoxColumn();
            this.FormaPago = new DataGridViewTextBoxColumn();
            this.EstadoPago = new DataGridViewTextBoxColumn();
            this.kryptonLabel4 = new KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtpFechaFin = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            ((ISupportInitialize)(this.hgrLista)).BeginInit();
            ((ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((ISupportInitialize)(this.cboEstadoPago)).BeginInit();
            ((ISupportInitialize)(this.cboFormaPago)).BeginInit();
            ((ISupportInitialize)(this.dtgCompras)).BeginInit();
            ((ISupportInitialize)(this.cboLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new Point(0, 118);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgCompras);
            this.hgrLista.Size = new Size(935, 240);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaFin);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel4);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel3);
            this.hgrFiltros.Panel.Controls.Add(this.cboFormaPago);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel6);
            this.hgrFiltros.Panel.Controls.Add(this.cboEstadoPago);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel2);
            this.hgrFiltros.Panel.Controls.Add(this.txtSerie);
            this.hgrFiltros.Panel.Controls.Add(this.chkFecha);
            this.hgrFiltros.Panel.Controls.Add(this.dtpFechaInicio);
            this.hgrFiltros.Panel.Controls.Add(this.cboTipoComprobante);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.txtCorrelativo);
            this.hgrFiltros.Panel.Controls.Add(this.txtProveedor);
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Size = new Size(935, 118);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new Point(677, 5);
            this.btnBuscar.TabIndex = 9;
            this.btnBuscar.Values.Image = ((Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new Size(935, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new Size(935, 358);
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new Point(113, 8);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new Point(11, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(96, 22);
            this.kryptonLabel1.TabIndex = 18;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new Point(322, 7);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 2;
            // 
            // dtpFechaInicio
            // 
            this.dtpFechaInicio.AlwaysActive = false;
            this.dtpFechaInicio.CalendarTodayText = "Hoy:";
            this.dtpFechaInicio.Checked = false;
            this.dtpFechaInicio.Enabled = false;
            this.dtpFechaInicio.Format = DateTimePickerFormat.Short;
            this.dtpFechaInicio.Location = new Point(550, 8);
            this.dtpFechaInicio.Name = "dtpFechaInicio";
            this.dtpFechaInicio.Size = new Size(88, 21);
            this.dtpFechaInicio.StateActive.Border.Color1 = Color.Black;
            this.dtpFechaInicio.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.dtpFechaInicio.TabIndex = 4;
            // 
            // chkFecha
            // 
            this.chkFecha.Location = new Point(489, 8);
            this.chkFecha.Name = "chkFecha";
            this.chkFecha.Size = new Size(55, 20);
            this.chkFecha.TabIndex = 3;
            this.chkFecha.Values.Text = "Fecha";
            this.chkFecha.CheckedChanged += new EventHandler(this.chkFecha_CheckedChanged);
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new Point(258, 7);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 1;
            // 
            // txtProveedor
            // 
            this.txtProveedor.AlwaysActive = false;
            this.txtProveedor.Location = new Point(113, 32);
            this.txtProveedor.MaxLength = 150;
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new Size(358, 23);
            this.txtProveedor.StateActive.Border.Color1 = Color.Black;
            this.txtProveedor.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtProveedor.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtProveedor.TabIndex = 6;
            this.txtProveedor.Text = "TODOS";
            this.txtProveedor.TextChanged += new EventHandler(this.txtProveedor_TextChanged);
            this.txtProveedor.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtProveedor_PreviewKeyDown);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(40, 33);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(67, 20);
            this.kryptonLabel2.TabIndex = 28;
            this.kryptonLabel2.Values.Text = "Proveedor";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new Point(258, 57);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(88, 22);
            this.kryptonLabel6.TabIndex = 31;
            this.kryptonLabel6.Values.Text = "Estado Pago";
            // 
            // cboEstadoPago
            // 
            this.cboEstadoPago.AlwaysActive = false;
            this.cboEstadoPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEstadoPago.DropDownWidth = 121;
            this.cboEstadoPago.Location = new Point(352, 58);
            this.cboEstadoPago.Name = "cboEstadoPago";
            this.cboEstadoPago.Size = new Size(119, 21);
            this.cboEstadoPago.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboEstadoPago.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboEstadoPago.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboEstadoPago.TabIndex = 8;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new Point(21, 57);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(86, 22);
            this.kryptonLabel3.TabIndex = 33;
            this.kryptonLabel3.Values.Text = "Forma Pago";
            // 
            // cboFormaPago
            // 
            this.cboFormaPago.AlwaysActive = false;
            this.cboFormaPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFormaPago.DropDownWidth = 121;
            this.cboFormaPago.Location = new Point(113, 58);
            this.cboFormaPago.Name = "cboFormaPago";
            this.cboFormaPago.Size = new Size(139, 21);
            this.cboFormaPago.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboFormaPago.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboFormaPago.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboFormaPago.TabIndex = 7;
            // 
            // dtgCompras
            // 
            this.dtgCompras.AllowUserToAddRows = false;
            this.dtgCompras.AllowUserToDeleteRows = false;
            this.dtgCompras.AllowUserToOrderColumns = true;
            this.dtgCompras.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCompras.Columns.AddRange(new DataGridViewColumn[] {
            this.IdCompra,
            this.Comprobante,
            this.FechaEmision,
            this.Proveedor,
            this.MontoTotal,
            this.Saldo,
            this.FormaPago,
            this.EstadoPago});
            this.dtgCompras.Dock = DockStyle.Fill;
            this.dtgCompras.Location = new Point(0, 0);
            this.dtgCompras.Name = "dtgCompras";
            this.dtgCompras.ReadOnly = true;
            this.dtgCompras.RowHeadersWidth = 30;
            this.dtgCompras.Size = new Size(933, 187);
            this.dtgCompras.TabIndex = 0;
            this.dtgCompras.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dtgCompras_CellContentDoubleClick);
            // 
            // IdCompra
            // 
            this.IdCompra.DataPropertyName = "IdCompra";
            this.IdCompra.HeaderText = "IdCompra";
            this.IdCompra.Name = "IdCompra";
            this.IdCompra.ReadOnly = true;
            this.IdCompra.Visible = false;
            // 
            // Comprobante
            // 
            this.Comprobante.HeaderText = "Comprobante";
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
            this.FechaEmision.Name = "FechaEmision";
            this.FechaEmision.ReadOnly = true;
            this.FechaEmision.Width = 80;
            // 
            // Proveedor
            // 
            this.Proveedor.HeaderText = "Proveedor";
            this.Proveedor.Name = "Proveedor";
            this.Proveedor.ReadOnly = true;
            this.Proveedor.Width = 250;
            // 
            // MontoTotal
            // 
            this.MontoTotal.DataPropertyName = "MontoTotal";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.MontoTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.MontoTotal.HeaderText = "Importe";
            this.MontoTotal.Name = "MontoTotal";
            this.MontoTotal.ReadOnly = true;
            // 
            // Saldo
            // 
            this.Saldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Saldo.DefaultCellStyle = dataGridViewCellStyle3;
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.Name = "Saldo";
            this.Saldo.ReadOnly = true;
            // 
            // FormaPago
            // 
            this.FormaPago.HeaderText = "Forma Pago";
            this.FormaPago.Name = "FormaPago";
            this.FormaPago.ReadOnly = true;
            // 
            // EstadoPago
            // 
            this.EstadoPago.HeaderText = "EstadoPago";
            this.EstadoPago.Name = "EstadoPago";
            this.EstadoPago.ReadOnly = true;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new Point(495, 56);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(49, 22);
            this.kryptonLabel4.TabIndex = 35;
            this.kryptonLabel4.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new Point(550, 57);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new Size(119, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 34;
            // 
            // dtpFechaFin
            // 
            this.dtpFechaFin.AlwaysActive = false;
            this.dtpFechaFin.CalendarTodayText = "Hoy:";
            this.dtpFechaFin.Checked = false;
            this.dtpFechaFin.Enabled = false;
            this.dtpFechaFin.Format = DateTimePickerFormat.Short;
            this.dtpFechaFin.Location = new Point(550, 30);
            this.dtpFechaFin.Name = "dtpFechaFin";
            this.dtpFechaFin.Size = new Size(88, 21);
            this.dtpFechaFin.StateActive.Border.Color1 = Color.Black;
            this.dtpFechaFin.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.dtpFechaFin.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.dtpFechaFin.TabIndex = 36;
            // 
            // frmListaCompras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(935, 416);
            this.Name = "frmListaCompras";
            this.Text = "Lista de Compras";
            ((ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((ISupportInitialize)(this.cboEstadoPago)).EndInit();
            ((ISupportInitialize)(this.cboFormaPago)).EndInit();
            ((ISupportInitialize)(this.dtgCompras)).EndInit();
            ((ISupportInitialize)(this.cboLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
