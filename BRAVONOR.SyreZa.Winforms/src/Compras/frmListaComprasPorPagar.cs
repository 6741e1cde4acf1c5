/*
 * Shows the purchase installments still to be paid. It builds a query on the v1_compras_por_pagar
 * view from the filter controls, binds the result to the grid, and colors overdue rows while they
 * are drawn. IdPersona is the shared provider filter. The Tab lookup on the provider box sets it,
 * and the clear button or an emptied box resets it. Buscar reads it on each search. Paying an
 * installment opens a payment dialog and then runs Buscar again, so the grid shows the new
 * balances.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.Base;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.Utility;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    public partial class frmListaComprasPorPagar : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Replaced by a new table on each search and bound as the grid's data source.
        /// </summary>
        DataTable tablaCronogramaPagos = new DataTable();
        /// <summary>
        /// An empty value means the search does not filter by provider.
        /// </summary>
        private string IdPersona = string.Empty;
        public frmListaComprasPorPagar()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it fills controls that are created
            // there.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos comprobantes = new Tipos();
            comprobantes.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(comprobantes.Tabla, "IdTipo", "Nombre", true);
            Tipos formaPago = new Tipos();
            formaPago.Buscar(new FiltroTipo { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(formaPago.Tabla, "IdTipo", "Nombre", true);
            // cboFormaPago is hidden in the designer, so this text selection is the only way to
            // set the IdTipoFormaPago value that every query sends.
            cboFormaPago.Text = "CREDITO";
            Tipos estadoPago = new Tipos();
            estadoPago.Buscar(new FiltroTipo { Grupo = "ESTADO_PAGO" });
            cboEstadoPago.LlenarCombo(estadoPago.Tabla, "IdTipo", "Nombre", true);
            dtpFechaInicio.CalendarTodayText = "Hoy:";
            dtpFechaFin.CalendarTodayText = "Hoy:";
            dtpFechaInicio.CalendarTodayDate = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            dtpFechaFin.CalendarTodayDate = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            // The start picker gets the value Fecha.PrimerDiaSemana derives from the server time.
            // chkFechaVencimiento starts checked, so the first search limits due dates to that day
            // or earlier.
            dtpFechaInicio.Value = Fecha.PrimerDiaSemana(bravonorDbConnections.DefaultConnection.FechaHoraServidor);
            // The first button spec on the provider box resets the provider filter, the same as
            // btnLimpiar_Click.
            txtProveedor.ButtonSpecs[0].Click += btnLimpiar_Click;
            MostrarLabelGuardar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }
        /// <summary>
        /// {0} and {1} are always filled. Each of {2} to {8} becomes either an extra condition or
        /// an empty string. For example, serie F01 with the other filters empty adds only " AND
        /// Serie LIKE '%F01%'". Single quotes in the typed serie and correlativo are doubled before
        /// they are inserted.
        /// </summary>
        protected override void Buscar()
        {
            string comando = "SELECT IdCompra,NumeroCuota,Proveedor,Comprobante,Numero,FechaCompra,FechaVencimiento,DiasVencimiento,Importe,Saldo,EstadoPago,UltimaFechaPago " +
            "FROM v1_compras_por_pagar WHERE IdEmpresa='{0}' AND IdTipoFormaPago='{1}' {2} {3} {4} {5} {6} {7} {8}" +
            " ORDER BY FechaVencimiento,Comprobante,Numero";
            comando = string.Format(comando
                , Variables.empresaConectada.IdEmpresa
                , cboFormaPago.Valor
                , !string.IsNullOrWhiteSpace(cboTipoComprobante.Valor) ? string.Format(" AND IdTipoComprobante='{0}'", cboTipoComprobante.Valor) : string.Empty
                , !string.IsNullOrWhiteSpace(txtSerie.Texto) ? string.Format(" AND Serie LIKE '%{0}%'", txtSerie.Texto.Replace("'", "''")) : string.Empty
                , !string.IsNullOrWhiteSpace(txtCorrelativo.Texto) ? string.Format(" AND Correlativo LIKE '%{0}%'", txtCorrelativo.Texto.Replace("'", "''")) : string.Empty
                , !string.IsNullOrWhiteSpace(IdPersona) ? string.Format(" AND IdPersonaProveedor='{0}'", IdPersona) : string.Empty
                , !string.IsNullOrWhiteSpace(cboEstadoPago.Valor) ? string.Format(" AND IdTipoEstadoPago='{0}'", cboEstadoPago.Valor) : string.Empty
                , chkFechaVencimiento.Checked ? string.Format(" AND FechaVencimiento <= '{0}'", dtpFechaInicio.Valor.Date.ToString("s")) : string.Empty
                , chkVencidas.Checked ? string.Format("AND Vencido='{0}' AND Saldo>0", "S") : string.Empty
                );
            // The row count goes to the secondary heading with N0 grouping, so 1234 shows as 1,234
            // in a culture that uses a comma.
            tablaCronogramaPagos = bravonorDbConnections.DefaultConnection.ObtenerDataTable(comando);
            hgrLista.ValuesSecondary.Description = tablaCronogramaPagos.Rows.Count.ToString("N0");
            dtgCompras.DataSource = tablaCronogramaPagos;
        }

        /// <summary>
        /// Both pickers follow the checkbox, including dtpFechaFin, which the designer leaves
        /// hidden.
        /// </summary>
        private void chkFechaVencimiento_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaInicio.Enabled = chkFechaVencimiento.Checked;
            dtpFechaFin.Enabled = chkFechaVencimiento.Checked;
            dtpFechaInicio.Checked = chkFechaVencimiento.Checked;
            dtpFechaFin.Checked = chkFechaVencimiento.Checked;
        }

        /// <summary>
        /// Only the Tab key starts the lookup. The same text is searched as first name, both
        /// surnames and document number among the company's providers.
        /// </summary>
        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyData == Keys.Tab)
            {
                Personas Proveedores = new Personas();
                Proveedores.Buscar(new FiltroPersona
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtProveedor.Texto,
                    ApellidoPaterno = txtProveedor.Texto,
                    ApellidoMaterno = txtProveedor.Texto,
                    Documento = txtProveedor.Texto,
                    EsProveedor = "S"
                });
                // With exactly one match, the provider is taken directly. With zero or several
                // matches, the search dialog opens instead.
                if (Proveedores.Count == 1)
                {
                    IdPersona = Proveedores[0].IdPersona;
                    // Providers whose document type is RUC show only Nombre. Any other type shows
                    // Nombre and both surnames, separated by spaces.
                    txtProveedor.Text = Proveedores[0].TipoDocumento.Nombre == "RUC"
                        ? Proveedores[0].Nombre
                        : string.Format("{0} {1} {2}", Proveedores[0].Nombre, Proveedores[0].ApellidoPaterno, Proveedores[0].ApellidoMaterno);
                    // Locked so the shown name stays tied to IdPersona until the clear button
                    // unlocks it.
                    txtProveedor.ReadOnly = true;
                }
                else
                {
                    frmBusquedaPersona frmBuscarPersona = new frmBusquedaPersona(txtProveedor.Texto, Variables.TipoPersona.Proveedor);
                    frmBuscarPersona.ShowDialog();
                    // If the dialog returns no person, the earlier IdPersona and text stay as they
                    // were.
                    if (frmBuscarPersona.persona != null)
                    {
                        IdPersona = frmBuscarPersona.persona.IdPersona;
                        txtProveedor.Text = frmBuscarPersona.persona.TipoDocumento.Nombre == "RUC"
                        ? frmBuscarPersona.persona.Nombre
                        : string.Format("{0} {1} {2}", frmBuscarPersona.persona.Nombre, frmBuscarPersona.persona.ApellidoPaterno, frmBuscarPersona.persona.ApellidoMaterno);
                    }
                    frmBuscarPersona.Dispose();
                }
            }
        }
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtProveedor.Text = "TODOS";
            txtProveedor.ReadOnly = false;
            IdPersona= string.Empty;
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (!dtgCompras.ExisteFilaSeleccionada())return;
            if (dtgCompras.ValorColumna("EstadoPago") == "CANCELADO")
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Cuota ya esta cancelada.", "");
                return;
            }
            // Loads the schedule entry for the selected purchase and installment number, then
            // passes its first result, with its purchase, to the payment dialog.
            CompraCronogramaPagos cronogramaPagos = new CompraCronogramaPagos();
            cronogramaPagos.Buscar(new FiltroCompraCronogramaPago
            {
                IdCompra = dtgCompras.ValorColumna("IdCompra"),
                NumeroCuota = Convert.ToInt32(dtgCompras.ValorColumna("NumeroCuota"))
            });
            CompraCronogramaPago cronogramaPago = cronogramaPagos[0];
            frmRegistroCompraPago frmCronogramaPago = new frmRegistroCompraPago(cronogramaPago, cronogramaPago.Compra,true);
            frmCronogramaPago.ShowDialog();
            // Searches again after the dialog closes, so Saldo and EstadoPago show the new state.
            Buscar();
        }

        /// <summary>
        /// Clearing the box by hand also drops the provider filter, so a blank box never keeps
        /// filtering by the old provider.
        /// </summary>
        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProveedor.Text))
            {
                IdPersona = string.Empty;
            }
        }

        /// <summary>
        /// Runs for each visible cell, so the back color set through e.CellStyle covers the whole
        /// row. The per-cell styles make three columns stand out.
        /// </summary>
        private void dtgCompras_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells come with a negative row index and are skipped.
            if (e.RowIndex < 0) return;
            if (dtgCompras["EstadoPago", e.RowIndex].Value.ToString() == "PENDIENTE" || dtgCompras["EstadoPago", e.RowIndex].Value.ToString() == "PARCIAL")
            {
                // Only PENDIENTE or PARCIAL rows are colored. With DiasVencimiento 5, the row
                // turns MistyRose and the days, balance and due date show in red bold Arial 10.
                if (Convert.ToInt32(dtgCompras["DiasVencimiento", e.RowIndex].Value) > 0)
                {
                    e.CellStyle.BackColor = Color.MistyRose;
                    dtgCompras["DiasVencimiento", e.RowIndex].Style.ForeColor = Color.Red;
                    dtgCompras["DiasVencimiento", e.RowIndex].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    dtgCompras["Saldo", e.RowIndex].Style.ForeColor = Color.Red;
                    dtgCompras["Saldo", e.RowIndex].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    dtgCompras["FechaVencimiento", e.RowIndex].Style.ForeColor = Color.Red;
                    dtgCompras["FechaVencimiento", e.RowIndex].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                }
                // With DiasVencimiento -3, those three columns turn blue. A value of 0 keeps the
                // default style.
                if (Convert.ToInt32(dtgCompras["DiasVencimiento", e.RowIndex].Value) < 0)
                {
                    dtgCompras["DiasVencimiento", e.RowIndex].Style.ForeColor = Color.Blue;
                    dtgCompras["Saldo", e.RowIndex].Style.ForeColor = Color.Blue;
                    dtgCompras["FechaVencimiento", e.RowIndex].Style.ForeColor = Color.Blue;
                }
            }
        }
    }
}
