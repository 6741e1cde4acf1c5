/*
 * Records a supplier purchase (Compra): header fields, a detail grid of articles, a cash payment
 * or credit instalment schedule, and IGV-inclusive totals, then saves or deletes it through the
 * Compra entity. The form keeps one Compra in the field compra, which Nuevo and CargarEntidad
 * replace. The grid, provider and payment handlers fill that object piece by piece, and Guardar
 * then copies the remaining control values into it. Grid edits go through CellEndEdit into
 * AgregarArticulo and CalcularTotal, which keep Importe, unit price and the totals in step. A
 * purchase can also be prefilled from a UBL 2.1 factura or boleta XML file through CargarDesdeFE.
 * Guardar runs DatosValidos first, rebuilds the details from the grid with LlenarDetalle, and
 * resets the form after a successful save.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.Utility;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.FE.Core.UBL2_1.Comun;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Compras
{
    public partial class frmRegistroCompra : BRAVONORKryptonRegistro
    {
        #region Definiciones

        /// <summary>
        /// The purchase being edited, shared by every handler on the form. Provider id, cuotas and
        /// totals are written into it as the user works, before Guardar fills the rest. Nuevo and
        /// CargarEntidad replace it, so an empty IdCompra marks a purchase that has not been saved
        /// yet.
        /// </summary>
        Compra compra = new Compra();
        /// <summary>
        /// Last provider chosen through the creation or search dialogs; the form only reads its
        /// fields to build the provider text.
        /// </summary>
        Persona proveedor = new Persona();
        /// <summary>
        /// True while btnCuotas is building instalments for an unsaved purchase. It lets
        /// DatosValidos pass the "must have cuotas" check before any cuota exists, and Guardar sets
        /// it back to false so that the check applies again on save.
        /// </summary>
        bool esAgregacionCuotas = false;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because IniciarDatos fills combos and formats labels
        /// that the designer creates.
        /// </summary>
        public frmRegistroCompra()
        {
            InitializeComponent();
            IniciarDatos();
        }

        #region Metodos Privados       
        
        /// <summary>
        /// Loads the catalogue combos and puts the form into new-entry mode: one blank grid row,
        /// and only the save action visible among the optional labels.
        /// </summary>
        private void IniciarDatos()
        {
            //TIPO COMPROBANTE
            Tipos tipoComprobante = new Tipos();
            // Document types come from the catalogue group named for sales vouchers; the same list
            // serves as the purchase voucher types here.
            tipoComprobante.Buscar(new FiltroTipo() { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(tipoComprobante.Tabla, "IdTipo", "Nombre", false);

            //TIPO MONEDA
            Tipos tipoMoneda = new Tipos();
            tipoMoneda.Buscar(new FiltroTipo() { Grupo = "MONEDA" });
            cboMoneda.LlenarCombo(tipoMoneda.Tabla, "IdTipo", "Nombre", false);

            //TIPO FORMA PAGO
            Tipos tipoFormaPago = new Tipos();
            tipoFormaPago.Buscar(new FiltroTipo() { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(tipoFormaPago.Tabla, "IdTipo", "Nombre", false);

            //TIPO PERIODO CREDITO
            Tipos tipoPeriodoCredito = new Tipos();
            tipoPeriodoCredito.Buscar(new FiltroTipo() { Grupo = "PERIODO_CREDITO" });
            cboPeriodoCredito.LlenarCombo(tipoPeriodoCredito.Tabla, "IdTipo", "Nombre", false);

            //LOCAL
            cboLocal.DataSource = Variables.localesUsuario.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            //ETIQUETAS
            lblIgv.Text = string.Format(lblIgv.Text, Variables.IGV * 100);
            kgrbArticulos.Values.Description = string.Format(kgrbArticulos.Values.Description, 0);

            //FILAS EN BLANCO
            dtgDetalle.Rows.Add();

            //OCULTAR/MOSTRAR LABELS
            this.MostrarLabelEliminar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);

            base.EstableceTitulo(string.Empty);
        }

        /// <summary>
        /// Shows a saved purchase in read mode. It hides save and the electronic-document load and
        /// shows delete and print, then copies every stored field into the controls and the detail
        /// grid. When no purchase matches, compras[0] throws and the error is shown in a message
        /// box, leaving the form partly switched.
        /// </summary>
        public void CargarEntidad(string IdCompra)
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Compras compras = new BRAVONOR.SyreZa.Entidades.Coleccion.Compras();
            try
            {
                dtgDetalle.Rows.Clear();
                this.MostrarLabelGuardar(false);
                this.MostrarLabelEliminar(true);
                this.MostrarLabelImprimir(true);

                MostrarCargarDesdeCPE(false);

                compras.Buscar(new FiltroCompra() { IdCompra = IdCompra });
                // The loaded entity becomes the form's compra, so Eliminar and later edits act on
                // this record and its IdCompra.
                compra = compras[0];
                
                cboTipoComprobante.SelectedValue = compra.IdTipoComprobante;
                txtSerie.Text = compra.Serie;
                txtCorrelativo.Text = compra.Correlativo;
                dtpFechaEmision.Value = compra.FechaEmision;
                txtGuiaRemision.Text = compra.GuiaRemision;
                // A provider whose document type is RUC is shown by its Nombre alone; any other
                // type shows Nombre followed by both surnames.
                txtProveedor.Text = compra.Proveedor.TipoDocumento.Nombre == "RUC" ? compra.Proveedor.Nombre : string.Format("{0} {1} {2}", compra.Proveedor.Nombre, compra.Proveedor.ApellidoPaterno, compra.Proveedor.ApellidoMaterno);
                cboMoneda.SelectedValue = compra.IdTipoMoneda;
                nudValorCambio.Value = compra.MontoValorCambio;
                // The local is set before the almacén so that cboAlmacen already holds that
                // local's warehouses when the saved IdAlmacen is selected.
                cboLocal.SelectedValue = compra.IdLocal;
                cboAlmacen.SelectedValue = compra.IdAlmacen;
                cboFormaPago.SelectedValue = compra.IdTipoFormaPago;
                cboPeriodoCredito.SelectedValue = compra.IdTipoPeriodoCredito;
                nudDiasCredito.Value = compra.DiasCredito;
                dtpFechaVecimiento.Value = compra.FechaVencimiento;
                // Total paid is rebuilt as the sum of the cuota importes. With two cuotas of 50
                // and 68 it shows 118.
                nudTotalPagos.Value = compra.Cuotas.Sum(p => p.Importe);
                nudMontoBaseImponible.Value = compra.MontoBaseImponible;
                nudMontoIgv.Value = compra.MontoTotalIGV;
                nudMontoTotal.Value = compra.MontoTotal;

                // Uses the IGV rate stored with the purchase rather than the current
                // Variables.IGV, so older purchases keep the rate they were saved with.
                lblIgv.Text = string.Format("IGV {0}%", compra.PorcentajeIGV * 100);

                foreach (var detalle in compra.Detalles)
                {
                    // Values are passed in the grid's column order: Item, IdArticulo,
                    // CodigoInterno, Nombre, then the four numeric columns, ending with Importe.
                    dtgDetalle.Rows.Add(detalle.Item,
                                    detalle.IdArticulo,
                                    detalle.Articulo.CodigoInterno,
                                    detalle.Articulo.NombreCorto,
                                    detalle.Cantidad,
                                    detalle.PrecioUnitario,
                                    detalle.Cantidad,
                                    detalle.Importe);
                }
                
            }
            catch (Exception e)
            {
                BRAVONORKryptonMessageBox.Error(e);
            }
        }

        /// <summary>
        /// Recomputes the row values for every article row and then the totals. "U" and "C" set
        /// Importe to price times quantity, and "C" also resets the row colour to white. "T"
        /// derives the unit price from Importe divided by quantity. The totals are written both to
        /// the controls and to compra.
        /// </summary>
        private void CalcularTotal(string valorCambiado)
        {
            decimal montoTotal;
            foreach (DataGridViewRow fila in dtgDetalle.Rows)
            {
                // Rows without an IdArticulo value (null) are left untouched. The blank row made
                // by DefaultValuesNeeded holds an empty string rather than null, so it is still
                // processed, and its empty cells convert to 0.
                if (!fila.IsNewRow)
                {
                    if (fila.Cells["IdArticulo"].Value != null)
                    {
                        if (valorCambiado == "U")
                        {
                            fila.Cells["Importe"].Value = Convert.ToDecimal(fila.Cells["PrecioUnitario"].Value) * Convert.ToDecimal(fila.Cells["Cantidad"].Value);
                        }
                        if (valorCambiado == "T")
                        {
                            // Example: Importe 30 with Cantidad 3 gives PrecioUnitario 10.
                            fila.Cells["PrecioUnitario"].Value = Convert.ToDecimal(fila.Cells["Importe"].Value) / Convert.ToDecimal(fila.Cells["Cantidad"].Value);
                        }
                        if (valorCambiado == "C")
                        {
                            fila.DefaultCellStyle.BackColor = Color.White;
                            fila.Cells["Importe"].Value = Convert.ToDecimal(fila.Cells["PrecioUnitario"].Value) * Convert.ToDecimal(fila.Cells["Cantidad"].Value);
                        }
                    }
                }
            }
            // Importe already includes IGV, so the tax is taken out of the gross sum instead of
            // being added on top.
            montoTotal = dtgDetalle.SumaColumna("Importe");

            // IGV = total × rate / (1 + rate). With rate 0.18 and total 118: 118 × 0.18 / 1.18 =
            // 18, so the base becomes 118 − 18 = 100.
            nudMontoIgv.Value = montoTotal * Variables.IGV / (1 + Variables.IGV);
            nudMontoTotal.Value = montoTotal;
            nudMontoBaseImponible.Value = nudMontoTotal.Value - nudMontoIgv.Value;
            compra.MontoBaseImponible = nudMontoBaseImponible.Value;
            compra.MontoTotalIGV = nudMontoIgv.Value;
            compra.PorcentajeIGV = Variables.IGV;
            compra.MontoTotal = nudMontoTotal.Value;
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        #endregion

        #region Metodos Publicos   

        #endregion

        #region Metodos Protegidos   

        /// <summary>
        /// Saves the purchase. It validates, rebuilds the details from the grid, copies every
        /// header control into compra, derives the balance and payment state, and persists the
        /// record. On success it reports and clears the form for a new entry; on failure the
        /// exception is shown and the form keeps its data.
        /// </summary>
        protected override void Guardar()
        {
            //Bandera para saber si se agregan o no cuotas
            esAgregacionCuotas = false;

            // Invalid data stops the save before anything is copied; DatosValidos has already
            // shown the reason and moved focus.
            if (!DatosValidos())
                return;

            LlenarDetalle();
            compra.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            compra.IdUsuario = Variables.usuarioConectado.IdUsuario;
            compra.IdLocal = cboLocal.Valor;
            compra.IdAlmacen = cboAlmacen.Valor;
            compra.IdTipoComprobante = cboTipoComprobante.Valor;
            compra.Serie = txtSerie.Texto;
            compra.Correlativo = txtCorrelativo.Texto;
            // Registration time comes from the database server clock, not the local PC.
            compra.FechaRegistro = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            compra.FechaEmision = dtpFechaEmision.Value;
            compra.IdTipoMoneda = cboMoneda.Valor;
            compra.MontoValorCambio = nudValorCambio.Value;
            compra.GuiaRemision = txtGuiaRemision.Texto;
            compra.IdTipoFormaPago = cboFormaPago.Valor;
            compra.IdTipoPeriodoCredito = cboPeriodoCredito.Valor;
            compra.DiasCredito = (int)nudDiasCredito.Value;
            compra.FechaVencimiento = dtpFechaVecimiento.Value; ;
            compra.MontoBaseImponible = nudMontoBaseImponible.Value;
            compra.PorcentajeIGV = Variables.IGV;
            compra.MontoTotalIGV = nudMontoIgv.Value;
            compra.MontoTotal = nudMontoTotal.Value;
            // The amount in words is built from the total formatted with two decimals, for example
            // 118.00.
            compra.MontoTotalLetras = Numero.ConvertirAImporteLetras(compra.MontoTotal.ToString("N2"));
            // Balance = total minus payments entered. For CREDITO purchases nudTotalPagos usually
            // stays 0, so the balance equals the total.
            compra.Saldo = nudMontoTotal.Value - nudTotalPagos.Value;
            compra.Observacion = string.Empty;
            // Payment state: CANCELADO when the balance is 0, PARCIAL when something was paid
            // (balance below total), otherwise PENDIENTE. Example: total 118 and payments 50 give
            // balance 68, so the state is PARCIAL. Each lookup uses First, which throws when that
            // catalogue entry is missing.
            compra.IdTipoEstadoPago = compra.Saldo == 0 ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "CANCELADO").IdTipo : compra.Saldo < compra.MontoTotal ? Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PARCIAL").IdTipo : Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo;

            try
            {
                compra.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                this.MostrarLabelGuardar(false);

                bsnCargarFE.Visible = false;
                Nuevo();
            }
            catch (Exception e)
            {
                BRAVONORKryptonMessageBox.Error(e);
            }
        }

        /// <summary>
        /// Resets the form for a new purchase. It clears the texts, payments and grid (leaving one
        /// blank row), shows save and the electronic-document load, and hides delete and print.
        /// Combos and dates keep their current values.
        /// </summary>
        protected override void Nuevo()
        {   
            txtSerie.Clear();
            txtCorrelativo.Clear();
            txtGuiaRemision.Clear();
            txtProveedor.Clear();
            nudTotalPagos.Value = 0;
            dtgDetalle.Rows.Clear();
            dtgDetalle.Rows.Add();

            this.MostrarLabelGuardar(true);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);

            MostrarCargarDesdeCPE(true);

            // A fresh Compra has no IdCompra, so the duplicate check in DatosValidos applies again
            // and the old cuotas and provider id are dropped.
            compra = new Compra();
        }

        /// <summary>
        /// Deletes the loaded purchase after confirmation. The prompt reads compra.Proveedor, which
        /// is filled when the record comes from CargarEntidad, the only path that shows the delete
        /// label.
        /// </summary>
        protected override void Eliminar()
        {
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar esta Compra {0}-{1} {2}?", compra.Serie, compra.Correlativo, compra.Proveedor.NombreCompleto)))
            {
                compra.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                this.Nuevo();
            }
        }

        /// <summary>
        /// Replaces compra.Detalles with one detail per grid row that has a non-blank IdArticulo.
        /// The new row and blank rows are skipped. Rows loaded from an electronic document carry an
        /// empty IdArticulo, so they are skipped here too. Each cell is converted from its text, so
        /// a non-numeric Cantidad or price throws.
        /// </summary>
        private void LlenarDetalle()
        {
            compra.Detalles = new CompraDetalles(compra.IdCompra);
            foreach (DataGridViewRow fila in dtgDetalle.Rows)
            {
                if (!fila.IsNewRow)
                {
                    if (fila.Cells["IdArticulo"].Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(fila.Cells["IdArticulo"].Value.ToString()))
                        {
                            compra.Detalles.Agregar(new CompraDetalle()
                            {
                                Item = Convert.ToInt32(fila.Cells["Item"].Value.ToString()),
                                IdArticulo = fila.Cells["IdArticulo"].Value.ToString(),
                                Cantidad = Convert.ToDecimal(fila.Cells["Cantidad"].Value.ToString()),
                                PrecioUnitario = Convert.ToDecimal(fila.Cells["PrecioUnitario"].Value.ToString()),
                                Importe = Convert.ToDecimal(fila.Cells["Importe"].Value.ToString())
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, which shows a message
        /// and focuses the control involved. The checks cover serie, correlativo, provider, detail
        /// rows, payments or cuotas depending on the payment form, and finally that the same
        /// document is not already registered. btnCuotas also calls it, with esAgregacionCuotas
        /// possibly true.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtSerie.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba serie de comprobante");
                txtSerie.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtProveedor.Texto) || string.IsNullOrWhiteSpace(compra.IdPersonaProveedor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba proveedor");
                txtProveedor.Focus();
                return false;
            }
            else if (dtgDetalle.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            else
            {
                // RowCount includes the grid's placeholder new row, so real rows are counted
                // separately.
                int filas = 0;
                foreach (DataGridViewRow item in dtgDetalle.Rows)
                {
                    if (!item.IsNewRow)
                        filas++;
                }

                if (filas == 0)
                {
                    BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                    dtgDetalle.Focus();
                    return false;
                }
                else if (cboFormaPago.Text == "CONTADO" && nudTotalPagos.Value == 0)
                {
                    BRAVONORKryptonMessageBox.Mensaje("Debe agregar pagos");
                    btnPagos.Focus();
                    return false;
                }
                else if (cboFormaPago.Text == "CONTADO" && nudTotalPagos.Value < nudMontoTotal.Value)
                {
                    BRAVONORKryptonMessageBox.Mensaje("Pagos insuficientes, debe agregar mas pagos.");
                    btnPagos.Focus();
                    return false;
                }
                else if (cboFormaPago.Text == "CREDITO" && compra.Cuotas.Count == 0 && !esAgregacionCuotas)
                {
                    BRAVONORKryptonMessageBox.Mensaje("Debe agregar cuotas");
                    btnCuotas.Focus();
                    return false;
                }
                else
                {
                    //Verificar si la compra ya no esta registrada
                    BRAVONOR.SyreZa.Entidades.Coleccion.Compras listaCompra = new BRAVONOR.SyreZa.Entidades.Coleccion.Compras();
                    // Looks for an existing purchase of this company, provider, document type,
                    // serie and correlativo.
                    listaCompra.Buscar(new FiltroCompra()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdPersonaProveedor = compra.IdPersonaProveedor,
                        IdTipoComprobante = cboTipoComprobante.Valor,
                        Serie = txtSerie.Texto,
                        Correlativo = txtCorrelativo.Texto,
                        FechaInicio = Convert.ToDateTime("1900-01-01"),
                        FechaFin = Convert.ToDateTime("1900-01-01")
                    });
                    // A match blocks only new purchases; a purchase that already has an IdCompra
                    // passes even though it finds itself.
                    if (listaCompra.Count > 0 && string.IsNullOrWhiteSpace(compra.IdCompra))
                    {
                        BRAVONORKryptonMessageBox.Mensaje(string.Format("Documento {0} {1}-{2} de proveedor {3}, ya esta registrado", cboTipoComprobante.Text, txtSerie.Texto, txtCorrelativo.Texto, txtProveedor.Texto));
                        return false;
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Fills the form from an electronic voucher XML. The file name decides between factura and
        /// boleta. The stream is deserialized into that UBL type, and serie, correlativo, issue
        /// date and provider are taken from it. Each invoice line is then appended to the grid. Any
        /// exception, such as an ID without a hyphen or malformed XML, is caught and shown.
        /// </summary>
        private void CargarDesdeFE(Stream archivo,string nombreArhivo)
        {
            string tipoComprobante = string.Empty;
            try
            {
                // The document type is read from the file's own name, not from its folders.
                nombreArhivo = Path.GetFileName(nombreArhivo);
                if (nombreArhivo.Length > 2)
                {
                    // Names containing FC, FD, BC or BD are rejected before the type test, because
                    // the single-letter test below would otherwise also accept them.
                    if (nombreArhivo.Contains("FC") || nombreArhivo.Contains("FD") || nombreArhivo.Contains("BC") || nombreArhivo.Contains("BD"))
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("El documento cargado debe ser FACTURA o BOLETA,\nFACTURA debe contener: Fxxx\nBOLETA debe contener: Bxxx");
                        return;
                    }

                    XmlSerializer serializador;
                    FacturaV2_1 factura;
                    BoletaV2_1 boleta;

                    // Any F in the file name selects factura, and B is checked only when there is
                    // no F. Example: F001-00000123.xml is read as a factura.
                    if (nombreArhivo.Contains("F"))
                    {
                        serializador = new XmlSerializer(typeof(FacturaV2_1));
                        tipoComprobante = "FACTURA";
                        factura = (FacturaV2_1)serializador.Deserialize(archivo);
                        boleta = null;
                    }
                    else if (nombreArhivo.Contains("B"))
                    {
                        serializador = new XmlSerializer(typeof(BoletaV2_1));
                        tipoComprobante = "BOLETA";
                        boleta = (BoletaV2_1)serializador.Deserialize(archivo);
                        factura = null;
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("El documento cargado debe ser FACTURA o BOLETA,\nFACTURA debe contener: Fxxx\nBOLETA debe contener: Bxxx");
                        return;
                    }   

                    // The document ID is split on the hyphen: F001-123 gives serie F001 and
                    // correlativo 123. An ID with no hyphen makes index 1 throw.
                    txtSerie.Text = (tipoComprobante == "FACTURA" ? factura.ID.Text : boleta.ID.Text).Split('-')[0];
                    txtCorrelativo.Text = (tipoComprobante == "FACTURA" ? factura.ID.Text : boleta.ID.Text).Split('-')[1];
                    dtpFechaEmision.Value = Convert.ToDateTime(tipoComprobante == "FACTURA" ? factura.IssueDate : boleta.IssueDate);
                    string rucProveedor = tipoComprobante == "FACTURA" ? factura.AccountingSupplierParty.Party.PartyIdentification.ID.Text : boleta.AccountingSupplierParty.Party.PartyIdentification.ID.Text;
                    string razonSocialProveedor = tipoComprobante == "FACTURA" ? factura.AccountingSupplierParty.Party.PartyName.Name : boleta.AccountingSupplierParty.Party.PartyName.Name;
                    string tipoDocumentoProveedor = tipoComprobante == "FACTURA" ? factura.AccountingSupplierParty.Party.PartyIdentification.ID.SchemeID : boleta.AccountingSupplierParty.Party.PartyIdentification.ID.SchemeID;

                    // The supplier's scheme code is matched against OtroCodigo in the
                    // identity-document catalogue. When nothing matches, an empty Tipo is used for
                    // the search and the create offer below is skipped, since its Nombre is not
                    // RUC.
                    Tipo tipoDocumento = new Tipo();
                    if (Variables.tipos.Count(t => t.OtroCodigo == tipoDocumentoProveedor && t.Grupo == "DOCUMENTO_IDENTIDAD") > 0)
                    {
                        tipoDocumento = Variables.tipos.First(t => t.OtroCodigo == tipoDocumentoProveedor && t.Grupo == "DOCUMENTO_IDENTIDAD");
                    }

                    Personas listaProveedor = new Personas();
                    listaProveedor.Buscar(new FiltroPersona()
                    {
                        IdTipoDocumento = tipoDocumento.IdTipo,
                        Documento = rucProveedor,
                        EsProveedor = "S"
                    });
                    // No match: only a RUC supplier can be created from here, prefilled with its
                    // number. One match is used directly. Several matches open the search dialog
                    // so the user can choose.
                    if (listaProveedor.Count == 0)
                    {
                        if (tipoDocumento.Nombre == "RUC")
                        {
                            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Proveedor {0} {1} no existe, desea crearlo?", rucProveedor, razonSocialProveedor)))
                            {
                                frmRegistroPersona registro = new frmRegistroPersona("Proveedor", rucProveedor, tipoDocumento.IdTipo);
                                registro.ShowDialog();

                                // A dialog closed without saving leaves IdPersona blank, and then
                                // the provider is left unchanged.
                                if (!string.IsNullOrWhiteSpace(registro.persona.IdPersona))
                                {
                                    proveedor = registro.persona;
                                    compra.IdPersonaProveedor = proveedor.IdPersona;
                                    txtProveedor.Text = string.Format("{0} {1} - {2} {3} {4}", proveedor.TipoDocumento.Nombre, proveedor.Documento, proveedor.Nombre, proveedor.ApellidoPaterno, proveedor.ApellidoMaterno);
                                }
                                registro.Dispose();
                            }
                        }
                    }
                    else if (listaProveedor.Count == 1)
                    {
                        proveedor = listaProveedor[0];
                        compra.IdPersonaProveedor = proveedor.IdPersona;
                        txtProveedor.Text = string.Format("{0} {1} - {2}", listaProveedor[0].TipoDocumento.Nombre, listaProveedor[0].Documento, listaProveedor[0].NombreCompleto);
                    }
                    else
                    {
                        frmBusquedaPersona registro = new frmBusquedaPersona(txtProveedor.Texto, Variables.TipoPersona.Proveedor);
                        registro.ShowDialog();

                        if (registro.persona !=null)
                        {
                            proveedor = registro.persona;
                            compra.IdPersonaProveedor = proveedor.IdPersona;
                            txtProveedor.Text = string.Format("{0} {1} - {2}", registro.persona.TipoDocumento.Nombre, registro.persona.Documento, registro.persona.NombreCompleto);
                        }
                        registro.Dispose();
                    }

                    if(tipoComprobante == "FACTURA" || tipoComprobante == "BOLETA")
                    {
                        foreach (InvoiceLine detalle in tipoComprobante == "FACTURA" ? factura.InvoiceLine : boleta.InvoiceLine)
                        {
                            // The article code is the seller's item ID when present, otherwise the
                            // line's additional information text.
                            string codigoArticulo = detalle.Item.SellersItemIdentification != null ? detalle.Item.SellersItemIdentification.ID.Text : detalle.Item.AdditionalInformation;
                            string descripcionArticulo = detalle.Item.Description;
                            // Unit price comes from the pricing reference's alternative condition
                            // price, and the row total is recomputed as price × quantity. Example:
                            // price 12.50 × 4 = 50.
                            decimal precioUnitario = Convert.ToDecimal(detalle.PricingReference.AlternativeConditionPrice.PriceAmount.Text);
                            decimal cantidad = Convert.ToDecimal(detalle.InvoicedQuantity.Text);
                            decimal total = precioUnitario * cantidad;

                            Articulos listaArticulos = new Articulos();
                            // Articles are matched by the supplier's code. A match shows its
                            // internal code and the Apply icon; otherwise the supplier code is
                            // shown with the Save icon.
                            listaArticulos.Buscar(new FiltroArticulo() { CodigoProveedor = codigoArticulo });
                            // Rows are appended after the existing rows with an empty IdArticulo
                            // and a 0 in the fifth column. Totals are not recomputed here; they
                            // change on the next edit that calls CalcularTotal.
                            dtgDetalle.Rows.Add(
                                0,
                                string.Empty,
                                listaArticulos.Count > 0 ? listaArticulos[0].CodigoInterno : codigoArticulo,
                                descripcionArticulo,
                                0,
                                precioUnitario,
                                cantidad,
                                total,
                                Properties.Resources.Cancel_16x16,
                                listaArticulos.Count > 0 ? Properties.Resources.Apply_16x16 : Properties.Resources.Save_16x16);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Sets the provider to the person whose id is in the PERSONA_DEFECTO_ENTRADA configuration
        /// entry, provided that person is a provider. First throws if that entry does not exist.
        /// </summary>
        private void CargarPersonaDefecto()
        {
            Personas listaProveedor = new Personas();
            listaProveedor.Buscar(new FiltroPersona() { IdPersona = Variables.configuraciones.First(c=>c.Codigo == "PERSONA_DEFECTO_ENTRADA").Valor, EsProveedor = "S" });
            if(listaProveedor.Count > 0)
            {
                txtProveedor.Text = string.Format("{0} {1} {2}", listaProveedor[0].Nombre, listaProveedor[0].ApellidoPaterno, listaProveedor[0].ApellidoMaterno);
                compra.IdPersonaProveedor = listaProveedor[0].IdPersona;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Opens the purchase list and loads the chosen purchase; a blank IdCompra_ means nothing
        /// was chosen.
        /// </summary>
        protected override void Buscar()
        {
            frmListaCompras registro = new frmListaCompras();
            registro.ShowDialog();

            if (!string.IsNullOrWhiteSpace(registro.IdCompra_))
            {
                this.CargarEntidad(registro.IdCompra_);

                registro.Dispose();
            }
        }

        /// <summary>
        /// Adds an article to the grid, or adds 1 to its quantity if it is already there, then
        /// recomputes the totals. The query joins the warehouse stock, so only articles held in the
        /// selected almacén and company return a row. With no row nothing is added, but the totals
        /// are still recomputed.
        /// </summary>
        private void AgregarArticulo(string IdArticulo)
        {
            string query = string.Format("SELECT 0 Item,A.IdArticulo,A.CodigoInterno,A.NombreCorto Nombre,AA.StockDisponible Stock, 1 Cantidad, A.PrecioCompra PrecioCompraUnitario,A.PrecioCompra Importe FROM Articulo A INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen WHERE A.IdArticulo='{0}' AND AA.IdAlmacen = '{1}' AND A.IdEmpresa = '{2}'", EscaparSql(IdArticulo), EscaparSql(cboAlmacen.Valor), EscaparSql(Variables.empresaConectada.IdEmpresa));
            DataTable tablaData = bravonorDbConnections.DefaultConnection.ObtenerDataTable(query);
            

            if (tablaData.Rows.Count > 0)
            {
                int fila = 0;
                // The duplicate test compares IdArticulo across every row with a value, so the
                // same article never takes two rows.
                if (dtgDetalle.Rows.Cast<DataGridViewRow>().Where(f => f.Cells["IdArticulo"].Value != null).Count(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()) == 0)
                {
                    // The current row is filled when its IdArticulo is null. Otherwise the last
                    // row is filled. Either way a new blank row is appended afterwards for the
                    // next entry.
                    if (dtgDetalle.CurrentRow.Cells["IdArticulo"].Value == null)
                    {
                        fila = dtgDetalle.CurrentRow.Index;
                        dtgDetalle.Rows[fila].SetValues(
                            tablaData.Rows[0]["Item"].ToString(),
                            tablaData.Rows[0]["IdArticulo"].ToString(),
                            tablaData.Rows[0]["CodigoInterno"].ToString(),
                            tablaData.Rows[0]["Nombre"].ToString(),
                            tablaData.Rows[0]["Stock"].ToString(),
                            tablaData.Rows[0]["PrecioCompraUnitario"].ToString(),
                            tablaData.Rows[0]["Cantidad"].ToString(),
                            tablaData.Rows[0]["Importe"].ToString(),
                            Properties.Resources.Cancel_16x16,
                            Properties.Resources.Apply_16x16);

                        dtgDetalle.Rows.Add();
                    }
                    else
                    {
                        fila = dtgDetalle.RowCount - 1;
                        dtgDetalle.Rows[fila].SetValues(
                            tablaData.Rows[0]["Item"].ToString(),
                            tablaData.Rows[0]["IdArticulo"].ToString(),
                            tablaData.Rows[0]["CodigoInterno"].ToString(),
                            tablaData.Rows[0]["Nombre"].ToString(),
                            tablaData.Rows[0]["Stock"].ToString(),
                            tablaData.Rows[0]["PrecioCompraUnitario"].ToString(),
                            tablaData.Rows[0]["Cantidad"].ToString(),
                            tablaData.Rows[0]["Importe"].ToString(),
                            Properties.Resources.Cancel_16x16,
                            Properties.Resources.Apply_16x16);

                        dtgDetalle.Rows.Add();
                    }

                    // Zero warehouse stock is flagged by colouring the row.
                    if (Convert.ToDecimal(tablaData.Rows[0]["Stock"].ToString()) == 0)
                    {
                        dtgDetalle.Rows[fila].DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }

                    // Moves the cursor to the Nombre cell of the new blank row so the next article
                    // can be typed at once.
                    dtgDetalle.CurrentCell = dtgDetalle.Rows[dtgDetalle.RowCount - 1].Cells["Nombre"];
                }
                else
                {
                    fila = dtgDetalle.Rows.Cast<DataGridViewRow>().First(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()).Index;
                    // Example: an article already at Cantidad 2 becomes 3, and CalcularTotal("C")
                    // then sets its Importe to price × 3.
                    dtgDetalle["Cantidad", fila].Value = Convert.ToDecimal(dtgDetalle["Cantidad", fila].Value.ToString()) + 1;
                }
            }
            CalcularTotal("C");
        }

        /// <summary>
        /// Shows or hides the button that loads a purchase from an electronic document; it is
        /// hidden while a saved purchase is displayed.
        /// </summary>
        private void MostrarCargarDesdeCPE(bool mostrar)
        {
            this.bsnCargarFE.Visible = mostrar;
        }

        #endregion

        #region Eventos del Formulario
        /// <summary>
        /// Switches the form between cash and credit. CONTADO enables payments and clears any
        /// cuotas and the paid total. CREDITO enables the credit period and instalments and ticks
        /// chkEnCuotas. Credit days come from the selected period, or 0 for cash.
        /// </summary>
        private void cboFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Habilitar deshabilitar COMBOBOX PERIODO CREDITO
            cboPeriodoCredito.Enabled = cboFormaPago.Text == "CREDITO";
            btnPagos.Enabled = cboFormaPago.Text == "CONTADO";
            chkEnCuotas.Enabled = cboFormaPago.Text == "CREDITO";

            if (cboFormaPago.Text == "CONTADO")
            {
                compra.Cuotas = new CompraCronogramaPagos();
                nudTotalPagos.Value = 0;
            }

            chkEnCuotas.Checked = cboFormaPago.Text == "CREDITO";
            btnCuotas.Enabled = chkEnCuotas.Checked;
            // The period's Abreviatura holds the number of days and is parsed with
            // Convert.ToInt32, so a non-numeric value throws.
            nudDiasCredito.Value = cboPeriodoCredito.Enabled ? Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString()) : 0;
        }

        /// <summary>
        /// Credit days can be typed only for the OTROS period; any other period overwrites them
        /// with its Abreviatura days, which in turn moves the due date.
        /// </summary>
        private void cboPeriodoCredito_SelectedIndexChanged(object sender, EventArgs e)
        {
            nudDiasCredito.Enabled = cboPeriodoCredito.Text == "OTROS";
            nudDiasCredito.Value = cboPeriodoCredito.Enabled ? Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString()) : 0;
        }

        /// <summary>
        /// Defaults for a row the user starts typing in: Item 0, an empty IdArticulo so that
        /// LlenarDetalle skips it until an article is chosen, and the trash icon in the remove
        /// column.
        /// </summary>
        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            e.Row.Cells["QuitarDetalle"].Value = Properties.Resources.Trash_16x16;
        }

        /// <summary>
        /// Clicking the QuitarDetalle cell removes that row after confirmation and recomputes the
        /// totals.
        /// </summary>
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgDetalle.ExisteFilaSeleccionada())
                return;

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el articulo {0}", dtgDetalle.ValorColumna("Nombre"))))
                {
                    dtgDetalle.Rows.RemoveAt(e.RowIndex);

                    CalcularTotal("C");
                }
            }
        }

        /// <summary>
        /// Tab or Enter searches providers by the typed text as name, either surname or document.
        /// Exactly one match is taken directly. Zero or several matches open the search dialog
        /// prefilled with the text, and closing it without a choice leaves the provider unchanged.
        /// </summary>
        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
            {
                Personas personas = new Personas();
                personas.Buscar(new FiltroPersona() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = txtProveedor.Texto, ApellidoPaterno = txtProveedor.Texto, ApellidoMaterno = txtProveedor.Texto,Documento = txtProveedor.Texto, EsProveedor = "S" });

                if (personas.Count == 1)
                {
                    compra.IdPersonaProveedor = personas[0].IdPersona;
                    txtProveedor.Text = string.Format("{0} {1} - {2}", personas[0].TipoDocumento.Nombre, personas[0].Documento, personas[0].NombreCompleto);
                }
                else
                {
                    frmBusquedaPersona registro = new frmBusquedaPersona(txtProveedor.Texto, Variables.TipoPersona.Proveedor);
                    registro.ShowDialog();

                    if (registro.persona != null)
                    {
                        compra.IdPersonaProveedor = registro.persona.IdPersona;
                        txtProveedor.Text = string.Format("{0} {1} - {2}", registro.persona.TipoDocumento.Nombre, registro.persona.Documento, registro.persona.NombreCompleto);
                    }
                    registro.Dispose();
                }
            }
        }

        /// <summary>
        /// While editing the Nombre cell, the text box suggests article short names.
        /// </summary>
        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Referencia a la celda   
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    textBox.AutoCompleteCustomSource = AutoCompleteLoad();
                    textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }

        /// <summary>
        /// Reloads every article of the connected company each time it is called, so the
        /// suggestions follow the current catalogue.
        /// </summary>
        private AutoCompleteStringCollection AutoCompleteLoad()
        {
            AutoCompleteStringCollection lstAutoComplete = new AutoCompleteStringCollection();

            Articulos listaArticulos = new Articulos();
            listaArticulos.Buscar(new FiltroArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa,});

            foreach (Articulo articulo in listaArticulos)
                lstAutoComplete.Add(articulo.NombreCorto);

            return lstAutoComplete;
        }

        /// <summary>
        /// When editing ends, a typed Nombre or CodigoInterno is looked up as an exact article
        /// short name or internal code, and the first match is added through AgregarArticulo.
        /// Editing Cantidad, PrecioUnitario or Importe recomputes the row and totals with "C", "U"
        /// or "T".
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" || dtgDetalle.Columns[e.ColumnIndex].Name == "CodigoInterno")
            {
                if (dtgDetalle.CurrentCell.Value != null)
                {
                    string query = string.Format("SELECT A.IdArticulo FROM Articulo A WHERE {0}='{1}' ", dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "A.NombreCorto" : "A.CodigoInterno", EscaparSql(dtgDetalle.ValorColumna(dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "Nombre" : "CodigoInterno")));
                    DataTable tablaData = bravonorDbConnections.DefaultConnection.ObtenerDataTable(query);

                    if (tablaData.Rows.Count > 0)
                    {
                        AgregarArticulo(tablaData.Rows[0]["IdArticulo"].ToString());
                    }
                }
            }

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Cantidad")
            {
                CalcularTotal("C");
            }
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "PrecioUnitario")
            {
                CalcularTotal("U");
            }
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Importe")
            {
                CalcularTotal("T");
            }
        }

        /// <summary>
        /// Records cash payments. After checking serie, correlativo, provider and a non-zero total,
        /// it replaces the cuotas with a single pending cuota for the full total and opens the
        /// payment dialog. Its payments are attached to that cuota and subtracted from its balance.
        /// Example: total 118 and payments 100 leave a cuota balance of 18, still PENDIENTE.
        /// </summary>
        private void btnPagos_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSerie.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Serie");
                txtSerie.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Correlativo");
                txtCorrelativo.Focus();
            }
            else if (string.IsNullOrWhiteSpace(compra.IdPersonaProveedor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione proveedor");
                txtProveedor.Focus();
            }
            else if (nudMontoTotal.Value == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Agrege Articulos");
                dtgDetalle.Focus();
            }
            else
            {
                compra.IdTipoComprobante = cboTipoComprobante.Valor;
                compra.Serie = txtSerie.Texto;
                compra.Correlativo = txtCorrelativo.Texto;
                // The purchase balance starts at the full total; Guardar recalculates it from the
                // payments entered.
                compra.Saldo = nudMontoTotal.Value;

                if (cboFormaPago.Text == "CONTADO")
                {
                    compra.Cuotas = new CompraCronogramaPagos();

                    compra.Cuotas.Agregar(new CompraCronogramaPago()
                    {
                        NumeroCuota = 1,
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        FechaPago = dtpFechaVecimiento.Value,
                        Importe = nudMontoTotal.Value,
                        Saldo = nudMontoTotal.Value,
                        IdTipoEstadoPago = Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "PENDIENTE").IdTipo
                    });

                    frmRegistroCompraPago registroPagos = new frmRegistroCompraPago(compra.Cuotas[0], compra, false);
                    registroPagos.ShowDialog();

                    // The cuota's payments are replaced with whatever the dialog returned, so
                    // reopening the dialog does not stack earlier payments.
                    compra.Cuotas[0].Pagos = new CompraPagos();
                    compra.Cuotas[0].Pagos.AgregarRango(registroPagos.pagos);

                    nudTotalPagos.Value = compra.Cuotas[0].Pagos.Sum(p => p.Importe);
                    compra.Cuotas[0].Saldo -= nudTotalPagos.Value;

                    // Only a fully paid cuota is marked CANCELADO.
                    if (compra.Cuotas[0].Saldo == 0)
                    {
                        compra.Cuotas[0].IdTipoEstadoPago = Variables.tipos.First(t => t.Grupo == "ESTADO_PAGO" && t.Nombre == "CANCELADO").IdTipo;
                    }
                }
                else
                {
                    // For any other payment form the cuotas are cleared; the button is enabled
                    // only for CONTADO.
                    compra.Cuotas = new CompraCronogramaPagos();
                }
            }
        }

        /// <summary>
        /// Due date = issue date + credit days; for example, 30 days after an issue date on the 1st
        /// gives the 31st.
        /// </summary>
        private void nudDiasCredito_ValueChanged(object sender, EventArgs e)
        {
            dtpFechaVecimiento.Value = dtpFechaEmision.Value.AddDays((double)nudDiasCredito.Value);
        }

        /// <summary>
        /// Correlativo is zero-padded to 8 characters on leaving, so 123 becomes 00000123; longer
        /// text is left as it is.
        /// </summary>
        private void txtCorrelativo_Leave(object sender, EventArgs e)
        {
            txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }

        /// <summary>
        /// Serie is zero-padded to 4 characters, so 1 becomes 0001.
        /// </summary>
        private void txtSerie_Leave(object sender, EventArgs e)
        {
            txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }

        /// <summary>
        /// Rebuilds the almacén list from the selected local, so every almacén offered belongs to
        /// that local.
        /// </summary>
        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Filtrar Almacenes del local seleccionado
            cboAlmacen.LlenarCombo(((Local)cboLocal.SelectedItem).Almacenes.Tabla, false);
        }

        /// <summary>
        /// Lets the user pick an XML or TXT voucher and hands the opened stream and its path to
        /// CargarDesdeFE. A cancelled dialog leaves FileName empty, and then nothing happens.
        /// </summary>
        private void bsnCargarFE_Click(object sender, EventArgs e)
        {
            OpenFileDialog archivo = new OpenFileDialog();
            archivo.Filter = "Archivo XML(*.xml)|*.xml|Archivo TXT (*.txt)|*.txt";
            archivo.ShowDialog();
            if (!string.IsNullOrWhiteSpace(archivo.FileName))
            {
                CargarDesdeFE(archivo.OpenFile(), archivo.FileName);
            }
        }

        /// <summary>
        /// Emptying the provider text also clears the stored provider id, so validation and
        /// payments treat the purchase as having no provider.
        /// </summary>
        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProveedor.Text))
            {
                compra.IdPersonaProveedor = string.Empty;
            }
        }

        /// <summary>
        /// The instalment button is available only while chkEnCuotas is ticked.
        /// </summary>
        private void chkEnCuotas_CheckedChanged(object sender, EventArgs e)
        {
            btnCuotas.Enabled = chkEnCuotas.Checked;
        }

        /// <summary>
        /// Builds the credit instalment schedule. For an unsaved purchase, esAgregacionCuotas is
        /// set so that validation skips the cuota requirement. The header is then copied into
        /// compra and the schedule dialog opens with the period's days. Only for an unsaved
        /// purchase are the dialog's cuotas copied back into compra afterwards.
        /// </summary>
        private void btnCuotas_Click(object sender, EventArgs e)
        {
            esAgregacionCuotas = string.IsNullOrEmpty(compra.IdCompra);

            if (DatosValidos())
            {
                compra.IdTipoComprobante = cboTipoComprobante.Valor;
                compra.Serie = txtSerie.Texto;
                compra.Correlativo = txtCorrelativo.Texto;
                compra.FechaEmision = dtpFechaEmision.Value;
                compra.FechaVencimiento = dtpFechaVecimiento.Value;
                frmRegistroCronogramaPagos registro = new frmRegistroCronogramaPagos(compra, Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString()), esAgregacionCuotas);
                registro.StartPosition = FormStartPosition.CenterScreen;
                registro.ShowDialog();

                if(esAgregacionCuotas)
                {
                    compra.Cuotas = new CompraCronogramaPagos();
                    compra.Cuotas.AgregarRango(registro.cuotas);
                }
            }
        }

        /// <summary>
        /// Creates a provider from scratch and selects it when the dialog returns one with an
        /// IdPersona; a dialog closed without saving leaves the provider unchanged.
        /// </summary>
        private void btnNuevoProveedor_Click(object sender, EventArgs e)
        {
            frmRegistroPersona registro = new frmRegistroPersona(Variables.TipoPersona.Proveedor.ToString(), string.Empty, string.Empty);
            registro.ShowDialog();

            if (!string.IsNullOrWhiteSpace(registro.persona.IdPersona))
            {
                proveedor = registro.persona;
                compra.IdPersonaProveedor = proveedor.IdPersona;
                txtProveedor.Text = string.Format("{0} {1} - {2} {3} {4}", proveedor.TipoDocumento.Nombre, proveedor.Documento, proveedor.Nombre, proveedor.ApellidoPaterno, proveedor.ApellidoMaterno);
            }
            registro.Dispose();
        }

        #endregion

    }
}
