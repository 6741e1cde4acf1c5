/*
 * Lists the connected company's sales that still have a balance to collect, filtered by the
 * controls on the form, and opens a payment dialog for the selected sale. IniciarDatos fills the
 * combos once, and Buscar turns the current filter values into one query against the view and
 * binds the result to the grid. The client filter goes through the IdPersona field, which the
 * client textbox handlers set and clear. After a payment dialog closes, Buscar runs again so
 * balances and states are refreshed, and CellFormatting colours each row by its payment state and
 * days past due.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using System.Drawing;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmListaVentasPorCobrar : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Id of the chosen client; while it is empty or blank, Buscar adds no client clause, so
        /// the list covers all clients.
        /// </summary>
        private string IdPersona = string.Empty;
        /// <summary>
        /// Shared by all highlighted cells, so formatting a cell does not create a new font each
        /// time.
        /// </summary>
        private static readonly Font fuenteVencido = new Font("Arial", 10, FontStyle.Bold);
        DataTable tablaCuentasPorCobrar = new DataTable();
        public frmListaVentasPorCobrar()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it fills combos that InitializeComponent
            // creates.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo()
            {
                Grupo = "TIPO_COMPROBANTE_VENTA"
            });
            this.cboTipoComprobante.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", true);

            Tipos formasPago = new Tipos();
            formasPago.Buscar(new FiltroTipo()
            {
                Grupo = "FORMA_PAGO"
            });
            this.cboFormaPago.LlenarCombo(formasPago.Tabla, "IdTipo", "Nombre", true);
            // Preselects this payment form, because Buscar always filters on IdTipoFormaPago with
            // this combo's value.
            this.cboFormaPago.Text = "CREDITO";

            Tipos estadosPago = new Tipos();
            estadosPago.Buscar(new FiltroTipo()
            {
                Grupo = "ESTADO_PAGO"
            });
            this.cboEstadoPago.LlenarCombo(estadosPago.Tabla, "IdTipo", "Nombre", true);
            // The first button on the client textbox resets the client filter via
            // btnLimpiar_Click.
            this.txtCliente.ButtonSpecs[0].Click += new EventHandler (btnLimpiar_Click);
            EstableceTitulo("");
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal, e.g. D'ORO becomes
        /// D''ORO; null stays null, and string.Format writes null as empty text.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        protected override void Buscar()
        {
            // Placeholders {2} to {8} each become either an empty string or a clause starting with
            // AND, so unused filters drop out; rows come ordered by due date, then by document.
            string sql = "SELECT IdVenta,IdEmpresa,Cliente,Comprobante,FechaEmision,FechaVencimiento,DiasVencimiento, MontoTotal, Saldo, EstadoPago, Vencido " +
                         "FROM v1_ventas_por_cobrar " +
                         "WHERE IdEmpresa='{0}' AND IdTipoFormaPago='{1}' {2} {3} {4} {5} {6} {7} {8} " +
                         "ORDER BY FechaVencimiento,Comprobante";
            // Example: with only txtSerie set to F001, {3} becomes " AND Serie LIKE '%F001%'" and
            // every other optional slot stays empty. The due-date clause uses only dtpFechaInicio,
            // cut to midnight by .Date and written in the sortable "s" format.
            sql = string.Format(sql, Variables.empresaConectada.IdEmpresa,
                                     Escapar(cboFormaPago.Valor),
                                     !string.IsNullOrWhiteSpace(cboTipoComprobante.Valor) ? string.Format(" AND IdTipoComprobante='{0}'", Escapar(cboTipoComprobante.Valor)) : string.Empty,
                                     !string.IsNullOrWhiteSpace(txtSerie.Texto) ? string.Format(" AND Serie LIKE '%{0}%'", Escapar(txtSerie.Texto)) : string.Empty,
                                     !string.IsNullOrWhiteSpace(txtCorrelativo.Texto) ? string.Format(" AND Correlativo LIKE '%{0}%'", Escapar(txtCorrelativo.Texto)) : string.Empty,
                                     !string.IsNullOrWhiteSpace(this.IdPersona) ? string.Format(" AND IdPersonaCliente='{0}'", Escapar(this.IdPersona)) : string.Empty,
                                     !string.IsNullOrWhiteSpace(this.cboEstadoPago.Valor) ? string.Format(" AND IdTipoEstadoPago='{0}'", Escapar(this.cboEstadoPago.Valor)) : string.Empty,
                                     this.chkFechaVencimiento.Checked ? string.Format(" AND FechaVencimiento <= '{0}'", this.dtpFechaInicio.Valor.Date.ToString ("s")) : string.Empty,
                                     this.chkVencidas.Checked ? string.Format ("AND Vencido='{0}' AND Saldo>0", "S") : string.Empty);

            // Each search replaces the table, so the grid is rebound to new rows instead of
            // updating the old ones.
            tablaCuentasPorCobrar = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

            // The row count is shown in the list header with N0 grouping, e.g. 1234 shows as 1,234
            // under an English culture.
            this.hgrLista.ValuesSecondary.Description = tablaCuentasPorCobrar.Rows.Count.ToString("N0");
            this.dtgVentas.DataSource = tablaCuentasPorCobrar;
        }

        private void chkFechaVencimiento_CheckedChanged(object sender, EventArgs e)
        {
            // Turns both date pickers on or off together with the checkbox; Buscar only adds the
            // due-date clause while the checkbox is checked.
            this.dtpFechaInicio.Enabled = this.chkFechaVencimiento.Checked;
            this.dtpFechaFin.Enabled = this.chkFechaVencimiento.Checked;
            this.dtpFechaInicio.Checked = this.chkFechaVencimiento.Checked;
            this.dtpFechaFin.Checked = this.chkFechaVencimiento.Checked;
        }

        private void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Tab starts the lookup; the typed text is matched against first name, both
            // surnames and document number, among clients of the connected company.
            if (e.KeyData == Keys.Tab)
            {
                Personas personas = new Personas();
                personas.Buscar(new FiltroPersona()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = this.txtCliente.Texto,
                    ApellidoPaterno = this.txtCliente.Texto,
                    ApellidoMaterno = this.txtCliente.Texto,
                    Documento = this.txtCliente.Texto,
                    EsCliente = "S"
                });
                // With exactly one match the client is taken at once and the textbox is locked;
                // with none or several, the search dialog opens seeded with the typed text.
                if (personas.Count == 1)
                {
                    this.IdPersona = personas[0].IdPersona;
                    // RUC holders are shown by Nombre alone; everyone else by first name and both
                    // surnames.
                    this.txtCliente.Text = personas[0].TipoDocumento.Nombre == "RUC" ? personas[0].Nombre : string.Format("{0} {1} {2}", personas[0].Nombre, personas[0].ApellidoPaterno, personas[0].ApellidoMaterno);
                    this.txtCliente.ReadOnly = true;
                }
                else
                {
                    frmBusquedaPersona frmBusquedaPersona = new frmBusquedaPersona(this.txtCliente.Texto, Variables.TipoPersona.Cliente);
                    frmBusquedaPersona.ShowDialog();
                    if (frmBusquedaPersona.persona != null)
                    {
                        this.IdPersona = frmBusquedaPersona.persona.IdPersona;
                        this.txtCliente.Text = frmBusquedaPersona.persona.TipoDocumento.Nombre == "RUC" ? frmBusquedaPersona.persona.Nombre : string.Format("{0} {1} {2}", frmBusquedaPersona.persona.Nombre, frmBusquedaPersona.persona.ApellidoPaterno, frmBusquedaPersona.persona.ApellidoMaterno);
                    }
                    frmBusquedaPersona.Dispose();
                }
            }
        }
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            this.txtCliente.Text = "TODOS";
            this.txtCliente.ReadOnly = false;
            this.IdPersona = string.Empty;
        }

        private void btnCobrar_Click(object sender, EventArgs e)
        {
            if (dtgVentas.ExisteFilaSeleccionada() == false)
                return;

            // Sales already in CANCELADO state are refused with a warning before any lookup is
            // made.
            if (dtgVentas.ValorColumna("EstadoPago") == "CANCELADO")
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Venta ya esta cancelada.", "");
                return;
            }

            BRAVONOR.SyreZa.Entidades.Coleccion.Ventas ventas = new BRAVONOR.SyreZa.Entidades.Coleccion.Ventas();
            // Loads the full sale by the hidden IdVenta column, because the payment dialog takes a
            // sale entity, not a grid row.
            ventas.Buscar(new FiltroVenta
            {
                IdVenta = this.dtgVentas.ValorColumna("IdVenta")
            });
            frmRegistroVentaPago frmRegistroVentaPago = new frmRegistroVentaPago(ventas[0], true);
            frmRegistroVentaPago.ShowDialog();

            // Runs again after the modal dialog closes, so the saldo and state of the paid sale
            // show up in the list.
            Buscar();
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Only blank text clears the chosen client; other edits leave IdPersona as it is.
            if (string.IsNullOrWhiteSpace(this.txtCliente.Text))
            {
                this.IdPersona = string.Empty;
            }
        }

        private void dtgVentas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative row indexes are header cells, which have no sale row to read.
            if (e.RowIndex < 0)
                return;

            if ((this.dtgVentas["EstadoPago", e.RowIndex].Value.ToString() == "PENDIENTE") ||
                (this.dtgVentas["EstadoPago", e.RowIndex].Value.ToString() == "PARCIAL"))
            {
                // Positive days mean past due: the cell being formatted gets a MistyRose
                // background, and since the event fires for every cell, the whole row ends up
                // shaded; three key columns also turn red and bold.
                if (Convert.ToInt32(dtgVentas["DiasVencimiento", e.RowIndex].Value) > 0)
                {
                    e.CellStyle.BackColor = Color.MistyRose;
                    this.dtgVentas["DiasVencimiento", e.RowIndex].Style.ForeColor = Color.Red;
                    this.dtgVentas["DiasVencimiento", e.RowIndex].Style.Font = fuenteVencido;
                    this.dtgVentas["Saldo", e.RowIndex].Style.ForeColor = Color.Red;
                    this.dtgVentas["Saldo", e.RowIndex].Style.Font = fuenteVencido;
                    this.dtgVentas["FechaVencimiento", e.RowIndex].Style.ForeColor = Color.Red;
                    this.dtgVentas["FechaVencimiento", e.RowIndex].Style.Font = fuenteVencido;
                }
                // Negative days mark sales not yet due, shown in blue; zero days keep the default
                // colours.
                if (Convert.ToInt32(dtgVentas["DiasVencimiento", e.RowIndex].Value) < 0)
                {
                    this.dtgVentas["DiasVencimiento", e.RowIndex].Style.ForeColor = Color.Blue;
                    this.dtgVentas["Saldo", e.RowIndex].Style.ForeColor = Color.Blue;
                    this.dtgVentas["FechaVencimiento", e.RowIndex].Style.ForeColor = Color.Blue;
                }
            }
        }
    }
}
