/*
 * Lets the user split a purchase's outstanding amount into installments in a grid, and on save
 * fills the public `cuotas` collection for the caller to read once the form closes. The
 * constructor stores the purchase and an add-mode flag. The Load handler fills the header fields
 * and the grid. Every grid change then goes through CalcularTotales, which renumbers rows,
 * recomputes days and refreshes the total that validation compares against the balance. When the
 * flag is false, the save label and the add/clear buttons are hidden and row removal is ignored.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Windows.Forms;
using System.Linq;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    public partial class frmRegistroCronogramaPagos : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        private Entidades.Entidad.Compra compra = new Entidades.Entidad.Compra();
        private int diasVencimiento_;
        private bool esAgregacionCuotas;

        /// <summary>
        /// Replaced with a new collection only by a save that passes validation, so a form closed
        /// any other way leaves its initial instance here.
        /// </summary>
        public Entidades.Coleccion.CompraCronogramaPagos cuotas = new Entidades.Coleccion.CompraCronogramaPagos();


        public frmRegistroCronogramaPagos(Entidades.Entidad.Compra compra, int diasVencimiento, bool esAgregacionCuotas = true)
        {
            InitializeComponent();
            this.compra = compra;
            diasVencimiento_ = diasVencimiento;
            this.esAgregacionCuotas = esAgregacionCuotas;
        }

        #region metodos

        private void IniciarDatos()
        {
            txtComprobante.Text = string.Format("{0} {1}-{2}", compra.TipoComprobante.Nombre, compra.Serie, compra.Correlativo);
            txtProveedor.Text = compra.Proveedor.NombreCompleto;
            // A purchase with no IdCompra counts as new, so its whole MontoTotal is scheduled; an
            // existing one schedules only its remaining Saldo.
            nudSaldo.Value = string.IsNullOrWhiteSpace(compra.IdCompra) ? compra.MontoTotal : compra.Saldo;

            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelBuscar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            MostrarLabelGuardar(esAgregacionCuotas);
            EstableceTitulo("");
            pnlAccionesLista.Visible = esAgregacionCuotas;
            // New purchase with no installments gets one default row for the full balance, due on
            // FechaVencimiento; a new purchase with installments reloads them with the remove
            // icon; an existing one shows them without an image. Days are passed as 0 and filled
            // by CalcularTotales.
            if (string.IsNullOrWhiteSpace(compra.IdCompra) && compra.Cuotas.Count == 0)
            {
                //agregar cuota por defecto a calcular
                dtgCuotas.Rows.Add(1, compra.FechaVencimiento, 0, nudSaldo.Value, Properties.Resources.Cancel_16x16);
            }
            else if (string.IsNullOrWhiteSpace(compra.IdCompra))
            {
                foreach (CompraCronogramaPago cuota in compra.Cuotas)
                {
                    dtgCuotas.Rows.Add(cuota.NumeroCuota, cuota.FechaPago, 0, cuota.Importe, Properties.Resources.Cancel_16x16);
                }
            }
            else
            {
                foreach (CompraCronogramaPago cuota in compra.Cuotas)
                {
                    dtgCuotas.Rows.Add(cuota.NumeroCuota, cuota.FechaPago, 0, cuota.Importe);
                }
            }
            CalcularTotales();
        }

        protected override void Guardar()
        {
            if (!DatosValidos()) return;
            //registrar cuotas
            cuotas = new Entidades.Coleccion.CompraCronogramaPagos();
            foreach (DataGridViewRow row in dtgCuotas.Rows)
            {
                if (row.IsNewRow == false)
                {
                    cuotas.Agregar(new CompraCronogramaPago()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        NumeroCuota = Convert.ToInt32(row.Cells["NumeroCuota"].Value),
                        FechaPago = Convert.ToDateTime(row.Cells["FechaCuota"].Value).Date,
                        Importe = Convert.ToDecimal(row.Cells["Importe"].Value),
                        Saldo = Convert.ToDecimal(row.Cells["Importe"].Value),
                        IdTipoEstadoPago = Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo
                    });
                }
            }
            Cerrar();
        }

        private void CalcularTotales()
        {
            foreach (DataGridViewRow item in dtgCuotas.Rows)
            {
                if (item.IsNewRow == false)
                {
                    // Days are counted from the issue date, not the due date: issued on the 1st
                    // with an installment on the 31st gives 30.
                    item.Cells["DiasVencimiento"].Value = (Convert.ToDateTime(item.Cells["FechaCuota"].Value) - compra.FechaEmision).Days;
                    // Renumbering by position means removing row 2 of 3 turns the former
                    // installment 3 into 2.
                    item.Cells["NumeroCuota"].Value = item.Index + 1;
                }
            }

            nudTotalCuotas.Value = dtgCuotas.SumaColumna("Importe");
            kgrbCuotas.Values.Description = string.Format("Items: {0}", dtgCuotas.RowCount);
        }

        private bool DatosValidos()
        {
            // Exact decimal match: a balance of 1000.00 split as three rows of 333.33 totals
            // 999.99 and is rejected. This check runs first, so an empty grid with a nonzero
            // balance shows this message instead of the one below.
            if (nudTotalCuotas.Value != nudSaldo.Value)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Total de Cuotas es diferente a Saldo", "");
                return false;
            }
            else if (dtgCuotas.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Agrege Cuota", "");
                return false;
            }
            else
            {
                foreach (DataGridViewRow item in dtgCuotas.Rows)
                {
                    if (Convert.ToDecimal(item.Cells["Importe"].Value) == 0)
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Ingrese Importe", "");
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region eventos formulario
        private void dtgCuotas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalcularTotales();
        }

        private void dtgCuotas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are ignored, as are clicks while not in add
            // mode.
            if (e.RowIndex >= 0 && dtgCuotas.Columns[e.ColumnIndex].Name == "QuitarCuota" && esAgregacionCuotas)
            {
                dtgCuotas.Rows.RemoveAt(e.RowIndex);
                CalcularTotales();
            }
        }
        private void btnAgregarCuota_Click(object sender, EventArgs e)
        {
            // The row number is provisional, since CalcularTotales renumbers it. The date is 7
            // days after the last row's date, or the purchase's due date for an empty grid. The
            // amount is what is still unassigned: with a balance of 1000 and rows totalling 600,
            // the new row gets 400.
            dtgCuotas.Rows.Add(dtgCuotas.RowCount, dtgCuotas.RowCount > 0 ? Convert.ToDateTime(dtgCuotas["FechaCuota", dtgCuotas.RowCount - 1].Value).AddDays(7) : compra.FechaVencimiento,
                                0, nudSaldo.Value - nudTotalCuotas.Value, Properties.Resources.Cancel_16x16);
            CalcularTotales();
        }

        private void btnLimpiarCuotas_Click(object sender, EventArgs e)
        {
            dtgCuotas.Rows.Clear();
            CalcularTotales();
        }

        private void frmRegistroCronogramaPagos_Load(object sender, EventArgs e)
        {
            IniciarDatos();
        }
        #endregion
    }
}
