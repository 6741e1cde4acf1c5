/*
 * Registers a customer credit note against one earlier sale, and saves it together with its
 * effects on that sale and on warehouse stock. The user picks a client, then the sale through
 * btnBuscarComprobante, then a note type. Agregar Articulos then runs AgregarDetalle, which turns
 * the type's SUNAT code into either item lines from the sale or one summed concept line. Cell
 * edits are capped by sale values kept in hidden grid columns and recomputed by CalcularTotal,
 * which also writes an XML snapshot of the grid. Guardar validates, rebuilds the details from the
 * grid, saves the note, lowers the sale lines' creditable balances and, for item returns, books an
 * entry guide, all in one transaction; only then does it issue the electronic document and the
 * optional ticket. The fields notaCreditoCliente, cliente, venta and the return flags carry state
 * between these steps, so the order client, sale, type, lines, save matters.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.FE.Api.FormatoImpreso;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.Utility;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Winforms.Properties;
using System.Data;
using System.Collections.Generic;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    /// <summary>
    /// Guardar overrides the base registration form's save, and IniciarDatos switches off the
    /// base's delete, edit, export, import and print labels.
    /// </summary>
    public class frmRegistroNotaCreditoCliente : BRAVONORKryptonRegistro
    {
        #region Declaracion Variables
        /// <summary>
        /// The note being built, or the one shown by CargarEntidad, which replaces it. The client
        /// search writes its IdPersonaCliente, btnBuscarComprobante its Documentos, LlenarDetalle
        /// its Detalles, and Guardar the rest of the header just before saving.
        /// </summary>
        NotaCreditoCliente notaCreditoCliente = new NotaCreditoCliente();
        /// <summary>
        /// The client picked in txtCliente_PreviewKeyDown. Its IdPersona gates
        /// btnBuscarComprobante_Click and btnAgregarArticulos_Click, and the sale search receives
        /// it.
        /// </summary>
        Persona cliente = new Persona();
        /// <summary>
        /// The affected sale chosen in the sale search. Its lines feed
        /// AgregarArticulosPorDevolucion and AgregarConcepto, its FechaEmision drives the 15-day
        /// rule in DatosValidos, and its IdVenta drives the header update in Guardar. A change of
        /// comprobante type resets it to an empty Venta.
        /// </summary>
        Venta venta = new Venta();

        /// <summary>
        /// Set by AgregarArticulosPorDevolucion and cleared by AgregarConcepto or a change of note
        /// type. Guardar creates the entry guide only when this is true.
        /// </summary>
        bool esDevolucion = false;
        /// <summary>
        /// Makes the grid read-only and blocks row removal.
        /// </summary>
        bool esDevolucionTotal = false;
        /// <summary>
        /// Set only by AgregarDetalle, for code 07. It chooses PARCIAL over TOTAL in the sale
        /// updates.
        /// </summary>
        bool esDevolucionItem = false;
        /// <summary>
        /// Both ids are resolved once in IniciarDatos.
        /// </summary>
        string IdTipoAfectadoNotaCreditoTotal=string.Empty;
        /// <summary>
        /// Besides marking sales in Guardar, the PARCIAL id decides which sale lines
        /// AgregarArticulosPorDevolucion lists.
        /// </summary>
        string IdTipoAfectadoNotaCreditoParcial=string.Empty;

        #endregion

        #region Constructor / Llenado Datos
        public frmRegistroNotaCreditoCliente()
        {
            InitializeComponent();
            // IniciarDatos fills controls that InitializeComponent creates, so it has to run
            // second.
            IniciarDatos();

        }

        /// <summary>
        /// Fills every combo and label from the catalogs and the session, reads the exchange rate
        /// for the picker's date and hides the base form's unused labels. It runs once, from the
        /// constructor.
        /// </summary>
        private void IniciarDatos()
        {
            // First throws if the catalog lacks the entry, which makes the form fail while it is
            // being built.
            IdTipoAfectadoNotaCreditoTotal = Variables.tipos.First(t => t.Grupo == "TIPO_AFECTADO_NOTA_CREDITO" && t.Nombre == "TOTAL").IdTipo;
            IdTipoAfectadoNotaCreditoParcial = Variables.tipos.First(t => t.Grupo == "TIPO_AFECTADO_NOTA_CREDITO" && t.Nombre == "PARCIAL").IdTipo;

            // The local's series are read again, so the next number is the current one.
            Variables.localConectado.Comprobantes = new LocalComprobantes();
            // The filter is the connected local, so cboTipoComprobante lists that local's series
            // even when cboLocal later shows another local.
            Variables.localConectado.Comprobantes.Buscar(new FiltroLocalComprobante { IdLocal = Variables.localConectado.IdLocal });
            // CopyToDataTable throws InvalidOperationException when no NOTA CREDITO comprobante
            // exists for the local.
            DataRow[] rows = Variables.localConectado.Comprobantes.Tabla.Select(string.Format("TipoComprobante='{0}'", "NOTA CREDITO"));
            // The copied rows keep every column of the comprobante table. That lets
            // cboTipoComprobante_SelectedIndexChanged and Guardar read Serie, CorrelativoActual
            // and IdImpresora from the selected DataRowView.
            cboTipoComprobante.LlenarCombo(rows.CopyToDataTable(), "IdTipoComprobante", "TipoComprobante", false);

            // The IdTipo key is what Guardar stores as IdTipoMoneda and what the sale search
            // selects from venta.IdTipoMoneda.
            Tipos monedas = new Tipos();
            monedas.Buscar(new FiltroTipo { Grupo = "MONEDA" });
            cboMoneda.LlenarCombo(monedas.Tabla, "IdTipo", "Nombre", false);

            // The rows of this table carry OtroCodigo, which DatosValidos and AgregarDetalle read
            // from the selected item as the SUNAT code of the note type.
            Tipos tiposNC = new Tipos();
            tiposNC.Buscar(new FiltroTipo { Grupo = "TIPO_NOTA_CREDITO" });
            cboTipoNotaCredito.LlenarCombo(tiposNC.Tabla, "IdTipo", "Nombre", false);

            cboLocal.DataSource = Variables.localesUsuario.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            // The connected local is preselected. CargarEntidad or a chosen sale can switch it,
            // and each switch refills cboAlmacen through cboLocal_SelectedIndexChanged.
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            // This consumes the {0} placeholder of the designer text, so it works only once.
            // CargarEntidad replaces the text with its own format.
            lblIgv.Text = string.Format(lblIgv.Text, Variables.IGV * 100);

            // The designer text "Items: {0}" becomes "Items: 0", which consumes its placeholder in
            // the same way as lblIgv above.
            kgrbArticulos.Values.Description = string.Format(kgrbArticulos.Values.Description, 0);

            // The grid is left with no new-row line, so rows come only from code, a loaded note or
            // a recovered XML file.
            dtgDetalle.AllowUserToAddRows = true;
            // The rate is read here for the picker's starting date, and
            // dtpFechaEmision_ValueChanged reads it again whenever the date changes.
            ObtenerTipoCambio();
            dtgDetalle.CargarDisenoDesdeRegistro();
            dtgDetalle.AllowUserToAddRows = false;

            // The base form's delete, edit, export, import and print labels are switched off, and
            // the title is set to an empty string.
            this.MostrarLabelEliminar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            this.EstableceTitulo("");

        }

        /// <summary>
        /// Shows an existing note. [0] throws when the id matches nothing, and the error goes to
        /// the message box. Documents are appended to txtDocumentosAfectados, so this expects a
        /// fresh form.
        /// </summary>
        public void CargarEntidad(string IdNotaCreditoCliente)
        {
            // A new collection is searched by the id alone, and its first entry becomes the form's
            // note, replacing the empty one built with the form.
            NotasCreditoClientes notasCreditoClientes = new NotasCreditoClientes();
            try
            {
                notasCreditoClientes.Buscar(new FiltroNotaCreditoCliente {IdNotaCreditoCliente=IdNotaCreditoCliente });
                notaCreditoCliente = notasCreditoClientes[0];

                // Selecting the comprobante can raise cboTipoComprobante_SelectedIndexChanged,
                // which writes that series' own serie and next correlative and clears the grid.
                // The stored serie and correlativo are set right after, so the note's values win.
                cboTipoComprobante.SelectedValue = notaCreditoCliente.IdTipoComprobante;
                txtSerie.Text = notaCreditoCliente.Serie;
                txtCorrelativo.Text = notaCreditoCliente.Correlativo;
                dtpFechaEmision.Value = notaCreditoCliente.FechaEmision;
                // RUC clients show only Nombre, and others show the name and both surnames, the
                // same rule as the client search.
                txtCliente.Text = notaCreditoCliente.Cliente.TipoDocumento.Nombre == "RUC" ? notaCreditoCliente.Cliente.Nombre : string.Format("{0} {1} {2}", notaCreditoCliente.Cliente.Nombre, notaCreditoCliente.Cliente.ApellidoPaterno, notaCreditoCliente.Cliente.ApellidoMaterno);
                cboMoneda.SelectedValue = notaCreditoCliente.IdTipoMoneda;
                // Setting the date above can run dtpFechaEmision_ValueChanged, which loads the
                // rate for that date. This line then puts the rate stored on the note back in its
                // place.
                nudValorCambio.Value = notaCreditoCliente.MontoValorCambio;
                // The local goes before the warehouse because cboLocal_SelectedIndexChanged
                // rebuilds cboAlmacen's list, and a warehouse selected first would be lost.
                cboLocal.SelectedValue = notaCreditoCliente.IdLocal;
                cboAlmacen.SelectedValue = notaCreditoCliente.IdAlmacen;
                // A change of note type clears the grid through
                // cboTipoNotaCredito_SelectedIndexChanged, which is why the lines are added only
                // further down.
                cboTipoNotaCredito.SelectedValue = notaCreditoCliente.IdTipoNotaCredito;
                txtMotivoNotaCredito.Text = notaCreditoCliente.Motivo;
                // The stored totals are set after the combos and the date, whose handlers can
                // recalculate the still empty grid to zero. They are not recomputed from the
                // loaded lines.
                nudMontoBaseImponible.Value = notaCreditoCliente.MontoBaseImponible;
                nudMontoIgv.Value = notaCreditoCliente.MontoTotalIGV;
                nudMontoTotal.Value = notaCreditoCliente.MontoTotal;

                // Shows the rate stored on the note, which may differ from the current IGV.
                lblIgv.Text = string.Format("IGV {0}%", notaCreditoCliente.PorcentajeIGV);

                foreach (NotaCreditoClienteDocumento notaCreditoClienteDocumento in notaCreditoCliente.Documentos)
                {
                    // A sale typed FACTURA with serie F001 and correlativo 00000123 appends
                    // "FACTURA F001-00000123 |".
                    txtDocumentosAfectados.Text += string.Format("{0} {1}-{2} |", notaCreditoClienteDocumento.Venta.TipoComprobante.Nombre, notaCreditoClienteDocumento.Venta.Serie, notaCreditoClienteDocumento.Venta.Correlativo);
                }

                foreach (NotaCreditoClienteDetalle notaCreditoClienteDetalle in notaCreditoCliente.Detalles)
                {
                    // Values follow the grid's column order. CodigoAfectacion is fixed to "10",
                    // Stock to 0, the trash image fills QuitarDetalle, and the 17th value,
                    // ValorVentaUnitario, lands in PrecioVentaDocumento. CantidadDocumento,
                    // IdVenta and ItemVenta stay empty.
                    dtgDetalle.Rows.Add(notaCreditoClienteDetalle.Item, notaCreditoClienteDetalle.IdArticulo, notaCreditoClienteDetalle.Articulo.CodigoInterno,
                        notaCreditoClienteDetalle.Articulo.NombreCorto, "10", 0, notaCreditoClienteDetalle.Cantidad,
                        notaCreditoClienteDetalle.ValorCompraUnitario, notaCreditoClienteDetalle.PrecioCompraUnitario,
                        notaCreditoClienteDetalle.ValorVentaUnitario, notaCreditoClienteDetalle.PrecioVentaUnitario, notaCreditoClienteDetalle.ValorVentaTotal,
                        notaCreditoClienteDetalle.ValorIGVTotal, notaCreditoClienteDetalle.Importe, notaCreditoClienteDetalle.Utilidad, Resources.Trash_16x16, notaCreditoClienteDetalle.ValorVentaUnitario);
                }


            }
            catch (Exception ex)
            {
                // Any failure, an unknown id included, is only shown, and fields filled before it
                // keep their values.
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Recalculates each row, then the header totals. "U" (unit price edited) and "C" (quantity
        /// or anything else) set Importe = price × quantity. "T" (Importe edited) sets price =
        /// Importe / quantity, and a zero quantity there throws DivideByZeroException. Rows with a
        /// null IdArticulo are skipped.
        /// </summary>
        private void CalcularTotal(string valorCambiado)
        {
            // Every row is rewritten in place, and the chosen mode applies to all rows, not only
            // to the edited one.
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Cells["IdArticulo"].Value != null)
                    {
                        if (valorCambiado == "U")
                        {
                            // For example, a price of 11.80 and a quantity of 2 give an Importe of
                            // 23.60.
                            row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value);
                        }
                        if (valorCambiado == "T")
                        {
                            // For example, an Importe of 20.00 over a quantity of 4 gives a unit
                            // price of 5.00.
                            row.Cells["PrecioVentaUnitario"].Value = Convert.ToDecimal(row.Cells["Importe"].Value) / Convert.ToDecimal(row.Cells["Cantidad"].Value);
                        }
                        if (valorCambiado == "C")
                        {
                            row.Cells["Importe"].Value = Convert.ToDecimal(row.Cells["PrecioVentaUnitario"].Value) * Convert.ToDecimal(row.Cells["Cantidad"].Value);
                        }
                        // The line's value and tax are backed out of its amount, as the totals below.
                        row.Cells["ValorVentaTotal"].Value = Math.Round(Convert.ToDecimal(row.Cells["Importe"].Value) / (1 + Variables.IGV), 2);
                        // For an Importe of 10.00 with IGV 0.18, ValorVentaTotal is 8.47 after
                        // rounding and ValorIGVTotal takes the remaining 1.53, so each row's two
                        // parts add back to its Importe.
                        row.Cells["ValorIGVTotal"].Value = Convert.ToDecimal(row.Cells["Importe"].Value) - Convert.ToDecimal(row.Cells["ValorVentaTotal"].Value);


                    }
                }
            }
            // Importe already includes IGV, so the base is taken out of the total. With IGV 0.18
            // and a total of 23.60, the base is 20.00 and IGV is 3.60.
            nudMontoTotal.Value = dtgDetalle.SumaColumna("Importe");
            // The header base comes from the summed Importe, not from the rows' ValorVentaTotal,
            // so the two can differ by rounding. Two rows of 10.00 hold 8.47 each, for 16.94,
            // while 20.00 / 1.18 gives 16.949…
            nudMontoBaseImponible.Value = nudMontoTotal.Value / (1 + Variables.IGV);
            // IGV is the difference, so base plus IGV always equals the total exactly.
            nudMontoIgv.Value = nudMontoTotal.Value - nudMontoBaseImponible.Value;

            // Every recalculation also writes a grid snapshot that btnRecuperar_Click can reload.
            GrabarDataTemporal();

        }
        #endregion

        #region Metodos de Control
        /// <summary>
        /// Order matters here: validate, rebuild Detalles from the grid, copy the header, then save
        /// inside one transaction. The electronic document and the ticket run only after the
        /// commit.
        /// </summary>
        protected override void Guardar()
        {
            if (!DatosValidos()) { return; }
            // Detalles are rebuilt here, before the note is saved and before CrearGuiaEntrada
            // reads them.
            LlenarDetalle();

            // Company and user come from the session, while the rest of the header is read from
            // the controls at this moment.
            notaCreditoCliente.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            notaCreditoCliente.IdUsuario = Variables.usuarioConectado.IdUsuario;
            notaCreditoCliente.IdLocal = cboLocal.Valor;
            notaCreditoCliente.IdAlmacen = cboAlmacen.Valor;
            notaCreditoCliente.IdTipoComprobante = cboTipoComprobante.Valor;
            notaCreditoCliente.Serie = txtSerie.Texto;
            notaCreditoCliente.Correlativo = txtCorrelativo.Texto;
            notaCreditoCliente.FechaEmision = dtpFechaEmision.Value;
            notaCreditoCliente.IdTipoMoneda = cboMoneda.Valor;
            notaCreditoCliente.MontoValorCambio = nudValorCambio.Value;
            notaCreditoCliente.IdTipoNotaCredito = cboTipoNotaCredito.Valor;
            notaCreditoCliente.Motivo = txtMotivoNotaCredito.Texto;
            notaCreditoCliente.MontoBaseImponible = nudMontoBaseImponible.Value;
            // The stored rate is the current Variables.IGV, the same one CalcularTotal used for
            // the amounts above.
            notaCreditoCliente.PorcentajeIGV = Variables.IGV;
            notaCreditoCliente.MontoTotalIGV = nudMontoIgv.Value;
            notaCreditoCliente.MontoTotal = nudMontoTotal.Value;
            // The amount in words is built from the N2 text of the total, for example 23.6 as
            // "23.60".
            notaCreditoCliente.MontoTotalLetras = Numero.ConvertirAImporteLetras(notaCreditoCliente.MontoTotal.ToString("N2"));
            // Observacion is set to an empty string on every save.
            notaCreditoCliente.Observacion = "";
            // Every new note starts in the PENDIENTE exchange state.
            notaCreditoCliente.IdTipoEstadoCanje = Variables.tipos.First(t => t.Grupo == "ESTADO_CANJE" && t.Nombre == "PENDIENTE").IdTipo;

            try
            {
                // Everything from the note insert to the entry guide shares this transaction on
                // the default connection.
                bravonorDbConnections.DefaultConnection.IniciarTransaccion();

                // The note is written first. Any later failure reaches the catch, which rolls it
                // back together with the sale updates.
                notaCreditoCliente.Guardar();

                string sql = string.Empty;

                // Each grid row lowers the remaining creditable quantity of its sale line, found
                // by IdVenta and ItemVenta. For example, a balance of 5 with 2 returned leaves 3.
                // Concept rows carry an empty IdVenta and ItemVenta 0.
                foreach (DataGridViewRow dgvr in dtgDetalle.Rows)
                {
                    // String values go through EscaparSql. Quantity and item are converted to
                    // numbers first, so they reach the text in numeric form.
                    sql = string.Format("UPDATE VentaDetalle SET IdTipoAfectadoNotaCredito='{0}',SaldoAfectadoNotaCredito=SaldoAfectadoNotaCredito-{1} WHERE IdVenta='{2}' AND Item='{3}'",
                        esDevolucionItem ? IdTipoAfectadoNotaCreditoParcial : IdTipoAfectadoNotaCreditoTotal, Convert.ToDecimal(dgvr.Cells["Cantidad"].Value.ToString()), EscaparSql(dgvr.Cells["IdVenta"].Value.ToString()), Convert.ToInt32(dgvr.Cells["ItemVenta"].Value));

                    // When esDevolucionItem is false, every row, concept rows included, is marked
                    // TOTAL however much of its balance remains.
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(sql);
                }

                // The sale header gets the same PARCIAL or TOTAL mark that its lines received
                // above.
                sql = string.Format("UPDATE Venta SET IdTipoAfectadoNotaCredito='{0}' WHERE IdVenta = '{1}'", esDevolucionItem ? IdTipoAfectadoNotaCreditoParcial : IdTipoAfectadoNotaCreditoTotal, EscaparSql(venta.IdVenta));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(sql);

                // Stock goes back only for item-based returns. The entry guide is saved in the
                // same transaction, so a rollback discards it together with the note.
                if (esDevolucion)
                    CrearGuiaEntrada();

                // Printing and the electronic document come after the commit, so they work from a
                // note that is already stored.
                bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();

                Impresoras impresoras = new Impresoras();
                // The printer comes from the IdImpresora of the chosen comprobante row.
                // impresoras[0] throws if no printer matches.
                impresoras.Buscar(new FiltroImpresora() { IdImpresora = ((DataRowView)cboTipoComprobante.SelectedItem).Row["IdImpresora"].ToString() });

                // The electronic document gets the note id, the printer's network address, the
                // fixed value "STAR" and the printer's serial number. The ticket below reuses the
                // same values.
                Winforms.Comun.FacturacionElectronica efactura = new Winforms.Comun.FacturacionElectronica();
                efactura.GenerarNotaCreditoCPE(notaCreditoCliente.IdNotaCreditoCliente, impresoras[0].DireccionRed, "STAR", impresoras[0].NumeroSerie);

                // The question's default is the second button.
                if (BRAVONORKryptonMessageBox.Pregunta("Desea imprimir documento", string.Empty, MessageBoxDefaultButton.Button2))
                {
                    BRAVONOR.FE.Api.FormatoImpreso.Ticketera ticketera = new BRAVONOR.FE.Api.FormatoImpreso.Ticketera();
                    // The ticket is built from the stored note by id, with 0 as the last argument,
                    // and Imprime then sends it.
                    ticketera.Factura(notaCreditoCliente.IdNotaCreditoCliente, impresoras[0].DireccionRed, "STAR", impresoras[0].NumeroSerie, 0);
                    ticketera.Imprime();
                }
            }
            catch (Exception ex)
            {
                // Only a transaction still open is rolled back; after the commit the saved record stays.
                if (bravonorDbConnections.DefaultConnection.ExisteTransaccion) bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                // Errors from before or after the commit end here and are not rethrown.
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so a'b becomes a''b. Null
        /// becomes an empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Books the returned items into the selected warehouse as a return entry. It needs
        /// LlenarDetalle and notaCreditoCliente.Guardar to have run first, because it reads
        /// Detalles and the note id.
        /// </summary>
        private void CrearGuiaEntrada()
        {
            // The guide copies the note's company, user, local, warehouse and date, and carries
            // the note id as its link.
            Entrada entrada = new Entrada();

            entrada.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            entrada.IdUsuario = Variables.usuarioConectado.IdUsuario;
            entrada.IdLocal = cboLocal.Valor;
            entrada.IdAlmacen = cboAlmacen.Valor;
            // FirstOrDefault(...).IdTipo throws NullReferenceException when the catalog entry is
            // missing, and that rolls back the whole save.
            entrada.IdTipoComprobante = Variables.tipos.FirstOrDefault(t => t.Grupo == "TIPO_COMPROBANTE_ENTRADA" && t.Nombre == "GUIA ENTRADA").IdTipo;

            // The local is read again from the database. First throws when that local has no
            // series for the guide type, and that rolls back the whole save.
            Locales locales = new Locales();
            locales.Buscar(new FiltroLocal { IdLocal = entrada.IdLocal });
            LocalComprobante comprobante = locales[0].Comprobantes.First(l => l.IdTipoComprobante == entrada.IdTipoComprobante);
            entrada.Serie = comprobante.Serie;
            // The current correlative of the local is read here, not advanced.
            entrada.Correlativo = comprobante.CorrelativoActual.ToString();

            entrada.IdTipoOperacionSunat = Variables.tipos.FirstOrDefault(t => t.Grupo == "TIPO_OPERACION_SUNAT_ENTRADA" && t.Nombre == "DEVOLUCIÓN").IdTipo;
            entrada.Fecha = dtpFechaEmision.Value;
            entrada.IdNotaCreditoCliente = notaCreditoCliente.IdNotaCreditoCliente;
            entrada.IdPersona = notaCreditoCliente.IdPersonaCliente;
            // For serie 0001 and correlativo 00000012 the text is "Devolucion Nota de Credito
            // 0001-00000012".
            entrada.Observacion = string.Format("Devolucion Nota de Credito {0}-{1}", txtSerie.Texto, txtCorrelativo.Texto);
            entrada.Detalles = new EntradaDetalles();

            // Each note line becomes one entry line with the same article and quantity and Item 0.
            // The entry carries no prices.
            foreach (NotaCreditoClienteDetalle detalle in notaCreditoCliente.Detalles)
            {
                entrada.Detalles.Agregar(new EntradaDetalle
                {
                    Item = 0,
                    IdArticulo = detalle.IdArticulo,
                    Cantidad = detalle.Cantidad
                });
            }
            // The guide is saved before Guardar commits, so a failure here lands in Guardar's
            // catch.
            entrada.Guardar();
        }

        /// <summary>
        /// Rebuilds Detalles from scratch on each call, so removed grid rows never reach the save.
        /// Rows with a blank IdArticulo are skipped. A null cell or unparsable text throws before
        /// the transaction starts.
        /// </summary>
        private void LlenarDetalle()
        {
            // The new collection is created with the note's current id.
            notaCreditoCliente.Detalles = new NotaCreditoClienteDetalles(notaCreditoCliente.IdNotaCreditoCliente);
            foreach (DataGridViewRow rowC in dtgDetalle.Rows)
            {
                if (!rowC.IsNewRow)
                {
                    if (!string.IsNullOrWhiteSpace(rowC.Cells["IdArticulo"].Value.ToString()))
                    {
                        // Concept rows reach this point with IdArticulo "0", an empty IdVenta and
                        // ItemVenta 0.
                        notaCreditoCliente.Detalles.Agregar(new NotaCreditoClienteDetalle
                        {
                            Item = Convert.ToInt32(rowC.Cells["Item"].Value.ToString()),
                            IdArticulo = rowC.Cells["IdArticulo"].Value.ToString(),
                            CodigoAfectacion = rowC.Cells["CodigoAfectacion"].Value.ToString(),
                            Cantidad = Convert.ToDecimal(rowC.Cells["Cantidad"].Value.ToString()),
                            ValorCompraUnitario = Convert.ToDecimal(rowC.Cells["ValorCompraUnitario"].Value.ToString()),
                            PrecioCompraUnitario = Convert.ToDecimal(rowC.Cells["PrecioCompraUnitario"].Value.ToString()),
                            ValorVentaUnitario = Convert.ToDecimal(rowC.Cells["ValorVentaUnitario"].Value.ToString()),
                            PrecioVentaUnitario = Convert.ToDecimal(rowC.Cells["PrecioVentaUnitario"].Value.ToString()),
                            ValorVentaTotal = Convert.ToDecimal(rowC.Cells["ValorVentaTotal"].Value.ToString()),
                            ValorIGVTotal = Convert.ToDecimal(rowC.Cells["ValorIGVTotal"].Value.ToString()),
                            Importe = Convert.ToDecimal(rowC.Cells["Importe"].Value.ToString()),
                            Utilidad = Convert.ToDecimal(rowC.Cells["Utilidad"].Value.ToString()),
                            IdVenta = rowC.Cells["IdVenta"].Value.ToString(),
                            ItemVenta = Convert.ToInt32(rowC.Cells["ItemVenta"].Value.ToString()),
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. That failure shows a warning,
        /// focuses the control at fault and returns false, so Guardar saves nothing.
        /// </summary>
        private bool DatosValidos()
        {
            // Serie and correlativo are disabled in the designer and come from the comprobante
            // combo, so they are blank only when that series row has none.
            if (string.IsNullOrWhiteSpace(txtSerie.Texto))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba serie de comprobante");
                txtSerie.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }
            // Only the text is checked here, not cliente itself. The load and sale-search buttons
            // also require cliente.IdPersona.
            if (string.IsNullOrWhiteSpace(txtCliente.Texto))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Cliente");
                txtCliente.Focus();
                return false;
            }
            // OtroCodigo of the selected type row holds the SUNAT code. Types 02 and 03 are
            // refused once more than 15 whole days have passed between the sale's emission and
            // server time. TimeSpan.Days truncates, so 15 days and 23 hours still passes.
            if ((((DataRowView)cboTipoNotaCredito.SelectedItem).Row["OtroCodigo"].ToString() == "02" || ((DataRowView)cboTipoNotaCredito.SelectedItem).Row["OtroCodigo"].ToString() == "03") && (bravonorDbConnections.DefaultConnection.FechaHoraServidor - venta.FechaEmision).Days > 15)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("Nota de credito de tipo {0} solo puede ser emitida antes de los 15 dias posteriores a su emision. \n Documento:{1} Fecha Emision: {2}", cboTipoNotaCredito.Text, txtDocumentosAfectados.Texto, venta.FechaEmision.ToString()));
                cboTipoNotaCredito.Focus();
                return false;
            }
            // RowCount can include the new-row placeholder, so non-new rows are counted separately
            // below.
            if (dtgDetalle.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            // This counts real rows. With AllowUserToAddRows off after IniciarDatos, it equals
            // RowCount.
            int cont = 0;
            foreach (DataGridViewRow dgvr in dtgDetalle.Rows)
            {
                if (!dgvr.IsNewRow)
                    cont += 1;
            }
            if (cont == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }

            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                if (!row.IsNewRow)
                {
                    // A zero quantity stops the save and moves the current cell to that quantity.
                    if (Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString()) == 0)
                    {
                        dtgDetalle.CurrentCell = row.Cells["Cantidad"];
                        BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("Ingrese cantidad de {0} {1}", row.Cells["CodigoInterno"].Value.ToString(), row.Cells["Nombre"].Value.ToString()));
                        return false;
                    }

                }
            }

            // Reached only when serie, correlativo, client, the 15-day rule, at least one row and
            // every quantity have passed.
            return true;
        }

        /// <summary>
        /// Takes the DOLARES selling rate for the emission date. When no rate exists, the previous
        /// value stays.
        /// </summary>
        private void ObtenerTipoCambio()
        {
            Tipos monedas = new Tipos();
            // The DOLARES type is looked up by name on each call, so the rate loaded is always the
            // dollar one, whatever currency is selected.
            monedas.Buscar(new FiltroTipo { Grupo = "MONEDA", Nombre = "DOLARES" });

            if (monedas.Count > 0)
            {
                TiposCambio tiposCambio = new TiposCambio();
                // Start and end are the same date, so only a rate registered for that day matches,
                // and the first one found is used.
                tiposCambio.Buscar(new FiltroTipocambio { IdTipoMoneda = monedas[0].IdTipo, FechaInicio = dtpFechaEmision.Valor, FechaFin = dtpFechaEmision.Valor });
                if (tiposCambio.Count > 0)
                {
                    nudValorCambio.Value = tiposCambio[0].ValorVenta;
                }
            }
        }
        /// <summary>
        /// One file per second of server time. hh is the 12-hour hour.
        /// </summary>
        public void GrabarDataTemporal()
        {
            // An empty grid writes nothing.
            if (dtgDetalle.RowCount > 0)
            {
                // Files go to Variables.rutaTemporal, named NC_ plus the time stamp. That is the
                // folder where btnRecuperar_Click opens its file dialog.
                dtgDetalle.GrabarDataEnXML(string.Format("{0}{1}_{2}.xml", Variables.rutaTemporal, "NC", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("dd_MM_yyyy_hh_mm_ss")));
            }
        }
        /// <summary>
        /// Maps the SUNAT note code to a loading mode. Codes 01, 02, 03 and 06 lock the grid and
        /// block row removal. Code 07 marks the credit as PARCIAL in Guardar. Code 05 loads items
        /// with both flags cleared. Codes 04 and 08 to 12 load one concept line.
        /// </summary>
        private void AgregarDetalle()
        {
            // The cast to DataRowView matches the catalog table bound to this combo, as in
            // DatosValidos.
            string codigoSunat = ((DataRowView)cboTipoNotaCredito.SelectedItem).Row["OtroCodigo"].ToString();
            // Any earlier lines are discarded, so pressing the button again reloads from the sale.
            dtgDetalle.Rows.Clear();
            // Both flags start cleared, so a mode picked before on this form does not carry over.
            esDevolucionTotal = esDevolucionItem = false;

            switch (codigoSunat)
            {
                case "01":
                case "02":
                case "03":
                case "06":
                    esDevolucionTotal = true;
                    break;
                case "07":
                    esDevolucionItem = true;
                    break;
                default:
                    // The default branch repeats the reset above, so any code other than 01 to 03,
                    // 06 and 07 leaves both flags false.
                    esDevolucionTotal = false;
                    break;
            }

            // ReadOnly covers the whole grid, so on full returns quantities, prices and amounts
            // cannot be edited either.
            dtgDetalle.ReadOnly = esDevolucionTotal;


            // A code listed in neither group loads no lines, so the grid stays empty and the
            // totals drop to zero.
            switch (codigoSunat)
            {
                case "01":
                case "02":
                case "03":
                case "05":
                case "06":
                case "07":
                    AgregarArticulosPorDevolucion();
                    break;
                case "04":
                case "08":
                case "09":
                case "10":
                case "11":
                case "12":
                    AgregarConcepto(codigoSunat);
                    break;
            }
            // Mode C sets each loaded row's Importe to its unit price times the loaded quantity,
            // so a balance of 2 at 11.80 gives 23.60. It then writes the snapshot.
            CalcularTotal("C");
        }

        /// <summary>
        /// Lists only sale lines that still have a creditable balance and are already marked
        /// PARCIAL. Quantity starts at that balance. CantidadDocumento keeps that balance too and
        /// PrecioVentaDocumento the sold unit price, and CellEndEdit uses both as caps.
        /// </summary>
        private void AgregarArticulosPorDevolucion()
        {
            // This is set for every item-based code, so Guardar books stock back for codes 01 to
            // 03, 05, 06 and 07 alike.
            esDevolucion = true;
            // When no sale line qualifies, the grid stays empty and DatosValidos refuses to save.
            foreach (VentaDetalle item in venta.Detalles)
            {
                if (item.SaldoAfectadoNotaCredito > 0 && item.IdTipoAfectadoNotaCredito==IdTipoAfectadoNotaCreditoParcial)
                {
                    // Values are positional and must follow the designer column order, from Item
                    // through ItemVenta.
                    dtgDetalle.Rows.Add(0, item.IdArticulo, item.Articulo.CodigoInterno, item.Articulo.NombreCorto, item.CodigoAfectacion, 0,
                        item.SaldoAfectadoNotaCredito, item.ValorCompraUnitario, item.PrecioCompraUnitario,
                        item.ValorVentaUnitario, item.PrecioVentaUnitario, item.ValorVentaTotal, item.ValorIGVTotal, item.Importe, item.Utilidad, Resources.Cancel_16x16,
                        item.PrecioVentaUnitario, item.SaldoAfectadoNotaCredito, item.IdVenta, item.Item);
                }

            }
        }

        /// <summary>
        /// Collapses the whole sale into one line of quantity 1. Unit fields are summed as unit ×
        /// quantity. For example, lines of 11.80 × 2 and 5.90 × 1 give a unit price of 29.50.
        /// </summary>
        private void AgregarConcepto(string codigoSunat)
        {
            decimal vlrCompraUnitario = 0;
            decimal prcCompraUnitario = 0;
            decimal vlrVentaUnitario = 0;
            // AgregarDetalle recalculates afterwards in mode C, so the row's Importe becomes the
            // summed unit price times 1. With lines of 11.80 × 2 and 5.90 × 1 that is 29.50, which
            // matches the summed importes only when each line's Importe is its price times its
            // quantity.
            decimal prcVentaUnitario = 0;
            decimal vlrVentaTotal = 0;
            decimal vlrIgvTotal = 0;
            decimal importe = 0;
            decimal utilidad = 0;
            // Concept notes return no stock, so Guardar creates no entry guide.
            esDevolucion = false;
            // A sale with no lines yields one concept row in which every amount is 0.
            foreach (VentaDetalle item in venta.Detalles)
            {
                vlrCompraUnitario += item.ValorCompraUnitario * item.Cantidad;
                prcCompraUnitario += item.PrecioCompraUnitario * item.Cantidad;
                vlrVentaUnitario += item.ValorVentaUnitario * item.Cantidad;
                prcVentaUnitario += item.PrecioVentaUnitario * item.Cantidad;
                // These totals are already per line, so they are summed without multiplying.
                vlrVentaTotal += item.ValorVentaTotal;
                vlrIgvTotal += item.ValorIGVTotal;
                importe += item.Importe;
                utilidad += item.Utilidad;
            }

            // IdArticulo is 0, not blank, so LlenarDetalle keeps this row. The SUNAT code fills
            // the Codigo column, the importe becomes the price cap, and the cap quantity is 1.
            dtgDetalle.Rows.Add(0, 0, codigoSunat, cboTipoNotaCredito.Text, "10", 0, 1,
                vlrCompraUnitario, prcCompraUnitario, vlrVentaUnitario, prcVentaUnitario, vlrVentaTotal, vlrIgvTotal,
                importe, utilidad, Resources.Cancel_16x16, importe, 1, string.Empty, 0);
        }
        #endregion

        #region Eventos de Controles
        /// <summary>
        /// A new type invalidates the loaded lines, so they must be loaded again with Agregar
        /// Articulos.
        /// </summary>
        private void cboTipoNotaCredito_SelectedIndexChanged(object sender, EventArgs e)
        {
            // esDevolucionTotal and the grid's ReadOnly keep their last values until
            // AgregarDetalle runs again.
            esDevolucion = false;
            dtgDetalle.Rows.Clear();
        }

        /// <summary>
        /// Fills a row that the grid adds by itself. It gets Item 0, a blank IdArticulo that
        /// LlenarDetalle and cboAlmacen_SelectedIndexChanged skip, and the remove icon.
        /// </summary>
        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            e.Row.Cells["QuitarDetalle"].Value = Resources.Cancel_16x16;
        }

        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks when no row is selected are ignored.
            if (!dtgDetalle.ExisteFilaSeleccionada()) { return; }

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                // Lines cannot be removed from full-return notes.
                if (!esDevolucionTotal)
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el articulo {0} {1}", dtgDetalle.ValorColumna("CodigoInterno"), dtgDetalle.ValorColumna("Nombre")), "", MessageBoxDefaultButton.Button1))
                    {
                        // The row removed is the clicked one, while the question names the current
                        // row's values through ValorColumna.
                        dtgDetalle.Rows.RemoveAt(e.RowIndex);
                        // Mode C recomputes every remaining row and the header, and writes a new
                        // snapshot.
                        CalcularTotal("C");
                    }
            }
        }

        /// <summary>
        /// Tab runs the search, using the typed text for the name and both surnames at once.
        /// Exactly one match is taken directly; otherwise the search dialog opens.
        /// </summary>
        private void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                Personas personas = new Personas();
                personas.Buscar(new FiltroPersona
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtCliente.Texto,
                    ApellidoPaterno = txtCliente.Texto,
                    ApellidoMaterno = txtCliente.Texto,
                    EsCliente = "S"
                });
                if (personas.Count == 1)
                {
                    cliente = personas[0];
                    // Both cliente and the note's IdPersonaCliente are set. btnRecuperar_Click and
                    // dtgDetalle_CellMouseClick test the latter, and the load and sale-search
                    // buttons test the former.
                    notaCreditoCliente.IdPersonaCliente = cliente.IdPersona;
                    // For RUC documents only Nombre is shown; for others the name and surnames are
                    // joined.
                    txtCliente.Text = cliente.TipoDocumento.Nombre == "RUC" ? cliente.Nombre : string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno);
                }
                else
                {
                    // With zero matches or several, the search dialog opens with the typed text.
                    frmBusquedaPersona frm = new frmBusquedaPersona(txtCliente.Texto, Variables.TipoPersona.Cliente);
                    frm.ShowDialog();
                    // When the dialog returns no persona, the previous client and the typed text
                    // stay as they were.
                    if (frm.persona != null)
                    {
                        cliente = frm.persona;
                        notaCreditoCliente.IdPersonaCliente = cliente.IdPersona;
                        txtCliente.Text = cliente.TipoDocumento.Nombre == "RUC" ? cliente.Nombre : string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno);
                    }
                    frm.Dispose();
                }
            }
        }


        /// <summary>
        /// Suggestions are attached only for the Nombre column, and the list is queried again each
        /// time its editor appears.
        /// </summary>
        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                // Editors that are not a TextBox get no suggestions.
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    tb.AutoCompleteCustomSource = AutoCompleteLoad();
                    tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }

        /// <summary>
        /// Loads short names of articles stocked in the selected warehouse for the company. The
        /// LEFT JOIN on price filters nothing, and none of its columns are selected.
        /// </summary>
        private AutoCompleteStringCollection AutoCompleteLoad()
        {
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            string query = string.Format("SELECT A.NombreCorto Nombre " +
                "FROM Articulo A INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo " +
                "INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen " +
                "LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal AND AP.IdTipoPrecio = '{0}' " +
                "WHERE AA.IdAlmacen = '{1}' AND A.IdEmpresa = '{2}'", EscaparSql(notaCreditoCliente.Cliente.IdTipoPrecio), EscaparSql(cboAlmacen.Valor), EscaparSql(Variables.empresaConectada.IdEmpresa));

            DataTable dtVendor = bravonorDbConnections.DefaultConnection.ObtenerDataTable(query);

            // Each returned row adds its Nombre as it comes, duplicates included.
            foreach (DataRow dr in dtVendor.Rows) source.Add(dr["Nombre"].ToString());
            return source;
        }

        /// <summary>
        /// Edits are capped by the sale values kept on the row, and then totals are recalculated in
        /// the matching mode.
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits on rows with a blank IdArticulo stay as typed, and totals are not
            // recalculated. Concept rows pass this check because their IdArticulo is 0.
            if (!string.IsNullOrWhiteSpace(dtgDetalle.ValorColumna("IdArticulo")))
            {
                if (dtgDetalle.Columns[e.ColumnIndex].Name == "Cantidad")
                {
                    // A quantity above what is left to credit is reset to that balance.
                    if (Convert.ToDecimal(dtgDetalle.CurrentCell.Value.ToString()) > Convert.ToDecimal(dtgDetalle["CantidadDocumento", e.RowIndex].Value.ToString()))
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("La cantidad maxima a devolver es {0}", dtgDetalle.ValorColumna("CantidadDocumento")));
                        dtgDetalle.CurrentCell.Value = dtgDetalle.ValorColumna("CantidadDocumento");
                    }

                    CalcularTotal("C");
                }

                if (dtgDetalle.Columns[e.ColumnIndex].Name == "PrecioVentaUnitario")
                {
                    if (Convert.ToDecimal(dtgDetalle.CurrentCell.Value.ToString()) > Convert.ToDecimal(dtgDetalle["ValorVentaDocumento", e.RowIndex].Value.ToString()))
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("El precio venta maximo a descontar es {0}", dtgDetalle.ValorColumna("PrecioVentaDocumento")));
                        dtgDetalle.CurrentCell.Value = dtgDetalle.ValorColumna("PrecioVentaDocumento");
                    }

                    // Mode U recomputes Importe from the new price and the row's quantity.
                    CalcularTotal("U");
                }

                if (dtgDetalle.Columns[e.ColumnIndex].Name == "Importe")
                {
                    // Se cambia el importe
                    decimal importeDocumentoVenta = Convert.ToDecimal(dtgDetalle["PrecioVentaDocumento", e.RowIndex].Value.ToString()) * Convert.ToDecimal(dtgDetalle["Cantidad", e.RowIndex].Value.ToString());

                    if (Convert.ToDecimal(dtgDetalle.CurrentCell.Value.ToString()) > importeDocumentoVenta)
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("El importe maximo a descontar es {0}", importeDocumentoVenta));
                        dtgDetalle.CurrentCell.Value = importeDocumentoVenta;
                    }

                    // Mode T derives each row's unit price from its Importe, so 23.60 over 2 gives
                    // 11.80.
                    CalcularTotal("T");
                }
            }
        }

        /// <summary>
        /// Pads to 8 digits, so "12" becomes "00000012".
        /// </summary>
        private void txtCorrelativo_Leave(object sender, EventArgs e)
        {
            txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }

        /// <summary>
        /// Pads to 4 characters, so "1" becomes "0001".
        /// </summary>
        private void txtSerie_Leave(object sender, EventArgs e)
        {
            txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }

        /// <summary>
        /// A new comprobante type brings its own serie and next correlative. The affected sale and
        /// its lines are dropped and must be picked again.
        /// </summary>
        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both values come from the series row of the comprobante table loaded in
            // IniciarDatos.
            txtSerie.Text = ((DataRowView)cboTipoComprobante.SelectedItem)["Serie"].ToString();
            txtCorrelativo.Text = ((DataRowView)cboTipoComprobante.SelectedItem)["CorrelativoActual"].ToString();

            // Limpia Detalle y Venta
            dtgDetalle.Rows.Clear();
            // With an empty Venta, btnAgregarArticulos_Click asks for a sale again before it loads
            // lines.
            venta = new Venta();
        }

        /// <summary>
        /// Replacing the data source reselects a warehouse, which runs the stock refresh in
        /// cboAlmacen_SelectedIndexChanged.
        /// </summary>
        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the user's warehouses that belong to the chosen local are offered.
            cboAlmacen.DataSource = Variables.almacenesUsuario.Where(au => au.IdLocal == cboLocal.Valor).ToList();
            cboAlmacen.ValueMember = "IdAlmacen";
            cboAlmacen.DisplayMember = "Nombre";
        }

        private void dtgDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre")
            {
                if (e.Value != null)
                {
                    // Only the display is uppercased; the cell value keeps its case.
                    e.Value = e.Value.ToString().ToUpper();
                    // FormattingApplied tells the grid that the value needs no further formatting.
                    e.FormattingApplied = true;
                }
            }
        }

        private void cboMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CalcularTotal does not use the currency, so this only reruns the calculation and
            // writes a new snapshot.
            CalcularTotal("C");
        }

        /// <summary>
        /// The rate depends on the date, so it is read again before recalculating.
        /// </summary>
        private void dtpFechaEmision_ValueChanged(object sender, EventArgs e)
        {
            // The rate is read first so that the new date is used, and the totals are recalculated
            // after it.
            ObtenerTipoCambio();
            CalcularTotal("C");
        }

        /// <summary>
        /// Refreshes stock per row for the new warehouse. A missing warehouse link counts as 0, and
        /// zero stock is drawn in red.
        /// </summary>
        private void cboAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each row with an article runs its own stock query against the new warehouse.
            foreach (DataGridViewRow dgvr in dtgDetalle.Rows)
            {
                // The null check comes first because ToString on a null cell would throw.
                if (dgvr.Cells["IdArticulo"].Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(dgvr.Cells["IdArticulo"].Value.ToString()))
                    {
                        AlmacenArticulos almacenArticulos = new AlmacenArticulos();
                        almacenArticulos.Buscar(new FiltroAlmacenArticulo
                        {
                            IdEmpresa = Variables.empresaConectada.IdEmpresa,
                            IdAlmacen = cboAlmacen.Valor,
                            IdArticulo = dgvr.Cells["IdArticulo"].Value.ToString()
                        });
                        dgvr.Cells["Stock"].Value = almacenArticulos.Count > 0 ? almacenArticulos[0].StockDisponible : 0;
                        // Colour is set per cell, so only rows with exactly zero stock turn red
                        // and the others go back to black.
                        dgvr.Cells["Stock"].Style.ForeColor = Convert.ToDecimal(dgvr.Cells["Stock"].Value.ToString()) == 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Needs a client. The grid is cleared even when no file is chosen. Rows loaded from XML
        /// get the remove icon set again.
        /// </summary>
        private void btnRecuperar_Click(object sender, EventArgs e)
        {
            // The client is read from the note's IdPersonaCliente, which the client search sets.
            if (!string.IsNullOrWhiteSpace(notaCreditoCliente.IdPersonaCliente))
            {
                dtgDetalle.Rows.Clear();

                string rutaArchivo = Archivo.SeleccionarArchivo("Archivo XML |*.xml", "Seleccionar Archivo", Variables.rutaTemporal);

                if (!string.IsNullOrWhiteSpace(rutaArchivo))
                {
                    // Rows come back from the file as stored, with no recalculation.
                    dtgDetalle.CargarDataDesdeXML(rutaArchivo);
                }

                foreach (DataGridViewRow dgvr in dtgDetalle.Rows)
                {
                    dgvr.Cells["QuitarDetalle"].Value = Resources.Cancel_16x16;
                }
            }
            else
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe elegir Cliente.");
            }
        }

        private void dtgDetalle_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            // This only warns; the click still goes through.
            if (string.IsNullOrEmpty(notaCreditoCliente.IdPersonaCliente))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe elegir primero al cliente.");
                txtCliente.Focus();
            }
        }

        /// <summary>
        /// The affected sale type is taken from the note's serie: "FC" at the start means FACTURA,
        /// anything else BOLETA. Substring throws when the serie is shorter than 2 characters.
        /// </summary>
        private void btnBuscarComprobante_Click(object sender, EventArgs e)
        {
            // Both the chosen client and the visible text are required.
            if (!string.IsNullOrWhiteSpace(cliente.IdPersona) && !string.IsNullOrWhiteSpace(txtCliente.Texto))
            {
                string tipoDocumentoAfectado = txtSerie.Texto.Substring(0, 2) == "FC" ? "FACTURA" : "BOLETA";
                // First throws when the catalog lacks that sale type, before the dialog opens.
                string idTipoComprobante = Variables.tipos.First(c => c.Grupo == "TIPO_COMPROBANTE_VENTA" && c.Nombre == tipoDocumentoAfectado).IdTipo;
                frmBusquedaVenta frm = new frmBusquedaVenta(cliente, idTipoComprobante);
                frm.ShowDialog();

                // An empty IdVenta means no sale was picked, and the current sale, lines and
                // documents stay as they were.
                if (!string.IsNullOrWhiteSpace(frm.venta.IdVenta))
                {
                    venta = frm.venta;
                    // The box now shows this one document, replacing anything CargarEntidad
                    // appended.
                    txtDocumentosAfectados.Text = venta.NumeroComprobante;

                    notaCreditoCliente.Documentos = new NotaCreditoClienteDocumentos();
                    // The note is always linked to exactly one sale, replacing any earlier pick.
                    notaCreditoCliente.Documentos.Agregar(new NotaCreditoClienteDocumento { IdVenta = venta.IdVenta });

                    // Currency, local and warehouse follow the sale. The old lines are cleared
                    // because they belonged to the previous sale.
                    cboMoneda.SelectedValue = venta.IdTipoMoneda;
                    cboLocal.SelectedValue = venta.IdLocal;
                    // The warehouse is set after the local for the same reason as in
                    // CargarEntidad.
                    cboAlmacen.SelectedValue = venta.IdAlmacen;

                    dtgDetalle.Rows.Clear();
                }
                // The dialog is disposed whether or not a sale was picked.
                frm.Dispose();
            }
            else
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione Cliente");
                txtCliente.Focus();
            }
        }

        /// <summary>
        /// Lines load only once a client and a sale are chosen. Without a sale the search opens,
        /// and the button must be pressed again afterwards.
        /// </summary>
        private void btnAgregarArticulos_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cliente.IdPersona) || string.IsNullOrWhiteSpace(txtCliente.Texto))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione Cliente");
                txtCliente.Focus();
            }
            else if (string.IsNullOrWhiteSpace(venta.IdVenta))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione Venta");
                // The handler ignores its arguments, so nulls are passed. After the search the
                // user presses Agregar Articulos again.
                btnBuscarComprobante_Click(null, null);
            }
            else
                AgregarDetalle();
        }
        #endregion

        #region Diseñador
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbTotales;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoBaseImponible;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoTotal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoIgv;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblIgv;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCliente;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorrelativo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudValorCambio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMoneda;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtMotivoNotaCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoNotaCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumentosAfectados;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnBuscarComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarArticulos;
        /// <summary>
        /// Item is hidden, and AgregarArticulosPorDevolucion and AgregarConcepto put 0 in it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoAfectacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorCompraUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCompraUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorIGVTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Utilidad;
        private System.Windows.Forms.DataGridViewImageColumn QuitarDetalle;
        /// <summary>
        /// Price cap for edits. AgregarArticulosPorDevolucion puts the sold unit price here,
        /// AgregarConcepto the summed importe and CargarEntidad ValorVentaUnitario.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaDocumento;
        /// <summary>
        /// Quantity cap read by CellEndEdit. It is not marked ReadOnly in the designer.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadDocumento;
        /// <summary>
        /// IdVenta and ItemVenta are hidden keys that Guardar uses to find the sale line whose
        /// balance it lowers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IdVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemVenta;
        /// <summary>
        /// Holds designer components, which Dispose releases when the container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here is the positional order that the Rows.Add calls in
        /// CargarEntidad, AgregarArticulosPorDevolucion and AgregarConcepto depend on, so adding or
        /// moving a column shifts every value after it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroNotaCreditoCliente));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kgrbTotales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudMontoBaseImponible = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoTotal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudMontoIgv = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.lblIgv = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnAgregarArticulos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtDocumentosAfectados = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnBuscarComprobante = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.txtMotivoNotaCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoNotaCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.nudValorCambio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.cboMoneda = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoAfectacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.ValorCompraUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCompraUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorIGVTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Utilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.PrecioVentaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
            this.kgrbArticulos.Panel.SuspendLayout();
            this.kgrbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales.Panel)).BeginInit();
            this.kgrbTotales.Panel.SuspendLayout();
            this.kgrbTotales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).BeginInit();
            this.kgrbDatosGenerales.Panel.SuspendLayout();
            this.kgrbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoNotaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Nota de Credito";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(938, 518);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(938, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(938, 518);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbArticulos);
            this.kpgDatos.Controls.Add(this.kgrbTotales);
            this.kpgDatos.Controls.Add(this.kgrbDatosGenerales);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(936, 486);
            this.kpgDatos.Text = "Nota de Credito";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "D85D6672B3EA4CA45FA464922F693194";
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 173);
            this.kgrbArticulos.Name = "kgrbArticulos";
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(936, 213);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbArticulos.TabIndex = 52;
            this.kgrbArticulos.Values.Description = "Items: {0}";
            this.kgrbArticulos.Values.Heading = "Articulos";
            this.kgrbArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            // 
            // dtgDetalle
            // 
            this.dtgDetalle.AllowUserToAddRows = false;
            this.dtgDetalle.AllowUserToDeleteRows = false;
            this.dtgDetalle.AllowUserToOrderColumns = true;
            this.dtgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.IdArticulo,
            this.CodigoInterno,
            this.Nombre,
            this.CodigoAfectacion,
            this.Stock,
            this.Cantidad,
            this.ValorCompraUnitario,
            this.PrecioCompraUnitario,
            this.ValorVentaUnitario,
            this.PrecioVentaUnitario,
            this.ValorVentaTotal,
            this.ValorIGVTotal,
            this.Importe,
            this.Utilidad,
            this.QuitarDetalle,
            this.PrecioVentaDocumento,
            this.CantidadDocumento,
            this.IdVenta,
            this.ItemVenta});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(932, 189);
            this.dtgDetalle.TabIndex = 0;
            this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
            this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
            this.dtgDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgDetalle_CellFormatting);
            this.dtgDetalle.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgDetalle_CellMouseClick);
            this.dtgDetalle.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDetalle_DefaultValuesNeeded);
            this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
            // 
            // kgrbTotales
            // 
            this.kgrbTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kgrbTotales.Location = new System.Drawing.Point(0, 386);
            this.kgrbTotales.Name = "kgrbTotales";
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoBaseImponible);
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoTotal);
            this.kgrbTotales.Panel.Controls.Add(this.nudMontoIgv);
            this.kgrbTotales.Panel.Controls.Add(this.lblIgv);
            this.kgrbTotales.Panel.Controls.Add(this.kryptonLabel11);
            this.kgrbTotales.Panel.Controls.Add(this.kryptonLabel10);
            this.kgrbTotales.Size = new System.Drawing.Size(936, 100);
            this.kgrbTotales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbTotales.TabIndex = 53;
            this.kgrbTotales.Values.Heading = "Totales";
            this.kgrbTotales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOSale_16x16;
            // 
            // nudMontoBaseImponible
            // 
            this.nudMontoBaseImponible.AlwaysActive = false;
            this.nudMontoBaseImponible.DecimalPlaces = 2;
            this.nudMontoBaseImponible.Enabled = false;
            this.nudMontoBaseImponible.Location = new System.Drawing.Point(576, 3);
            this.nudMontoBaseImponible.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoBaseImponible.Name = "nudMontoBaseImponible";
            this.nudMontoBaseImponible.Size = new System.Drawing.Size(123, 22);
            this.nudMontoBaseImponible.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoBaseImponible.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.nudMontoBaseImponible.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoBaseImponible.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoBaseImponible.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoBaseImponible.TabIndex = 40;
            this.nudMontoBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoBaseImponible.ThousandsSeparator = true;
            // 
            // nudMontoTotal
            // 
            this.nudMontoTotal.AlwaysActive = false;
            this.nudMontoTotal.DecimalPlaces = 2;
            this.nudMontoTotal.Enabled = false;
            this.nudMontoTotal.Location = new System.Drawing.Point(576, 52);
            this.nudMontoTotal.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoTotal.Name = "nudMontoTotal";
            this.nudMontoTotal.Size = new System.Drawing.Size(123, 22);
            this.nudMontoTotal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoTotal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.nudMontoTotal.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoTotal.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoTotal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoTotal.TabIndex = 44;
            this.nudMontoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoTotal.ThousandsSeparator = true;
            // 
            // nudMontoIgv
            // 
            this.nudMontoIgv.AlwaysActive = false;
            this.nudMontoIgv.DecimalPlaces = 2;
            this.nudMontoIgv.Enabled = false;
            this.nudMontoIgv.Location = new System.Drawing.Point(576, 27);
            this.nudMontoIgv.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoIgv.Name = "nudMontoIgv";
            this.nudMontoIgv.Size = new System.Drawing.Size(123, 22);
            this.nudMontoIgv.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoIgv.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.nudMontoIgv.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoIgv.StateDisabled.Content.Color1 = System.Drawing.Color.Blue;
            this.nudMontoIgv.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoIgv.TabIndex = 42;
            this.nudMontoIgv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoIgv.ThousandsSeparator = true;
            // 
            // lblIgv
            // 
            this.lblIgv.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lblIgv.Location = new System.Drawing.Point(501, 27);
            this.lblIgv.Name = "lblIgv";
            this.lblIgv.Size = new System.Drawing.Size(68, 22);
            this.lblIgv.TabIndex = 41;
            this.lblIgv.Values.Text = "IGV {0}%";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel11.Location = new System.Drawing.Point(521, 52);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 22);
            this.kryptonLabel11.TabIndex = 43;
            this.kryptonLabel11.Values.Text = "Total";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel10.Location = new System.Drawing.Point(465, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel10.TabIndex = 39;
            this.kryptonLabel10.Values.Text = "Base Imponible";
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            this.kgrbDatosGenerales.Panel.Controls.Add(this.btnAgregarArticulos);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtDocumentosAfectados);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtMotivoNotaCredito);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoNotaCredito);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacen);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel15);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocal);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel9);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCliente);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtSerie);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoComprobante);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaEmision);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCorrelativo);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.nudValorCambio);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboMoneda);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(936, 173);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosGenerales.TabIndex = 51;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // btnAgregarArticulos
            // 
            this.btnAgregarArticulos.Location = new System.Drawing.Point(572, 94);
            this.btnAgregarArticulos.Name = "btnAgregarArticulos";
            this.btnAgregarArticulos.Size = new System.Drawing.Size(127, 25);
            this.btnAgregarArticulos.TabIndex = 62;
            this.btnAgregarArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            this.btnAgregarArticulos.Values.Text = "Agregar Articulos";
            this.btnAgregarArticulos.Click += new System.EventHandler(this.btnAgregarArticulos_Click);
            // 
            // txtDocumentosAfectados
            // 
            this.txtDocumentosAfectados.AlwaysActive = false;
            this.txtDocumentosAfectados.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnBuscarComprobante});
            this.txtDocumentosAfectados.Location = new System.Drawing.Point(108, 74);
            this.txtDocumentosAfectados.MaxLength = 150;
            this.txtDocumentosAfectados.Name = "txtDocumentosAfectados";
            this.txtDocumentosAfectados.Size = new System.Drawing.Size(358, 24);
            this.txtDocumentosAfectados.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDocumentosAfectados.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txtDocumentosAfectados.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumentosAfectados.TabIndex = 61;
            // 
            // btnBuscarComprobante
            // 
            this.btnBuscarComprobante.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.AddFile_16x16;
            this.btnBuscarComprobante.UniqueName = "8D1DE821639C43C81B8B4DBD6EAC1E23";
            this.btnBuscarComprobante.Click += new System.EventHandler(this.btnBuscarComprobante_Click);
            // 
            // txtMotivoNotaCredito
            // 
            this.txtMotivoNotaCredito.AlwaysActive = false;
            this.txtMotivoNotaCredito.Location = new System.Drawing.Point(572, 31);
            this.txtMotivoNotaCredito.Name = "txtMotivoNotaCredito";
            this.txtMotivoNotaCredito.Size = new System.Drawing.Size(334, 60);
            this.txtMotivoNotaCredito.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtMotivoNotaCredito.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txtMotivoNotaCredito.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtMotivoNotaCredito.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtMotivoNotaCredito.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtMotivoNotaCredito.TabIndex = 57;
            this.txtMotivoNotaCredito.Text = "";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(510, 31);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(59, 22);
            this.kryptonLabel7.TabIndex = 56;
            this.kryptonLabel7.Values.Text = "Motivo";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(504, 4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(65, 22);
            this.kryptonLabel6.TabIndex = 54;
            this.kryptonLabel6.Values.Text = "Tipo NC";
            // 
            // cboTipoNotaCredito
            // 
            this.cboTipoNotaCredito.AlwaysActive = false;
            this.cboTipoNotaCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoNotaCredito.DropDownWidth = 121;
            this.cboTipoNotaCredito.Location = new System.Drawing.Point(572, 5);
            this.cboTipoNotaCredito.Name = "cboTipoNotaCredito";
            this.cboTipoNotaCredito.Size = new System.Drawing.Size(334, 21);
            this.cboTipoNotaCredito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoNotaCredito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.cboTipoNotaCredito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoNotaCredito.TabIndex = 55;
            this.cboTipoNotaCredito.SelectedIndexChanged += new System.EventHandler(this.cboTipoNotaCredito_SelectedIndexChanged);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel14.Location = new System.Drawing.Point(501, 120);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel14.TabIndex = 52;
            this.kryptonLabel14.Values.Text = "Almacen";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(572, 121);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(334, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 53;
            this.cboAlmacen.SelectedIndexChanged += new System.EventHandler(this.cboAlmacen_SelectedIndexChanged);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel15.Location = new System.Drawing.Point(53, 120);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel15.TabIndex = 50;
            this.kryptonLabel15.Values.Text = "Local";
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(108, 121);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(358, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 51;
            this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel9.Location = new System.Drawing.Point(253, 98);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(94, 22);
            this.kryptonLabel9.TabIndex = 45;
            this.kryptonLabel9.Values.Text = "Valor Cambio";
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.Location = new System.Drawing.Point(108, 50);
            this.txtCliente.MaxLength = 150;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(358, 23);
            this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 24;
            this.txtCliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCliente_PreviewKeyDown);
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(253, 3);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txtSerie.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 16;
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(54, 51);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 23;
            this.kryptonLabel2.Values.Text = "Cliente";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(108, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 15;
            this.cboTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cboTipoComprobante_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(50, 26);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(52, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.AlwaysActive = false;
            this.dtpFechaEmision.CalendarTodayDate = new System.DateTime(2019, 5, 5, 0, 0, 0, 0);
            this.dtpFechaEmision.CalendarTodayText = "Hoy:";
            this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new System.Drawing.Point(108, 27);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEmision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dtpFechaEmision.TabIndex = 21;
            this.dtpFechaEmision.ValueChanged += new System.EventHandler(this.dtpFechaEmision_ValueChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(36, 98);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 22);
            this.kryptonLabel4.TabIndex = 25;
            this.kryptonLabel4.Values.Text = "Moneda";
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Enabled = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(317, 3);
            this.txtCorrelativo.MaxLength = 50;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txtCorrelativo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 17;
            this.txtCorrelativo.Leave += new System.EventHandler(this.txtCorrelativo_Leave);
            // 
            // nudValorCambio
            // 
            this.nudValorCambio.AlwaysActive = false;
            this.nudValorCambio.DecimalPlaces = 3;
            this.nudValorCambio.Enabled = false;
            this.nudValorCambio.Location = new System.Drawing.Point(348, 98);
            this.nudValorCambio.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudValorCambio.Name = "nudValorCambio";
            this.nudValorCambio.Size = new System.Drawing.Size(118, 22);
            this.nudValorCambio.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudValorCambio.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.nudValorCambio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudValorCambio.TabIndex = 38;
            this.nudValorCambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudValorCambio.ThousandsSeparator = true;
            // 
            // cboMoneda
            // 
            this.cboMoneda.AlwaysActive = false;
            this.cboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoneda.DropDownWidth = 121;
            this.cboMoneda.Location = new System.Drawing.Point(108, 99);
            this.cboMoneda.Name = "cboMoneda";
            this.cboMoneda.Size = new System.Drawing.Size(139, 21);
            this.cboMoneda.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMoneda.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.cboMoneda.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMoneda.TabIndex = 26;
            this.cboMoneda.SelectedIndexChanged += new System.EventHandler(this.cboMoneda_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 14;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel5.Location = new System.Drawing.Point(-3, 76);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel5.TabIndex = 60;
            this.kryptonLabel5.Values.Text = "Venta Afectada";
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.Visible = false;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 250;
            // 
            // CodigoAfectacion
            // 
            this.CodigoAfectacion.HeaderText = "Cod.Afec.";
            this.CodigoAfectacion.Name = "CodigoAfectacion";
            this.CodigoAfectacion.ReadOnly = true;
            // 
            // Stock
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.Stock.DefaultCellStyle = dataGridViewCellStyle1;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Width = 60;
            // 
            // Cantidad
            // 
            this.Cantidad.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 60;
            // 
            // ValorCompraUnitario
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.ValorCompraUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            this.ValorCompraUnitario.HeaderText = "Val. Cmp. Unt.";
            this.ValorCompraUnitario.Name = "ValorCompraUnitario";
            this.ValorCompraUnitario.ReadOnly = true;
            // 
            // PrecioCompraUnitario
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.PrecioCompraUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.PrecioCompraUnitario.HeaderText = "Prc. Cmp. Unt.";
            this.PrecioCompraUnitario.Name = "PrecioCompraUnitario";
            this.PrecioCompraUnitario.ReadOnly = true;
            this.PrecioCompraUnitario.Width = 65;
            // 
            // ValorVentaUnitario
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ValorVentaUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorVentaUnitario.HeaderText = "Val. Vta. Unt.";
            this.ValorVentaUnitario.Name = "ValorVentaUnitario";
            this.ValorVentaUnitario.ReadOnly = true;
            // 
            // PrecioVentaUnitario
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.PrecioVentaUnitario.DefaultCellStyle = dataGridViewCellStyle6;
            this.PrecioVentaUnitario.HeaderText = "Prc. Vta. Unt.";
            this.PrecioVentaUnitario.Name = "PrecioVentaUnitario";
            this.PrecioVentaUnitario.ReadOnly = true;
            // 
            // ValorVentaTotal
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ValorVentaTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.ValorVentaTotal.HeaderText = "Vla. Vta. Tot.";
            this.ValorVentaTotal.Name = "ValorVentaTotal";
            this.ValorVentaTotal.ReadOnly = true;
            this.ValorVentaTotal.Width = 60;
            // 
            // ValorIGVTotal
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ValorIGVTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.ValorIGVTotal.HeaderText = "Val. IGV. Tot.";
            this.ValorIGVTotal.Name = "ValorIGVTotal";
            this.ValorIGVTotal.ReadOnly = true;
            // 
            // Importe
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.Importe.DefaultCellStyle = dataGridViewCellStyle9;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Width = 60;
            // 
            // Utilidad
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.Utilidad.DefaultCellStyle = dataGridViewCellStyle10;
            this.Utilidad.HeaderText = "Utl. Tot.";
            this.Utilidad.Name = "Utilidad";
            this.Utilidad.ReadOnly = true;
            this.Utilidad.Width = 65;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.Width = 30;
            // 
            // PrecioVentaDocumento
            // 
            this.PrecioVentaDocumento.HeaderText = "PrecioVentaDocumento";
            this.PrecioVentaDocumento.Name = "PrecioVentaDocumento";
            this.PrecioVentaDocumento.ReadOnly = true;
            // 
            // CantidadDocumento
            // 
            this.CantidadDocumento.HeaderText = "CantidadDocumento";
            this.CantidadDocumento.Name = "CantidadDocumento";
            // 
            // IdVenta
            // 
            this.IdVenta.HeaderText = "IdVenta";
            this.IdVenta.Name = "IdVenta";
            this.IdVenta.Visible = false;
            // 
            // ItemVenta
            // 
            this.ItemVenta.HeaderText = "ItemVenta";
            this.ItemVenta.Name = "ItemVenta";
            this.ItemVenta.Visible = false;
            // 
            // frmRegistroNotaCreditoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(938, 576);
            this.Name = "frmRegistroNotaCreditoCliente";
            this.Text = "Registro de Nota de Credito";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
            this.kgrbArticulos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
            this.kgrbArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales.Panel)).EndInit();
            this.kgrbTotales.Panel.ResumeLayout(false);
            this.kgrbTotales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbTotales)).EndInit();
            this.kgrbTotales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).EndInit();
            this.kgrbDatosGenerales.Panel.ResumeLayout(false);
            this.kgrbDatosGenerales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).EndInit();
            this.kgrbDatosGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoNotaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
