/*
 * Records a sale. The constructor fills the header combos from catalog lookups. The user picks a
 * client, adds article lines by code or name, and each edit recomputes line and document totals.
 * On save the form validates the data, copies the grid into the Venta entity and stores it. The
 * `venta` field is shared by all handlers: it carries the chosen client id and the payments, and
 * the payments, article lookups and file recovery all need a client first. Every recompute also
 * writes a grid snapshot to an XML file in the temp folder, which btnRecuperar can reload later.
 */
namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas {
    using BRAVONOR.Control.Winforms.ControlesKrypton;
    using BRAVONOR.Control.Winforms.FormulariosKrypton;
    using BRAVONOR.DataBase;
    using BRAVONOR.SyreZa.Entidades.Coleccion;
    using BRAVONOR.SyreZa.Entidades.Entidad;
    using BRAVONOR.SyreZa.Entidades.Filtro;
    using BRAVONOR.SyreZa.Winforms.Comun;
    using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
    using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
    using BRAVONOR.Utility;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmRegistroVenta : BRAVONORKryptonRegistro {
        public TimeSpan horaInicio;
        public TimeSpan horaFin;
        /// <summary>
        /// The entity the form builds up. Between events it holds the client id and the payments.
        /// CargarEntidad replaces it with a stored sale, and Guardar copies the header controls
        /// into it.
        /// </summary>
        private Venta venta = new Venta();

        /// <summary>
        /// IniciarDatos must run after InitializeComponent because it fills the controls created
        /// there. Combo handlers wired in InitializeComponent can fire while IniciarDatos fills
        /// them.
        /// </summary>
        public frmRegistroVenta() {
            InitializeComponent();
            IniciarDatos();
        }

        /// <summary>
        /// Fills every lookup combo, selects the connected local, and formats two designer captions
        /// that contain {0} placeholders. It then reads the exchange rate for the default emission
        /// date and restores the saved grid layout.
        /// </summary>
        private void IniciarDatos() {
            // Comprobantes
            // The local's series are read again, so the next number is the current one.
            Variables.localConectado.Comprobantes = new LocalComprobantes();
            // Once cboTipoComprobante gets a selection, its handler copies Serie and
            // CorrelativoActual from these rows into the series and number boxes.
            Variables.localConectado.Comprobantes.Buscar(new FiltroLocalComprobante { IdLocal = Variables.localConectado.IdLocal });
            cboTipoComprobante.LlenarCombo(Variables.localConectado.Comprobantes.Tabla, "IdTipoComprobante", "TipoComprobante", false);
            // Monedas
            Tipos monedas = new Tipos();
            // CalcularTotal compares the displayed currency name with "DOLARES", so the names in
            // this group decide whether prices are converted.
            monedas.Buscar(new FiltroTipo { Grupo = "MONEDA" });
            cboMoneda.LlenarCombo(monedas.Tabla, "IdTipo", "Nombre", false);
            // Formas de pago
            Tipos formasPago = new Tipos();
            // The displayed names "CONTADO" and "CREDITO" are compared as text in
            // cboFormaPago_SelectedIndexChanged and DatosValidos.
            formasPago.Buscar(new FiltroTipo { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(formasPago.Tabla, "IdTipo", "Nombre", false);
            // Periodos de Credito
            Tipos periodosCredito = new Tipos();
            // Each period row needs an Abreviatura that parses as a whole number of days. The
            // credit handlers convert it with Convert.ToInt32, which throws on text that is not a
            // number.
            periodosCredito.Buscar(new FiltroTipo { Grupo = "PERIODO_CREDITO" });
            cboPeriodoCredito.LlenarCombo(periodosCredito.Tabla, "IdTipo", "Nombre", false);
            // Vendedor
            Vendedores vendedores = new Vendedores();
            vendedores.Buscar(new FiltroVendedor { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboVendedor.LlenarCombo(vendedores.Tabla, "IdVendedor", "Usuario", false);
            // Locales
            cboLocal.DataSource = Variables.localesUsuario.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            // Selecting the local raises cboLocal_SelectedIndexChanged, which loads only that
            // local's warehouses into cboAlmacen.
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;
            // Codigos y Descripciones
            lblIgv.Text = String.Format(lblIgv.Text, Variables.IGV * 100);
            // After this call the caption shows 0 and no longer contains a placeholder.
            kgrbArticulos.Values.Description = String.Format(kgrbArticulos.Values.Description, 0);
            // Turns on the grid's trailing new row, which the designer left off, so the user can
            // type a code or name there. Every loop below skips that row through IsNewRow.
            dtgDetalle.AllowUserToAddRows = true;

            // Obtiene tipo de cambio
            ObtenerTipoCambio();

            // Carga el diseño de la tabla
            dtgDetalle.CargarDisenoDesdeRegistro();

            // Titulo
            EstableceTitulo("");
        }
        /// <summary>
        /// Shows a stored sale. If nothing is found, ventas[0] throws and the error goes to the
        /// message box. The order of assignments matters because each selection fires a handler.
        /// The series and number are set after the document type, whose handler would overwrite
        /// them. The local is set before the warehouse, whose list it rebuilds. The days are set
        /// after the payment form and period, which reset them. The due date is set after the days,
        /// whose handler recalculates it. The rate is set after the date, whose handler looks it
        /// up.
        /// </summary>
        public void CargarEntidad(string IdVenta) {
            Ventas ventas = new Ventas();
            try {
                ventas.Buscar(new FiltroVenta { IdVenta = IdVenta });
                venta = ventas[0];

                cboTipoComprobante.SelectedValue = venta.IdTipoComprobante;
                txtSerie.Text = venta.Serie;
                txtCorrelativo.Text = venta.Correlativo;
                dtpFechaEmision.Value = venta.FechaEmision;
                txtGuiaRemision.Text = venta.GuiaRemision;
                // RUC clients show only Nombre; any other client shows the name followed by both
                // surnames. The same rule is repeated wherever a client is chosen.
                txtCliente.Text = venta.Cliente.TipoDocumento.Nombre == "RUC" ? venta.Cliente.Nombre : venta.Cliente.Nombre + " " + venta.Cliente.ApellidoPaterno + " " + venta.Cliente.ApellidoMaterno;
                cboDireccion.LlenarCombo(venta.Cliente.Direcciones.Tabla);
                cboDireccion.SelectedValue = venta.ItemPersonaClienteDireccion;
                cboMoneda.SelectedValue = venta.IdTipoMoneda;
                nudValorCambio.Value = venta.MontoValorCambio;
                cboLocal.SelectedValue = venta.IdLocal;
                cboAlmacen.SelectedValue = venta.IdAlmacen;
                cboFormaPago.SelectedValue = venta.IdTipoFormaPago;
                cboPeriodoCredito.SelectedValue = venta.IdTipoPeriodoCredito;
                nudDiasCredito.Value = venta.DiasCredito;
                dtpFechaVecimiento.Value = venta.FechaVencimiento;
                cboVendedor.SelectedValue = venta.IdVendedor;
                nudTotalPagos.Value = venta.Pagos.Sum(p => p.Importe);
                nudMontoBaseImponible.Value = venta.MontoBaseImponible;
                nudMontoIgv.Value = venta.MontoTotalIGV;
                nudMontoTotal.Value = venta.MontoTotal;
                // Uses the percentage stored on the sale, not the current Variables.IGV.
                lblIgv.Text = String.Format("IGV {0}%", venta.PorcentajeIGV);

                foreach (VentaDetalle detalle in venta.Detalles) {
                    AlmacenArticulos stock = new AlmacenArticulos();
                    stock.Buscar(new FiltroAlmacenArticulo { IdEmpresa = venta.IdEmpresa, IdAlmacen = venta.IdAlmacen, IdArticulo = detalle.IdArticulo });
                    // Values are passed in the designer's column order, so adding or moving a
                    // column in the designer must be mirrored here. The stock shown is the
                    // available stock plus this line's own quantity. For example, 5 available and
                    // 3 on the line shows 8, so DatosValidos accepts up to 8. The sale's unit
                    // value also fills ValorVentaUnitarioSoles, the base that CalcularTotal
                    // converts from.
                    dtgDetalle.Rows.Add(detalle.Item, detalle.IdArticulo, detalle.Articulo.CodigoInterno, detalle.Articulo.NombreCorto, "10", "N", (stock.Count > 0 ? stock[0].StockDisponible : 0) + detalle.Cantidad, detalle.Cantidad, detalle.ValorCompraUnitario, detalle.PrecioCompraUnitario, detalle.ValorVentaUnitario, detalle.ValorDescuentoUnitario, detalle.PorcentajeDescuento, detalle.PrecioVentaUnitario, detalle.ValorVentaTotal, detalle.ValorIGVTotal, detalle.Importe, detalle.Utilidad, detalle.ValorDescuento, Properties.Resources.Trash_16x16, detalle.ValorVentaUnitario);
                }

            } catch (Exception ex) {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        /// <summary>
        /// Recomputes each real row from ValorVentaUnitarioSoles, the discount, the quantity and
        /// Variables.IGV, then derives the three document totals from the line amounts. Callers
        /// change an input first and call this afterwards. Utilidad and ValorDescuento are left as
        /// they are.
        /// </summary>
        private void CalcularTotal() {
            foreach (DataGridViewRow row in dtgDetalle.Rows) {
                if (!row.IsNewRow) {
                    // In dollars the price is divided by the rate, for example 37.50 / 3.750 =
                    // 10.00. The rate must not be zero while DOLARES is selected, because decimal
                    // division by zero throws.
                    row.Cells["ValorVentaUnitario"].Value = cboMoneda.Text == "DOLARES" ? Convert.ToDecimal(row.Cells["ValorVentaUnitarioSoles"].Value) / nudValorCambio.Value : row.Cells["ValorVentaUnitarioSoles"].Value; ;
                    // The percentage is taken against the price in the selected currency, as the
                    // discount is. A discount of 10 on 100 gives 10; a zero discount or a zero
                    // price gives 0 without dividing.
                    row.Cells["PorcentajeDescuento"].Value = Convert.ToDecimal(row.Cells["ValorDescuentoUnitario"].Value) == 0 || Convert.ToDecimal(row.Cells["ValorVentaUnitario"].Value) == 0 ? 0 : Convert.ToDecimal(row.Cells["ValorDescuentoUnitario"].Value) / Convert.ToDecimal(row.Cells["ValorVentaUnitario"].Value) * 100;
                    // Price including tax. For example, (100 − 10) × 1.18 = 106.20.
                    row.Cells["PrecioVentaUnitario"].Value = (Convert.ToDecimal(row.Cells["ValorVentaUnitario"].Value) - Convert.ToDecimal(row.Cells["ValorDescuentoUnitario"].Value)) * (1 + Variables.IGV);
                    // For example, 106.20 × 2 = 212.40.
                    row.Cells["Importe"].Value = Math.Round(Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value), 2);
                    // The line's value and tax are backed out of its amount, as the totals below.
                    row.Cells["ValorVentaTotal"].Value = Math.Round(Convert.ToDecimal(row.Cells["Importe"].Value) / (1 + Variables.IGV), 2);
                    // Continuing the example, 212.40 / 1.18 rounds to 180.00 and the tax is 32.40.
                    // Both come from the same amount, so they always add back to it exactly.
                    row.Cells["ValorIGVTotal"].Value = Convert.ToDecimal(row.Cells["Importe"].Value) - Convert.ToDecimal(row.Cells["ValorVentaTotal"].Value);
                }
            }

            // The document base is recomputed from the total, not summed from the lines, so it can
            // differ by cents. Three lines of 1.00 each have a line base of 0.85, which sums to
            // 2.55, while 3.00 / 1.18 rounds to 2.54.
            nudMontoTotal.Value = Math.Round(dtgDetalle.SumaColumna("Importe"), 2);
            nudMontoBaseImponible.Value = Math.Round(nudMontoTotal.Value / (1 + Variables.IGV), 2);
            // Taking the tax as the difference keeps base plus tax equal to the total.
            nudMontoIgv.Value = nudMontoTotal.Value - nudMontoBaseImponible.Value;

            // Graba temporal
            GrabarDataTemporal();
        }
        /// <summary>
        /// Runs when the base form saves. If validation fails it returns without touching the
        /// entity. Otherwise it rebuilds the details, copies the header, derives the balance and
        /// payment state from the payments total, and saves. A failed save is shown and leaves the
        /// form's data in place.
        /// </summary>
        protected override void Guardar() {
            if (!DatosValidos())
                return;

            LlenarDetalle();

            venta.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            venta.IdUsuario = Variables.usuarioConectado.IdUsuario;
            venta.IdLocal = cboLocal.Valor;
            venta.IdAlmacen = cboAlmacen.Valor;
            venta.IdVendedor = cboVendedor.Valor;
            venta.IdTipoComprobante = cboTipoComprobante.Valor;
            venta.Serie = txtSerie.Texto;
            venta.Correlativo = txtCorrelativo.Texto;
            // The registration time comes from the database server's clock, not the workstation's.
            venta.FechaRegistro = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            venta.FechaEmision = dtpFechaEmision.Value;
            venta.IdTipoMoneda = cboMoneda.Valor;
            venta.MontoValorCambio = nudValorCambio.Value;
            venta.ItemPersonaClienteDireccion = Convert.ToInt32(cboDireccion.Valor);
            venta.GuiaRemision = txtGuiaRemision.Texto;
            venta.IdTipoFormaPago = cboFormaPago.Valor;
            venta.IdTipoPeriodoCredito = cboPeriodoCredito.Valor;
            venta.DiasCredito = (int)nudDiasCredito.Value;
            venta.FechaVencimiento = dtpFechaVecimiento.Value;
            venta.MontoBaseImponible = nudMontoBaseImponible.Value;
            venta.PorcentajeIGV = 18;
            venta.MontoTotalIGV = nudMontoIgv.Value;
            venta.MontoTotal = nudMontoTotal.Value;
            // The total is formatted with N2 in the current culture before conversion to words,
            // for example 1234.5 becomes "1,234.50" in an English culture.
            venta.MontoTotalLetras = Numero.ConvertirAImporteLetras(venta.MontoTotal.ToString("N2"));
            venta.Saldo = nudMontoTotal.Value - nudTotalPagos.Value;
            venta.Observacion = "";
            // A balance of 0 gives CANCELADO. A balance below the total gives PARCIAL; for
            // example, a total of 100 with 40 paid leaves 60. Otherwise the state is PENDIENTE. A
            // negative balance is also below the total and lands on PARCIAL. First throws if the
            // catalog has no matching type.
            venta.IdTipoEstadoPago = venta.Saldo == 0 ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "CANCELADO").IdTipo : venta.Saldo < venta.MontoTotal ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PARCIAL").IdTipo : Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo;

            try {
                venta.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            } catch (Exception ex) {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        private void LlenarDetalle() {
            // Discards the previous details, so every save writes the lines currently in the grid.
            venta.Detalles = new VentaDetalles(venta.IdVenta);

            foreach (DataGridViewRow row in dtgDetalle.Rows) {
                if (!row.IsNewRow) {
                    // Rows whose IdArticulo is still empty are skipped, for example a row where
                    // the typed code found no article. The Value.ToString calls require each read
                    // cell to hold a value, and the numbers are parsed in the current culture.
                    if (!String.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                        venta.Detalles.Agregar(new VentaDetalle {
                            Item = Convert.ToInt32(row.Cells["Item"].Value.ToString()),
                            IdArticulo = row.Cells["IdArticulo"].Value.ToString(),
                            CodigoAfectacion = row.Cells["CodigoAfectacion"].Value.ToString(),
                            Gratuito = row.Cells["Gratuito"].Value.ToString(),
                            Cantidad = Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString()),
                            ValorCompraUnitario = Convert.ToDecimal(row.Cells["ValorCompraUnitario"].Value.ToString()),
                            PrecioCompraUnitario = Convert.ToDecimal(row.Cells["PrecioCompraUnitario"].Value.ToString()),
                            ValorVentaUnitario = Convert.ToDecimal(row.Cells["ValorVentaUnitario"].Value.ToString()),
                            ValorDescuentoUnitario = Convert.ToDecimal(row.Cells["ValorDescuentoUnitario"].Value.ToString()),
                            PorcentajeDescuento = Convert.ToDecimal(row.Cells["PorcentajeDescuento"].Value.ToString()),
                            PrecioVentaUnitario = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value.ToString()),
                            ValorVentaTotal = Convert.ToDecimal(row.Cells["ValorVentaTotal"].Value.ToString()),
                            ValorIGVTotal = Convert.ToDecimal(row.Cells["ValorIGVTotal"].Value.ToString()),
                            Importe = Convert.ToDecimal(row.Cells["Importe"].Value.ToString()),
                            Utilidad = Convert.ToDecimal(row.Cells["Utilidad"].Value.ToString()),
                            ValorDescuento = Convert.ToDecimal(row.Cells["ValorDescuento"].Value.ToString())
                        });
                }
            }
        }
        /// <summary>
        /// Checks run in this order. The first failure shows a warning, moves focus or the current
        /// cell to the field at fault, and returns false.
        /// </summary>
        private Boolean DatosValidos() {
            if (String.IsNullOrWhiteSpace(txtSerie.Texto)) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba serie de comprobante");
                txtSerie.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(txtCorrelativo.Texto)) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(txtCliente.Texto)) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Cliente");
                txtCliente.Focus();
                return false;
            }
            // RowCount also counts the grid's new row, so a separate count of real rows follows.
            if (dtgDetalle.RowCount == 0) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            Int32 articulos = 0;

            foreach (DataGridViewRow row in dtgDetalle.Rows) {
                if (!row.IsNewRow) articulos += 1;
            }

            if (articulos == 0) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            // A cash sale needs payments of at least the total. Paying more passes, because the
            // difference is then 0 or less.
            if (cboFormaPago.Text == "CONTADO" && nudMontoTotal.Value - nudTotalPagos.Value > 0) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar pagos");
                btnPagos.Focus();
                return false;
            }

            foreach (DataGridViewRow row in dtgDetalle.Rows) {
                if (row.IsNewRow) continue;
                if (Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString()) == 0) {
                    dtgDetalle.CurrentCell = row.Cells["Cantidad"];
                    BRAVONORKryptonMessageBox.MensajeAdvertencia(String.Format("Ingrese cantidad de {0} {1}", row.Cells["CodigoInterno"].Value.ToString(), row.Cells["Nombre"].Value.ToString()));
                    return false;
                }
                // Fails only when stock is below the quantity; a quantity equal to the stock
                // passes.
                if (Convert.ToDecimal(row.Cells["Stock"].Value.ToString()) < Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString())) {
                    dtgDetalle.CurrentCell = row.Cells["Cantidad"];
                    BRAVONORKryptonMessageBox.MensajeAdvertencia(String.Format("Stock de {0} {1} es insuficiente", row.Cells["CodigoInterno"].Value.ToString(), row.Cells["Nombre"].Value.ToString()));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Looks up the DOLARES currency, then its rate with the emission date as both ends of the
        /// range, and uses the first match's ValorVenta. If no match is found, the current rate is
        /// left unchanged.
        /// </summary>
        private void ObtenerTipoCambio() {
            Tipos monedas = new Tipos();
            monedas.Buscar(new FiltroTipo { Grupo = "MONEDA", Nombre = "DOLARES" });

            if (monedas.Count > 0) {
                TiposCambio tipocambio = new TiposCambio();
                tipocambio.Buscar(new FiltroTipocambio { IdTipoMoneda = monedas[0].IdTipo, FechaInicio = dtpFechaEmision.Valor, FechaFin = dtpFechaEmision.Valor });
                if (tipocambio.Count > 0) {
                    nudValorCambio.Value = tipocambio[0].ValorVenta;
                }
            }
        }
        /// <summary>
        /// Writes the grid to an XML file in Variables.rutaTemporal, named with a VE prefix and the
        /// server time to the second. While the new row is enabled, RowCount is at least 1, so a
        /// file is written even with no articles.
        /// </summary>
        public void GrabarDataTemporal() {
            if (dtgDetalle.RowCount > 0) {
                dtgDetalle.GrabarDataEnXML(String.Format(@"{0}{1}_{2}.xml", Variables.rutaTemporal, "VE", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("dd_MM_yyyy_hh_mm_ss")));
            }
        }
        private void cboFormaPago_SelectedIndexChanged(object sender, EventArgs e) {
            // Only CREDITO enables the period. Setting the days fires nudDiasCredito_ValueChanged,
            // so a cash sale gets 0 days and a due date equal to the emission date.
            cboPeriodoCredito.Enabled = cboFormaPago.Text == "CREDITO";
            nudDiasCredito.Value = cboPeriodoCredito.Enabled ? Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString()) : 0;
        }
        private void cboPeriodoCredito_SelectedIndexChanged(object sender, EventArgs e) {
            // Only OTROS enables manual entry of days. The value still comes from the selected
            // period's Abreviatura whenever the period combo is enabled.
            nudDiasCredito.Enabled = cboPeriodoCredito.Text == "OTROS";
            nudDiasCredito.Value = cboPeriodoCredito.Enabled ? Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString()) : 0;
        }
        /// <summary>
        /// New rows start with an empty IdArticulo, so LlenarDetalle skips them until a lookup
        /// fills them. They also get the remove icon in the QuitarDetalle column.
        /// </summary>
        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e) {
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            e.Row.Cells["QuitarDetalle"].Value = Properties.Resources.Cancel_16x16;
        }
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (!dtgDetalle.ExisteFilaSeleccionada()) return;
            // Only clicks on the remove column act. After confirmation the row is removed and the
            // totals and snapshot are recomputed.
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle") {
                if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea quitar el articulo {0} {1}", dtgDetalle.ValorColumna("CodigoInterno"), dtgDetalle.ValorColumna("Nombre")))) {
                    dtgDetalle.Rows.RemoveAt(e.RowIndex);
                    CalcularTotal();
                }
            }
        }
        /// <summary>
        /// Tab searches clients whose name, either surname or document matches the typed text.
        /// Exactly one match is taken directly. Zero or several matches open the search dialog with
        /// the same text, and closing it without a person leaves the current client. Choosing a
        /// client sets venta.IdPersonaCliente and reloads the address combo.
        /// </summary>
        private void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyData == Keys.Tab) {
                Personas personas = new Personas();
                personas.Buscar(new FiltroPersona { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = txtCliente.Texto, ApellidoPaterno = txtCliente.Texto, ApellidoMaterno = txtCliente.Texto, Documento = txtCliente.Texto, EsCliente = "S" });

                if (personas.Count == 1) {
                    venta.IdPersonaCliente = personas[0].IdPersona;
                    txtCliente.Text = personas[0].TipoDocumento.Nombre == "RUC" ? personas[0].Nombre : personas[0].Nombre + " " + personas[0].ApellidoPaterno + " " + personas[0].ApellidoMaterno;
                    cboDireccion.LlenarCombo(personas[0].Direcciones.Tabla, "Item", "Direccion");
                } else {
                    frmBusquedaPersona frm = new frmBusquedaPersona(txtCliente.Texto, Variables.TipoPersona.Cliente);
                    frm.ShowDialog();
                    if (frm.persona != null) {
                        venta.IdPersonaCliente = frm.persona.IdPersona;
                        txtCliente.Text = frm.persona.TipoDocumento.Nombre == "RUC" ? frm.persona.Nombre : frm.persona.Nombre + " " + frm.persona.ApellidoPaterno + " " + frm.persona.ApellidoMaterno;
                        cboDireccion.LlenarCombo(frm.persona.Direcciones.Tabla, "Item", "Direccion");
                    }
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// Each time a Nombre cell starts editing, the suggestion list is rebuilt from the database
        /// for the selected warehouse.
        /// </summary>
        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre") {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null) {
                    textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    textBox.AutoCompleteCustomSource = AutoCompleteLoad();
                    textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example, 10'
        /// becomes 10''. A null value gives an empty string.
        /// </summary>
        private static string TextoSql(object valor) {
            return Convert.ToString(valor).Replace("'", "''");
        }
        private AutoCompleteStringCollection AutoCompleteLoad() {
            var source = new AutoCompleteStringCollection();
            // Only the name is selected, and the LEFT JOIN on prices does not filter rows, so
            // articles without a price for the client's price type still appear.
            string consulta = String.Format(@"SELECT A.NombreCorto Nombre FROM Articulo A INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal AND AP.IdTipoPrecio = '{0}' WHERE AA.IdAlmacen = '{1}' AND A.IdEmpresa = '{2}'", TextoSql(venta.Cliente.IdTipoPrecio), TextoSql(cboAlmacen.Valor), TextoSql(Variables.empresaConectada.IdEmpresa));
            DataTable datosConsulta = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            foreach (DataRow row in datosConsulta.Rows)
                source.Add(row["Nombre"].ToString());
            return source;
        }
        /// <summary>
        /// After the Nombre or CodigoInterno cell is edited, looks up an article whose name or code
        /// equals the typed value in the selected warehouse. The first match fills the row with
        /// defaults: quantity 1, no discount, and the list price for the client's price type, or 0
        /// when there is none. With no match the row stays as typed. Totals are recomputed after an
        /// edit to any column.
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" || dtgDetalle.Columns[e.ColumnIndex].Name == "CodigoInterno") {
                // The column name comes from one of two fixed strings; only the typed value and
                // the ids pass through TextoSql.
                string consulta = String.Format(@"SELECT 0 Item,A.IdArticulo,A.CodigoInterno,A.NombreCorto Nombre,'10' CodigoAfectacion,'N' Gratuito,AA.StockDisponible Stock, 1 Cantidad, A.ValorCompra ValorCompraUnitario, A.PrecioCompra PrecioCompraUnitario,ISNULL(AP.ValorVenta, 0) ValorVentaUnitario, 0 ValorDescuentoUnitario, 0 PorcentajeDescuento,ISNULL(AP.PrecioVenta, 0) PrecioVentaUnitario,ISNULL(AP.ValorVenta, 0) ValorVentaTotal,ISNULL(AP.PrecioVenta,0)-ISNULL(AP.ValorVenta,0) ValorIGVTotal,ISNULL(AP.PrecioVenta, 0) Importe,0 ValorDescuento,ISNULL(AP.ValorVenta, 0) - A.ValorCompra Utilidad FROM Articulo A INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal AND AP.IdTipoPrecio = '{0}' WHERE {1}='{2}' AND AA.IdAlmacen = '{3}' AND A.IdEmpresa = '{4}'", TextoSql(venta.Cliente.IdTipoPrecio), dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "A.NombreCorto" : "A.CodigoInterno", TextoSql(dtgDetalle.ValorColumna(dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "Nombre" : "CodigoInterno")), TextoSql(cboAlmacen.Valor), TextoSql(Variables.empresaConectada.IdEmpresa));
                DataTable datosConsulta = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);

                if (datosConsulta.Rows.Count > 0) {
                    dtgDetalle.CurrentRow.Cells["Item"].Value = datosConsulta.Rows[0]["Item"].ToString();
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = datosConsulta.Rows[0]["IdArticulo"].ToString();
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = datosConsulta.Rows[0]["CodigoInterno"].ToString();
                    dtgDetalle.CurrentRow.Cells["Nombre"].Value = datosConsulta.Rows[0]["Nombre"].ToString();
                    dtgDetalle.CurrentRow.Cells["CodigoAfectacion"].Value = datosConsulta.Rows[0]["CodigoAfectacion"].ToString();
                    dtgDetalle.CurrentRow.Cells["Gratuito"].Value = datosConsulta.Rows[0]["Gratuito"].ToString();
                    dtgDetalle.CurrentRow.Cells["Stock"].Value = datosConsulta.Rows[0]["Stock"].ToString();
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = datosConsulta.Rows[0]["Cantidad"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorCompraUnitario"].Value = datosConsulta.Rows[0]["ValorCompraUnitario"].ToString();
                    dtgDetalle.CurrentRow.Cells["PrecioCompraUnitario"].Value = datosConsulta.Rows[0]["PrecioCompraUnitario"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorVentaUnitario"].Value = datosConsulta.Rows[0]["ValorVentaUnitario"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorDescuentoUnitario"].Value = datosConsulta.Rows[0]["ValorDescuentoUnitario"].ToString();
                    dtgDetalle.CurrentRow.Cells["PorcentajeDescuento"].Value = datosConsulta.Rows[0]["PorcentajeDescuento"].ToString();
                    dtgDetalle.CurrentRow.Cells["PrecioVentaUnitario"].Value = datosConsulta.Rows[0]["PrecioVentaUnitario"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorIGVTotal"].Value = datosConsulta.Rows[0]["ValorIGVTotal"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorVentaTotal"].Value = datosConsulta.Rows[0]["ValorVentaTotal"].ToString();
                    dtgDetalle.CurrentRow.Cells["Importe"].Value = datosConsulta.Rows[0]["Importe"].ToString();
                    dtgDetalle.CurrentRow.Cells["ValorDescuento"].Value = datosConsulta.Rows[0]["ValorDescuento"].ToString();
                    dtgDetalle.CurrentRow.Cells["Utilidad"].Value = datosConsulta.Rows[0]["Utilidad"].ToString();
                    dtgDetalle.CurrentRow.Cells["QuitarDetalle"].Value = Properties.Resources.Cancel_16x16;
                    // The list value is also kept as the base price that CalcularTotal converts
                    // when dollars are selected.
                    dtgDetalle.CurrentRow.Cells["ValorVentaUnitarioSoles"].Value = datosConsulta.Rows[0]["ValorVentaUnitario"].ToString();
                }
            }
            CalcularTotal();
        }
        private void btnPagos_Click(object sender, EventArgs e) {
            // A client is required before payments can be entered. The header fields set next are
            // read by the payment dialog.
            if (String.IsNullOrWhiteSpace(venta.IdPersonaCliente)) {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Cliente");
                txtCliente.Focus();
            } else {
                venta.IdTipoComprobante = cboTipoComprobante.Valor;
                venta.Serie = txtSerie.Texto;
                venta.Correlativo = txtCorrelativo.Texto;
                // The payment dialog starts from the full total as the balance and caps the
                // payments at it. The payments it returns replace the previous ones instead of
                // being added to them.
                venta.MontoTotal = nudMontoTotal.Value;
                venta.Saldo = nudMontoTotal.Value;
                frmRegistroVentaPago frm = new frmRegistroVentaPago(venta, false);
                frm.ShowDialog();

                venta.Pagos = new VentaPagos();
                venta.Pagos.AgregarRango(frm.pagos);

                // This sum drives the CONTADO check in DatosValidos and the balance and payment
                // state in Guardar.
                nudTotalPagos.Value = venta.Pagos.Sum(p => p.Importe);
            }
        }
        private void nudDiasCredito_ValueChanged(object sender, EventArgs e) {
            // The due date is the emission date plus the days, for example 30 days ahead. Changing
            // only the emission date does not move it.
            dtpFechaVecimiento.Value = dtpFechaEmision.Value.AddDays((double)nudDiasCredito.Value);
        }
        private void txtCorrelativo_Leave(object sender, EventArgs e) {
            // Pads with zeros to 8 characters: "123" becomes "00000123". Longer text is unchanged.
            txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }
        private void txtSerie_Leave(object sender, EventArgs e) {
            // Pads with zeros to 4 characters: "1" becomes "0001" and "F1" becomes "00F1".
            txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }
        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e) {
            // Replaces any series and number the user typed. The cast requires the combo items to
            // be DataRowView rows.
            txtSerie.Text = ((DataRowView)cboTipoComprobante.SelectedItem)["Serie"].ToString();
            txtCorrelativo.Text = ((DataRowView)cboTipoComprobante.SelectedItem)["CorrelativoActual"].ToString();
        }
        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e) {
            // Shows only the user's warehouses that belong to the selected local. Rebinding can
            // raise cboAlmacen_SelectedIndexChanged, which refreshes stock.
            cboAlmacen.DataSource = Variables.almacenesUsuario.Where(au => au.IdLocal == cboLocal.Valor).ToList();
            cboAlmacen.ValueMember = "IdAlmacen";
            cboAlmacen.DisplayMember = "Nombre";
        }
        private void txtCliente_TextChanged(object sender, EventArgs e) {
            // Only emptying the box clears the client id. Other typed text keeps the previous id
            // until a Tab lookup replaces it.
            if (String.IsNullOrWhiteSpace(txtCliente.Text)) {
                venta.IdPersonaCliente = String.Empty;
            }
        }
        private void dtgDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Formato a celdas de tipo de texto
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre") {
                if (e.Value != null) {
                    // Changes only the displayed text. The cell value keeps the typed case, and
                    // that is what CellEndEdit searches with.
                    e.Value = e.Value.ToString().ToUpper(); // formato MAYUSCULA
                    e.FormattingApplied = true;
                }
            }
        }
        private void cboMoneda_SelectedIndexChanged(object sender, EventArgs e) {
            // Prices are converted again from ValorVentaUnitarioSoles in the newly selected
            // currency.
            CalcularTotal();
        }

        private void dtpFechaEmision_ValueChanged(object sender, EventArgs e) {
            // The rate is read before the totals because CalcularTotal divides by it when dollars
            // are selected.
            ObtenerTipoCambio();
            CalcularTotal();
        }

        private void cboAlmacen_SelectedIndexChanged(object sender, EventArgs e) {
            // Refreshes each article row's stock from the new warehouse and colors a zero stock
            // red. Prices are not looked up again. Unlike CargarEntidad, the line's own quantity
            // is not added to the stock.
            foreach (DataGridViewRow row in dtgDetalle.Rows) {
                if (row.Cells["IdArticulo"].Value != null) {
                    if (!String.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString())) {
                        AlmacenArticulos almacenArticulos = new AlmacenArticulos();
                        almacenArticulos.Buscar(new FiltroAlmacenArticulo { IdEmpresa = Variables.empresaConectada.IdEmpresa, IdAlmacen = cboAlmacen.Valor, IdArticulo = row.Cells["IdArticulo"].Value.ToString() });
                        row.Cells["Stock"].Value = almacenArticulos.Count > 0 ? almacenArticulos[0].StockDisponible : 0;
                        row.Cells["Stock"].Style.ForeColor = Convert.ToDecimal(row.Cells["Stock"].Value.ToString()) == 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                    }
                }
            }
        }
        private void btnRecuperar_Click(object sender, EventArgs e) {
            // Needs a chosen client. The grid is cleared before the file is chosen, so cancelling
            // the file dialog leaves it empty.
            if (!String.IsNullOrWhiteSpace(venta.IdPersonaCliente)) {
                dtgDetalle.Rows.Clear();
                string nombre = Archivo.SeleccionarArchivo("Archivo XML |*.xml", "Seleccionar Archivo", Variables.rutaTemporal);
                if (!String.IsNullOrWhiteSpace(nombre)) {
                    dtgDetalle.CargarDataDesdeXML(nombre);
                }
                foreach (DataGridViewRow row in dtgDetalle.Rows) {
                    // The remove icon is set on each loaded row before the totals and a new
                    // snapshot are computed.
                    row.Cells["QuitarDetalle"].Value = Properties.Resources.Cancel_16x16;
                }
                CalcularTotal();
            } else {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe elegir Cliente.");
            }
        }
        private void dtgDetalle_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Header clicks are ignored. Without a client the warning is shown, but the click
            // itself is not cancelled.
            if (e.RowIndex < 0) return;
            if (string.IsNullOrEmpty(venta.IdPersonaCliente)) {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe elegir primero al cliente.");
                txtCliente.Focus();
            }
        }
        private void btnNuevoCliente_Click(object sender, EventArgs e) {
            frmRegistroPersona frm = new frmRegistroPersona("", "", "");
            frm.ShowDialog();
            // The new person is used only if it was saved with an id and marked as a client.
            if (frm.persona.IdPersona != string.Empty && frm.persona.EsCliente == "S") {
                venta.IdPersonaCliente = frm.persona.IdPersona;
                txtCliente.Text = frm.persona.TipoDocumento.Nombre == "RUC" ? frm.persona.Nombre : frm.persona.Nombre + " " + frm.persona.ApellidoPaterno + " " + frm.persona.ApellidoMaterno;
                cboDireccion.LlenarCombo(frm.persona.Direcciones.Tabla, "Item", "Direccion");
            }
        }
    }
}
