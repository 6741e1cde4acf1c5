/*
 * Shows a purchase's voucher, supplier and installment balance, collects payment rows in a grid
 * and, on save, turns them into payment entities. The constructor stores the schedule entry, the
 * purchase and the credit flag, then IniciarDatos fills the read-only header and seeds the grid.
 * In credit mode the grid starts with the installment's existing payments; otherwise it starts
 * with one cash row. Adding or removing a row recalculates the total through CalcularTotal.
 * Guardar rebuilds pagos from the grid, and only in credit mode writes the installment and its
 * payments inside one transaction.
 */
#region Inclusiones
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.DataBase;
using BRAVONOR.Base;
#endregion

namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    #region frmRegistroCompraPago
    public partial class frmRegistroCompraPago : Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        #region Variables
        public CompraCronogramaPago compraCronograma = new CompraCronogramaPago();
        Compra compra = new Compra();
        public CompraPagos pagos = new CompraPagos();
        /// <summary>
        /// Selects the credit or cash branch in both IniciarDatos and Guardar.
        /// </summary>
        private Boolean esPagoCredito = false;
        #endregion

        #region Constructor
        public frmRegistroCompraPago(CompraCronogramaPago compraCronograma, Compra compra, bool esPagoCredito = false)
        {
            InitializeComponent();
            this.compraCronograma = compraCronograma;
            this.compra = compra;
            this.esPagoCredito = esPagoCredito;
            // Must run after the fields are assigned, because it reads compra, compraCronograma
            // and esPagoCredito.
            IniciarDatos();
        }
        #endregion

        #region Metodos
        private void IniciarDatos()
        {
            #region DatosCompra
            txtComprobante.Text = string.Format("{0} {1}-{2}", compra.TipoComprobante.Nombre, compra.Serie, compra.Correlativo);
            txtProveedor.Text = string.Format("{0} {1} - {2} {3} {4}", compra.Proveedor.TipoDocumento.Nombre, compra.Proveedor.Documento, compra.Proveedor.Nombre, compra.Proveedor.ApellidoPaterno, compra.Proveedor.ApellidoMaterno);
            nudSaldo.Value = compraCronograma.Saldo;
            #endregion

            #region DatosPago
            // Medio Pago
            Tipos tipos = new Tipos();
            // Only types in the MEDIO_PAGO group are loaded; the combo keeps IdTipo as its value
            // and shows Nombre.
            tipos.Buscar(new FiltroTipo { Grupo = "MEDIO_PAGO" });
            cboMedioPago.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", false);

            if(esPagoCredito)
            {
                dtpFechaPago.Value = compraCronograma.FechaPago;
                nudImporte.Value = compra.Saldo;

                // Loads the payments already stored for this purchase and installment number, so
                // the grid can show them and a save can replace them.
                compraCronograma.Pagos.Buscar(new FiltroCompraPago { IdCompra = compraCronograma.IdCompra, NumeroCuota = compraCronograma.NumeroCuota });
                foreach(CompraPago p in compraCronograma.Pagos)
                {
                    dtgPagos.Rows.Add(p.NumeroPago, p.IdTipoMedioPago, p.Fecha, p.TipoMedioPago.Nombre, p.Importe, p.CodigoOperacion, Properties.Resources.Cancel_16x16);
                }
            }
            else // Pago unico de contado
            {
                // Setting the display text selects the matching item, so cboMedioPago.Valor on the
                // seeded row carries that item's IdTipo.
                cboMedioPago.Text = "EFECTIVO";
                dtpFechaPago.Value = compraCronograma.FechaPago;
                nudImporte.Value = compra.Saldo;

                // NumeroPago 0 marks a row that has no stored payment number yet; the last cell is
                // the removal icon for the QuitarPago column.
                dtgPagos.Rows.Add(0, cboMedioPago.Valor, dtpFechaPago.Valor, cboMedioPago.Text, nudImporte.Value, txtCodigoOperacion.Texto, Properties.Resources.Cancel_16x16);
            }

            nudSaldo.ForeColor = System.Drawing.Color.Black;
            // The suggested amount starts at the installment balance shown in nudSaldo.
            nudImporte.Value = nudSaldo.Value;

            CalcularTotal();
            #endregion

            // This form only registers payments, so the base form's search, new, edit, delete,
            // export, import and print labels are hidden.
            this.MostrarLabelBuscar(false);
            this.MostrarLabelNuevo(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            this.EstableceTitulo("");
        }
        #endregion

        #region Eventos

        protected override void Guardar()
        {
            // Rebuilt from scratch on each save, so rows removed from the grid never reach the
            // result; each cell is read back through ToString before conversion.
            pagos = new CompraPagos();
            foreach(DataGridViewRow r in dtgPagos.Rows)
            {
                pagos.Agregar(new CompraPago
                {
                    NumeroPago = Convert.ToInt32(r.Cells["NumeroPago"].Value.ToString()),
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdTipoMedioPago = r.Cells["IdTipoMedioPago"].Value.ToString(),
                    Fecha = Convert.ToDateTime(r.Cells["Fecha"].Value.ToString()),
                    Importe = Convert.ToDecimal(r.Cells["Importe"].Value.ToString()),
                    CodigoOperacion = r.Cells["CodigoOperacion"].Value.ToString()
                });
            }

            if(esPagoCredito)
            {
                if (BRAVONORKryptonMessageBox.Pregunta("Desea guardar Pagos"))
                {
                    compraCronograma.Pagos = new CompraPagos();
                    compraCronograma.Pagos.AgregarRango(pagos);
                    // Example: Importe 500 with payments totalling 200 gives Saldo 300, which is
                    // below 500, so the state is PARCIAL; a total of 500 gives 0 and CANCELADO; a
                    // total of 0 gives PENDIENTE.
                    compraCronograma.Saldo = compraCronograma.Importe - nudTotalPagos.Value;
                    compraCronograma.IdTipoEstadoPago = compraCronograma.Saldo == 0 ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "CANCELADO").IdTipo :
                                                        compraCronograma.Saldo < compraCronograma.Importe ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PARCIAL").IdTipo :
                                                        Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo;
                    try
                    {
                        // The installment and all its payments are saved in one transaction; any
                        // exception rolls all of them back and shows the error.
                        bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                        compraCronograma.Guardar();
                        foreach (CompraPago cp in compraCronograma.Pagos)
                        {
                            // Payments built from the grid carry no purchase or installment key
                            // until this point.
                            cp.IdCompra = compraCronograma.IdCompra;
                            cp.NumeroCuota = compraCronograma.NumeroCuota;
                            cp.Guardar();
                        }

                        bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                    }
                    catch (Exception ex)
                    {
                        bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                        BRAVONORKryptonMessageBox.Error(ex);
                    }
                }
            }

            // Runs in every path, including after the question is declined or the save fails.
            Cerrar(false);
        }

        private void CalcularTotal()
        {
            nudTotalPagos.Value = dtgPagos.SumaColumna("Importe");
        }

        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            dtgPagos.Rows.Add(0, cboMedioPago.Valor, dtpFechaPago.Valor, cboMedioPago.Text, nudImporte.Value, txtCodigoOperacion.Texto, Properties.Resources.Cancel_16x16);
            CalcularTotal();

            // Suggests the amount still unpaid, floored at zero: a balance of 1000 with a total of
            // 600 gives 400, and a total of 1200 gives 0.
            nudImporte.Value = nudSaldo.Value > nudTotalPagos.Value ? nudSaldo.Value - nudTotalPagos.Value : 0;
        }

        private void dtgPagos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells have index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if(this.dtgPagos.ExisteFilaSeleccionada())
            {
                if(dtgPagos.Columns[e.ColumnIndex].Name == "QuitarPago")
                {
                    // The question shows values from the selected row, while the removal uses the
                    // clicked row index.
                    if(BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el pago {0} {1}", dtgPagos.ValorColumna("MedioPago"), dtgPagos.ValorColumna("Importe"))))
                    {
                        this.dtgPagos.Rows.RemoveAt(e.RowIndex);
                        this.CalcularTotal();
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
