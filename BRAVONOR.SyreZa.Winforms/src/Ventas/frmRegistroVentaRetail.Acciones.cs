/*
 * Handles the actions of a retail sale form. CalcularTotal reprices every grid line, sums the
 * amounts and refreshes the change, and Nuevo resets the form for the next sale. Guardar checks
 * for an open cash shift, builds the sale from the controls and saves it in a transaction, then
 * advances the cached correlative and the shift totals. It then issues the electronic invoice or
 * receipt, offers printing through Imprimir and ends by calling Nuevo. Imprimir shows either the
 * stored PDF or a ticket rendered into a temporary PDF. Exportar and Importar pick the client and
 * refresh prices, sharing the venta and cliente fields.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.Controles;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using BRAVONOR.DataBase;
using BRAVONOR.Utility;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BRAVONOR.FE.Api.FormatoImpreso;
using BRAVONOR.FE.Core;
using BRAVONOR.FE.Api;

#endregion


namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmRegistroVentaRetail : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// The valorCambiado code selects how each line is priced: "U" recomputes Importe as unit
        /// price times quantity, "T" derives the unit price from the typed Importe, and "C" resets
        /// the unit price to PrecioNormal and then applies blister or box tiers. Any other code
        /// prices nothing, but every code recomputes the tax, value and profit columns and the
        /// total.
        /// </summary>
        private void CalcularTotal(string valorCambiado)
        {
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                // The grid's placeholder row for new entries holds no data and is skipped.
                if (!row.IsNewRow)
                {
                    // Lines with no article chosen, such as the empty row added by Nuevo, are left
                    // untouched and add nothing to the total.
                    if (row.Cells["IdArticulo"].Value != null)
                    {
                        if (valorCambiado == "U")
                        {
                            row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value);
                        }

                        if (valorCambiado == "T" && Convert.ToDecimal(row.Cells["Cantidad"].Value) != 0)
                        {
                            // Dividing by Cantidad means the unit price follows the entered
                            // amount. A line with quantity zero keeps its unit price.
                            row.Cells["PrecioVentaUnitario"].Value = (Convert.ToDecimal(row.Cells["Importe"].Value) / Convert.ToDecimal(row.Cells["Cantidad"].Value));
                        }


                        if (valorCambiado == "C")
                        {
                            row.Cells["PrecioVentaUnitario"].Value = row.Cells["PrecioNormal"].Value;
                            // The row colour marks the price tier: white for normal price, steel
                            // blue for blister, green for box.
                            row.DefaultCellStyle.BackColor = Color.White;

                            decimal cantidadBlister = Convert.ToDecimal(row.Cells["CantidadBlister"].Value);
                            decimal precioBlister = Convert.ToDecimal(row.Cells["PrecioVentaBlister"].Value);

                            decimal cantidadCaja = Convert.ToDecimal(row.Cells["CantidadCaja"].Value);
                            decimal precioCaja = Convert.ToDecimal(row.Cells["PrecioVentaCaja"].Value);

                            decimal Restoo = 0;
                            decimal blisterr = 0;

                            // Blister pricing applies when the quantity reaches one blister and
                            // the box tier cannot apply, because the quantity is below a box or
                            // the box has no size or price. Example: CantidadBlister 10,
                            // PrecioVentaBlister 8, PrecioNormal 1, Cantidad 25 gives Restoo 5 and
                            // blisterr 2.
                            if (precioBlister != 0 && cantidadBlister > 0 && (Convert.ToDecimal(row.Cells["Cantidad"].Value) < cantidadCaja || cantidadCaja == 0 || precioCaja == 0) && Convert.ToDecimal(row.Cells["Cantidad"].Value) >= cantidadBlister)
                            {
                                row.DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                // Convert.ToInt32 rounds a fractional quantity to a whole number
                                // before the remainder and the count of full blisters are taken.
                                Restoo = (Convert.ToInt32(Convert.ToDecimal(row.Cells["Cantidad"].Value)) % Convert.ToInt32(cantidadBlister));
                                blisterr = (Convert.ToInt32(Convert.ToDecimal(row.Cells["Cantidad"].Value)) / Convert.ToInt32(cantidadBlister));

                                if (Restoo == 0)
                                {
                                    row.Cells["PrecioVentaUnitario"].Value = precioBlister / cantidadBlister;
                                    row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value); ;
                                }
                                else
                                {
                                    // Full blisters are charged at the blister price and loose
                                    // units at the normal price; in the example 2 × 8 + 5 × 1 =
                                    // 21, so the unit price becomes 21 / 25 = 0.84.
                                    decimal importeRow = (blisterr * precioBlister) + (Restoo * Convert.ToDecimal(row.Cells["PrecioNormal"].Value));
                                    row.Cells["PrecioVentaUnitario"].Value = importeRow / Convert.ToDecimal(row.Cells["Cantidad"].Value);
                                    row.Cells["Importe"].Value = importeRow;
                                }
                            }


                            // The box tier requires a box of more than one unit with a price and a
                            // quantity of at least one box. Its conditions contradict the blister
                            // ones case by case, so at most one tier prices a line.
                            if (precioCaja != 0 && cantidadCaja > 1 && Convert.ToDecimal(row.Cells["Cantidad"].Value) >= cantidadCaja)
                            {
                                row.DefaultCellStyle.BackColor = Color.LightGreen;
                                Restoo = (Convert.ToInt32(Convert.ToDecimal(row.Cells["Cantidad"].Value)) % Convert.ToInt32(cantidadCaja));
                                blisterr = (Convert.ToInt32(Convert.ToDecimal(row.Cells["Cantidad"].Value)) / Convert.ToInt32(cantidadCaja));

                                if (Restoo == 0)
                                {
                                    row.Cells["PrecioVentaUnitario"].Value = precioCaja / cantidadCaja;
                                    row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value); ;
                                }
                                else
                                {
                                    // Example: CantidadCaja 100, PrecioVentaCaja 70, PrecioNormal
                                    // 1, Cantidad 150 gives one box plus 50 loose units, 70 + 50 =
                                    // 120, unit price 0.80.
                                    decimal importeRow = (blisterr * precioCaja) + (Restoo * Convert.ToDecimal(row.Cells["PrecioNormal"].Value));
                                    row.Cells["PrecioVentaUnitario"].Value = importeRow / Convert.ToDecimal(row.Cells["Cantidad"].Value);
                                    row.Cells["Importe"].Value = importeRow;
                                }

                            }

                            // In mode "C" Importe is always rebuilt from the final unit price, so
                            // a line that fits no tier is charged at PrecioNormal.
                            row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value); ;
                        }

                        // The unit price includes IGV; the tax-free unit value is rounded to two
                        // decimals. With IGV taken as 0.18, a price of 11.80 gives 10.00. IGV is
                        // the remainder of Importe, so ValorVentaTotal plus ValorIGVTotal always
                        // equals Importe.
                        row.Cells["ValorVentaUnitario"].Value = Math.Round(Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) / (1 + Variables.IGV), 2);
                        row.Cells["ValorVentaTotal"].Value = Convert.ToDecimal(row.Cells["ValorVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value);
                        row.Cells["ValorIGVTotal"].Value = Convert.ToDecimal(row.Cells["Importe"].Value) - Convert.ToDecimal(row.Cells["ValorVentaTotal"].Value);
                        // Profit is the tax-free total less the purchase cost of the quantity
                        // sold.
                        row.Cells["Utilidad"].Value = Convert.ToDecimal(row.Cells["ValorVentaTotal"].Value) - (Convert.ToDecimal(row.Cells["ValorCompraUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value));
                    }
                }
            }

            decimal total = dtgDetalle.SumaColumna("Importe");
            // The total is kept only as formatted text; Guardar parses this text back to build the
            // sale amounts.
            khdTotal.Values.Description = total.ToString("n2");


            CalcularVuelto();
        }

        /// <summary>
        /// Change is zero while the amount tendered is below the total. Example: total 21.00 and
        /// PagaCon 50 give 29.00.
        /// </summary>
        public void CalcularVuelto()
        {
            decimal total = dtgDetalle.SumaColumna("Importe");
            khdVuelto.Values.Description = (nudPagaCon.Value < total) ? "0.00" : (nudPagaCon.Value - total).ToString("n2");
        }

        protected override void Imprimir()
        {
            // Electronic invoices and receipts show the PDF stored for the sent document; any
            // other voucher type is rebuilt as a ticket.
            if (cboTipoComprobante.Text == "FACTURA" || cboTipoComprobante.Text == "BOLETA")
            {
                // The stored PDF is looked up by the sale's IdVenta and taken from the first row
                // returned.
                var sql = $"SELECT ArchivoPDF FROM v1_cpe_datos_envio_cliente V WHERE IdSistema = '{this.venta.IdVenta}' ";
                var pdfBytes  = (Byte[])bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql).Rows[0]["ArchivoPDF"];

                var visor = new frmVisorPDF();

                visor.Text = $"{cboTipoComprobante.Text} {venta.Serie}-{venta.Correlativo}"; ;



                var resolution = Screen.PrimaryScreen.WorkingArea;
                var size = resolution.Size;

                // The viewer fills the working area less 180 pixels of width and 120 of height,
                // placed at the top-left corner of the MDI parent.
                visor.Size = new Size(size.Width - 180, size.Height - 120);
                visor.StartPosition = FormStartPosition.Manual;
                visor.Location = new Point(0, 0);
                visor.MdiParent = ParentForm;
                visor.CargarPDF(new MemoryStream(@pdfBytes));
                visor.Show();

            }
            else
            {
                var impresoras = new Impresoras();
                // The printer comes from the IdImpresora of the selected voucher type row; only
                // the first match is used.
                impresoras.Buscar(new FiltroImpresora() { IdImpresora = ((DataRowView)cboTipoComprobante.SelectedItem).Row["IdImpresora"].ToString() });


                var factura = new BRAVONOR.FE.Api.FormatoImpreso.Ticketera();

                // The ticket is built from the saved sale and printed; its text is then reused to
                // build the on-screen copy.
                factura.Ticket(venta.IdVenta, impresoras[0].DireccionRed, "STAR", impresoras[0].NumeroSerie);
                factura.Imprime();

                // The preview path is the temporary file name with a .pdf extension;
                // FileMode.Create creates that file.
                var archivo = Path.GetTempFileName().Replace(".tmp", ".pdf");
                // A narrow, tall page with 10-point margins and no bottom margin holds the ticket
                // text as one block.
                var documento = new Document(new iTextSharp.text.Rectangle(280, 800), 10, 10, 10, 0);
                using (var fs = new FileStream(archivo, FileMode.Create))
                {
                    var wri = PdfWriter.GetInstance(documento, fs);

                    documento.Open();

                    // Courier is monospaced, so the ticket's fixed-width columns stay aligned in
                    // the PDF.
                    var par = new Paragraph(factura.ObtenerTexto(), FontFactory.GetFont("Courier", 10, BaseColor.Black));
                    documento.Add(par);

                    // The document is closed, and the stream disposed by the using block, before
                    // the viewer opens the file.
                    documento.Close();
                    wri.Close();
                }


                var visor = new frmVisorPDF();
                visor.Text = $"{cboTipoComprobante.Text} {venta.Serie}-{venta.Correlativo}"; ;



                var resolution = Screen.PrimaryScreen.WorkingArea;
                var size = resolution.Size;

                visor.Size = new Size(size.Width - 180, size.Height - 120);
                visor.StartPosition = FormStartPosition.Manual;
                visor.Location = new Point(0, 0);
                visor.MdiParent = ParentForm;
                visor.CargarPDF(archivo);
                visor.Show();
            }
        }
        /// <summary>
        /// Nothing is reset when there is no open shift: the active shift has no id or its state is
        /// the CERRADO type of the ESTADO_TURNO group.
        /// </summary>
        protected override void Nuevo()
        {
            if (string.IsNullOrWhiteSpace(Variables.turnoCajaActiva.IdTurnoCaja) || Variables.turnoCajaActiva.IdTipoEstado == Variables.tipos.FirstOrDefault(t => t.Grupo == "ESTADO_TURNO" && t.Nombre == "CERRADO").IdTipo)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("No existe caja aperturada.\nDebe aperturar caja para registrar ventas retail.", "");
                return;
            }

            venta = new Venta();
            CargarPersonaDefecto();
            dtgDetalle.Rows.Clear();
            dtgDetalle.Rows.Add();
            nudPagaCon.Value = 0;
            // With only the empty row present, mode "C" prices no line and simply shows a total
            // and change of 0.00.
            CalcularTotal("C");

            MostrarTiposComprobantes();

            dtpFechaEmision.Checked = false;
            // Focus starts on the Nombre cell of the single empty row so the cashier can type the
            // first article.
            dtgDetalle.CurrentCell = dtgDetalle["Nombre", 0];
        }
        protected override void Guardar()
        {
            // The same open-shift check as in Nuevo, since a sale is always tied to the active
            // shift.
            if (string.IsNullOrWhiteSpace(Variables.turnoCajaActiva.IdTurnoCaja) || Variables.turnoCajaActiva.IdTipoEstado == Variables.tipos.FirstOrDefault(t => t.Grupo == "ESTADO_TURNO" && t.Nombre == "CERRADO").IdTipo)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("No existe caja aperturada.\nDebe aperturar caja para registrar ventas retail.", "");
                return;
            }

            // Commits the cell still being edited so validation and LlenarDetalle see its value.
            dtgDetalle.CommitEdit(DataGridViewDataErrorContexts.Commit);

            if (!DatosValidos())
                return;


            LlenarDetalle();

            // Emission and registration dates come from the database server's clock, not the
            // workstation's.
            dtpFechaEmision.Value = bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            venta.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            venta.IdUsuario = Variables.usuarioConectado.IdUsuario;
            venta.IdTurnoCaja = Variables.turnoCajaActiva.IdTurnoCaja;
            venta.IdLocal = cboLocal.Valor;
            venta.IdAlmacen = cboAlmacen.Valor;
            venta.IdVendedor = cboVendedor.Valor;
            venta.IdTipoComprobante = cboTipoComprobante.Valor;
            venta.Serie = cboSerie.Valor;
            venta.Correlativo = txtCorrelativo.Texto;
            venta.FechaRegistro = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            venta.FechaEmision = dtpFechaEmision.Value;
            venta.IdTipoMoneda = cboMoneda.Valor;
            venta.MontoValorCambio = nudValorCambio.Value;
            venta.IdPersonaCliente = cliente.IdPersona;
            venta.ItemPersonaClienteDireccion = Convert.ToInt32(cboDireccion.Valor);
            venta.GuiaRemision = string.Empty;
            venta.IdTipoFormaPago = cboFormaPago.Valor;
            venta.IdTipoPeriodoCredito = cboPeriodoCredito.Valor;
            venta.DiasCredito = (int)nudDiasCredito.Value;
            venta.FechaVencimiento = dtpFechaVecimiento.Valor;
            // A CONTADO sale is marked CANCELADO and any other form of payment PENDIENTE; First
            // throws if either type is missing.
            venta.IdTipoEstadoPago = cboFormaPago.Text == "CONTADO" ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "CANCELADO").IdTipo : Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo;

            venta.MontoTotal = Convert.ToDecimal(khdTotal.Values.Description);
            // Example with IGV 0.18: a total of 118.00 gives a base of 100.00 and an IGV of 18.00,
            // with IGV taken as the remainder so the parts add up exactly.
            venta.MontoBaseImponible = Math.Round(Convert.ToDecimal(khdTotal.Values.Description) / (1 + Variables.IGV), 2);
            venta.PorcentajeIGV = Variables.IGV;
            venta.MontoTotalIGV = venta.MontoTotal - venta.MontoBaseImponible;
            venta.MontoTotalLetras = Numero.ConvertirAImporteLetras(venta.MontoTotal.ToString("N2"));

            // The balance is the unpaid part of the total and never negative. Example: total 21.00
            // and PagaCon 10 give a balance of 11.00 and a payment of 10.00.
            venta.Saldo = ((nudPagaCon.Value > Convert.ToDecimal(khdTotal.Values.Description)) ? 0 : Convert.ToDecimal(khdTotal.Values.Description) - nudPagaCon.Value);
            venta.Observacion = "";
            venta.IdTipoAfectadoNotaCredito = IdTipoAfectadoNotaCredito;
            venta.Vuelto = Convert.ToDecimal(khdVuelto.Values.Description);

            venta.Pagos = new VentaPagos();
            if (nudPagaCon.Value > 0)
            {
                // A single payment is recorded for the part of the total that was paid, not for the
                // amount tendered, and only when some amount was entered.
                venta.Pagos.Agregar(new VentaPago() { IdTurnoCaja = Variables.turnoCajaActiva.IdTurnoCaja, NumeroPago = 0, IdEmpresa = Variables.empresaConectada.IdEmpresa, IdTipoMedioPago = cboMedioPago.Valor, Importe = venta.MontoTotal - venta.Saldo, Fecha = dtpFechaEmision.Value });
            }

            try
            {

                // The sale and its payments are saved within one transaction. A sale loaded by CargarVenta
                // is updated: its number and its share of the shift were counted when it was made.
                bool nueva = string.IsNullOrEmpty(venta.IdVenta);
                bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                venta.Guardar();
                bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();

                // Only a new sale advances the CorrelativoActual cached in the voucher type row,
                // so the next sale shows the next number without reloading.
                if (nueva) ((DataRowView)cboTipoComprobante.SelectedItem)["CorrelativoActual"] = Convert.ToInt32(((DataRowView)cboTipoComprobante.SelectedItem)["CorrelativoActual"]) + 1;


                foreach (VentaPago pago in venta.Pagos)
                {
                    // Each payment of a new sale is added to the shift's closing amount for the
                    // sale's currency; First throws if the shift has no amount in that currency.
                    if (nueva) Variables.turnoCajaActiva.Montos.First(m => m.IdTipoMoneda == venta.IdTipoMoneda).MontoCierre = Variables.turnoCajaActiva.Montos.First(m => m.IdTipoMoneda == venta.IdTipoMoneda).MontoCierre + pago.Importe; ;
                }



                var impresoras = new Impresoras();
                impresoras.Buscar(new FiltroImpresora() { IdImpresora = ((DataRowView)cboTipoComprobante.SelectedItem).Row["IdImpresora"].ToString() });

                // The electronic document is generated after the commit; an error here goes to the
                // catch with no open transaction, so the sale stays saved.
                if (cboTipoComprobante.Text == "FACTURA")
                {
                    var fac = new Winforms.Comun.FacturacionElectronica();
                    fac.GenerarFacturaCPE(venta.IdVenta, impresoras[0].DireccionRed, impresoras[0].Marca, impresoras[0].NumeroSerie);
                }

                if (cboTipoComprobante.Text == "BOLETA")
                {
                    var fac = new Winforms.Comun.FacturacionElectronica();
                    fac.GenerarBoletaCPE(venta.IdVenta, impresoras[0].DireccionRed, impresoras[0].Marca, impresoras[0].NumeroSerie);
                }

                if (venta.Vuelto > 0)
                {
                    BRAVONORKryptonMessageBox.Mensaje($"Vuelto: { venta.Vuelto.ToString("N2") }");
                }

                // The second button is the default, so pressing Enter skips printing.
                if (BRAVONORKryptonMessageBox.Pregunta("Desea imprimir documento", string.Empty, System.Windows.Forms.MessageBoxDefaultButton.Button2))
                {
                    Imprimir();
                }

                // Calling Nuevo clears the form for the next sale and repeats the open-shift
                // check.
                Nuevo();
            }
            catch (Exception ex)
            {
                // Only a transaction still open is rolled back; after the commit the saved record stays.
                if (bravonorDbConnections.DefaultConnection.ExisteTransaccion) bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }





        /// <summary>
        /// Registers a new person as the client; the client is taken only when the registration
        /// returns a person with an IdPersona, and line prices are then refreshed for that client.
        /// </summary>
        protected override void Exportar()
        {

            var frmr = new frmRegistroPersona("Cliente", "", "");
            frmr.ShowDialog();

            if (!string.IsNullOrWhiteSpace(frmr.persona.IdPersona))
            {
                cliente = frmr.persona;
                venta.IdPersonaCliente = cliente.IdPersona;
                txtCliente.Text = $"{cliente.Nombre} {cliente.ApellidoPaterno} {cliente.ApellidoMaterno}";
                txtDocumentoCliente.Text = $"{cliente.TipoDocumento.Nombre} {cliente.Documento}";
                cboDireccion.LlenarCombo(cliente.Direcciones.Tabla, "Item", "Direccion", false);
                ActualizaPrecioCliente();
            }

            frmr.Dispose();
        }

        /// <summary>
        /// Picks an existing person as the client; a null result from the search leaves the current
        /// client and prices unchanged.
        /// </summary>
        protected override void Importar()
        {
            var frmBusqueda = new frmBusquedaPersona();
            frmBusqueda.ShowDialog();

            if (frmBusqueda.persona != null)
            {
                cliente = frmBusqueda.persona;
                venta.IdPersonaCliente = frmBusqueda.persona.IdPersona;
                txtCliente.Text = $"{frmBusqueda.persona.Nombre} {frmBusqueda.persona.ApellidoPaterno} {frmBusqueda.persona.ApellidoMaterno}";
                txtDocumentoCliente.Text = $"{frmBusqueda.persona.TipoDocumento.Nombre} {frmBusqueda.persona.Documento}";
                cboDireccion.LlenarCombo(frmBusqueda.persona.Direcciones.Tabla, "Item", "Direccion", false);
                ActualizaPrecioCliente();
            }

            frmBusqueda.Dispose();
        }
    }
}
