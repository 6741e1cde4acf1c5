using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.FE.Core.UBL2_1.Comun;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// Esta clase representa el formato de resumen diario de comprobante de pagos
    /// </summary>
    public class ResumenDiario
    {
        /// <summary>
        /// The layout object is kept for the instance's lifetime. GenerarXML reassigns every part
        /// it fills, including a new line list, so repeated calls rebuild instead of appending.
        /// </summary>
        private BRAVONOR.FE.Core.UBL2_1.ResumenDiarioV2_1 resumenDiarioV2_1 = new BRAVONOR.FE.Core.UBL2_1.ResumenDiarioV2_1();
        public byte[] Archivo = null;
        public Empresa empresa = new Empresa();
        public string MensajeError = string.Empty;

        /// <summary>
        /// Identificador único que le asigna el sistema origen
        /// </summary>
        public string IdSistema { get; set; }

        /// <summary>
        /// Tipo de documento del emisor del comprobante (siempre 6)
        /// </summary>
        public string TipoDocumentoEmisor { get; set; }

        /// <summary>
        /// Numero de RUC del emisor del comprobante (Numero RUC de la empresa que emitió el comprobante)
        /// </summary>
        public string DocumentoEmisor { get; set; }

        /// <summary>
        /// Razón social del emisor del comprobante (Nombre de la empresa que emitió el comprobante)
        /// </summary>
        public string RazonSocialEmisor { get; set; }

        /// <summary>
        /// Identificador del resumen (RC- Fecha - Correlativo)
        /// </summary>
        public string IdentificadorResumen { get; set; }

        /// <summary>
        /// Fecha en que se generó el resumen (yyyy-MM-dd)
        /// </summary>
        public DateTime FechaGeneracionResumen { get; set; }

        /// <summary>
        /// Fecha en que por el cual se desea generar el resumen de comprobantes(yyyy-MM-dd)
        /// </summary>
        public DateTime FechaEmisionDocumentos { get; set; }

        /// <summary>
        /// Detalle del resumen de comprobantes Diario
        /// </summary>
        public List<ComprobanteNoFactura> Detalle { get; set; }

        /// <summary>
        /// Ruta que se guarda el XML del comprobante de pago
        /// </summary>
        public string RutaXML { get; set; }

        /// <summary>
        /// Ruta que se guarda el ZIP del comprobante de pago
        /// </summary>
        public string RutaZIP { get; set; }

        /// <summary>
        /// Ruta que se guarda el PDF del comprobante de pago
        /// </summary>
        public string RutaPDF { get; set; }

        /// <summary>
        /// Ruta que se guarda el CDR del comprobante de pago
        /// </summary>
        public string RutaCDR { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ResumenDiario()
        {
            Detalle = new List<ComprobanteNoFactura>();
        }

        /// <summary>
        /// Método para generar el archivo XML
        /// </summary>
        /// <returns>Retorna verdadero o false dependiendo si se logró genera el XML</returns>
        public bool GenerarXML()
        {

            // The issuer fields are always copied from empresa here, so any value set on them
            // before this call is replaced.
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;

            resumenDiarioV2_1.ID = new ID { Text = this.IdentificadorResumen };
            // ReferenceDate is the date of the summarized documents. IssueDate is the generation
            // date. Both are written as yyyy-MM-dd, so the time part is dropped.
            resumenDiarioV2_1.ReferenceDate = this.FechaEmisionDocumentos.ToString("yyyy-MM-dd");
            resumenDiarioV2_1.IssueDate = this.FechaGeneracionResumen.ToString("yyyy-MM-dd");
            resumenDiarioV2_1.Signature = new Signature();
            // Fixed identifiers for the signature block. The external reference points to
            // "#SignatureSP".
            resumenDiarioV2_1.Signature.ID = new ID { Text = "IDSignSP" };
            resumenDiarioV2_1.Signature.SignatoryParty = new SignatoryParty();
            resumenDiarioV2_1.Signature.SignatoryParty.PartyIdentification = new PartyIdentification { ID = new ID { Text = this.DocumentoEmisor } };
            resumenDiarioV2_1.Signature.SignatoryParty.PartyName = new PartyName() { Name = this.RazonSocialEmisor };
            resumenDiarioV2_1.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();
            resumenDiarioV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference() { URI = "#SignatureSP" };

            resumenDiarioV2_1.AccountingSupplierParty = new AccountingSupplierParty();
            resumenDiarioV2_1.AccountingSupplierParty.CustomerAssignedAccountID = DocumentoEmisor;
            resumenDiarioV2_1.AccountingSupplierParty.AdditionalAccountID = TipoDocumentoEmisor;

            resumenDiarioV2_1.AccountingSupplierParty.Party = new Party();
            resumenDiarioV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new PartyLegalEntity { RegistrationName = RazonSocialEmisor };
            resumenDiarioV2_1.SummaryDocumentsLine = new List<SummaryDocumentsLine>();

            // Line numbers start at 1 in Detalle order. An empty Detalle gives a summary with no
            // lines.
            int lineID = 1;
            foreach (var c in this.Detalle)
            {
                var sdl = new SummaryDocumentsLine();
                sdl.LineID = lineID.ToString();
                sdl.ID = new ID { Text = c.Documento };
                // Trim is called on TipoDocumento. A null type throws here, outside the try, so
                // GenerarXML raises an exception instead of returning false.
                sdl.DocumentTypeCode = new InvoiceTypeCode() { Text = c.TipoDocumento.Trim() };
                sdl.AccountingCustomerParty = new AccountingCustomerParty() { CustomerAssignedAccountID = c.DocumentoReceptor, AdditionalAccountID = c.TipoDocumentoReceptor };

                // Only types 07 and 08 get a reference to the modified document. Other types never
                // carry one, even if DocumentoModificado is filled.
                if (c.TipoDocumento.Trim() == "07" || c.TipoDocumento.Trim() == "08")
                {
                    sdl.BillingReference = new BillingReference();
                    sdl.BillingReference.InvoiceDocumentReference = new InvoiceDocumentReference() { ID = new ID { Text = c.DocumentoModificado }, DocumentTypeCode = new InvoiceTypeCode() { Text = c.TipoDocumentoModificado } };
                }

                sdl.Status = new Status() { ConditionCode = c.CodigoEstadoDocumento };
                // The perception block is added only when a regime code is present. A blank or
                // whitespace code leaves it out entirely.
                if (!string.IsNullOrWhiteSpace(c.CodigoRegimenPercepcion))
                {
                    sdl.SUNATPerceptionSummaryDocumentReference = new SUNATPerceptionSummaryDocumentReference();
                    sdl.SUNATPerceptionSummaryDocumentReference.SUNATPerceptionSystemCode = c.CodigoRegimenPercepcion;
                    // Amounts are formatted with two decimals and the group separators are
                    // removed. For example, 1234.5 becomes "1,234.50" and then "1234.50".
                    sdl.SUNATPerceptionSummaryDocumentReference.SUNATPerceptionPercent = c.TasaPercepcion.ToString("N2").Replace(",", "");
                    sdl.SUNATPerceptionSummaryDocumentReference.TotalInvoiceAmount = new TotalAmount() { CurrencyID = c.Moneda, Text = c.MontoPercepcion.ToString("N2").Replace(",", "") };
                    sdl.SUNATPerceptionSummaryDocumentReference.SUNATTotalCashed = c.MontoIncluidoPercepcion.ToString("N2").Replace(",", "");
                    sdl.SUNATPerceptionSummaryDocumentReference.TaxableAmount = new TaxableAmount() { CurrencyID = c.Moneda, Text = c.MontoBaseImponiblePercepcion.ToString("N2").Replace(",", "") };
                }
                // BillingPayment starts empty. Each of the three amounts below adds an entry only
                // when it is above zero, with instruction 01 for gravado, 02 for exonerado and 03
                // for inafecto. If all are zero, the list stays empty.
                sdl.BillingPayment = new List<BillingPayment>();
                sdl.TotalAmount = new TotalAmount() { CurrencyID = c.Moneda, Text = c.MontoTotal.ToString("N2").Replace(",", "") };

                if (c.MontoGravado > 0)
                {
                    var item_bp = new BillingPayment() { PaidAmount = new PaidAmount() { CurrencyID = c.Moneda, Text = c.MontoGravado.ToString("N2").Replace(",", "") }, InstructionID = "01" };
                    sdl.BillingPayment.Add(item_bp);
                }
                if (c.MontoExonerado > 0)
                {
                    var item_bp = new BillingPayment() { PaidAmount = new PaidAmount() { CurrencyID = c.Moneda, Text = c.MontoExonerado.ToString("N2").Replace(",", "") }, InstructionID = "02" };
                    sdl.BillingPayment.Add(item_bp);
                }
                if (c.MontoInafecto > 0)
                {
                    var item_bp = new BillingPayment() { PaidAmount = new PaidAmount() { CurrencyID = c.Moneda, Text = c.MontoInafecto.ToString("N2").Replace(",", "") }, InstructionID = "03" };
                    sdl.BillingPayment.Add(item_bp);
                }
                // A free amount above zero replaces the list. Any 01, 02 or 03 entries added just
                // above are discarded, and only the 05 entry remains.
                if (c.MontoGratuito > 0)
                {
                    sdl.BillingPayment = new List<BillingPayment>();
                    var item_bp = new BillingPayment() { PaidAmount = new PaidAmount() { CurrencyID = c.Moneda, Text = c.MontoGratuito.ToString("N2").Replace(",", "") }, InstructionID = "05" };
                    sdl.BillingPayment.Add(item_bp);
                }
                // Inside this branch the amount is always positive, so ChargeIndicator is always
                // "true". A zero or negative charge produces no charge element.
                if (c.MontoOtrosCargos > 0)
                {
                    sdl.AllowanceCharge = new AllowanceCharge() { ChargeIndicator = c.MontoOtrosCargos > 0 ? "true" : "false", Amount = new Amount() { CurrencyID = c.Moneda, Text = c.MontoOtrosCargos.ToString("N2").Replace(",", "") } };
                }

                // Both tax totals are always emitted, even when the amount is zero. ISC comes
                // first with scheme 2000 and type EXC, then IGV with scheme 1000 and type VAT.
                sdl.TaxTotal = new List<TaxTotal>();
                TaxTotal totalIsc = new TaxTotal();
                totalIsc.TaxAmount = new List<TaxAmount>();
                totalIsc.TaxAmount.Add(new TaxAmount() { CurrencyID = c.Moneda, Text = c.MontoISC.ToString("N2").Replace(",", "") });
                totalIsc.TaxSubtotal = new List<TaxSubtotal>();
                TaxSubtotal subtotalIsc = new TaxSubtotal();
                subtotalIsc.TaxAmount = new TaxAmount() { CurrencyID = c.Moneda, Text = c.MontoISC.ToString("N2").Replace(",", "") };
                subtotalIsc.TaxCategory = new TaxCategory();
                subtotalIsc.TaxCategory.TaxScheme = new TaxScheme();
                subtotalIsc.TaxCategory.TaxScheme.ID = new ID { Text = "2000" };
                subtotalIsc.TaxCategory.TaxScheme.Name = "ISC";
                subtotalIsc.TaxCategory.TaxScheme.TaxTypeCode = "EXC";
                totalIsc.TaxSubtotal.Add(subtotalIsc);
                sdl.TaxTotal.Add(totalIsc);
                TaxTotal totalIgv = new TaxTotal();
                totalIgv.TaxAmount = new List<TaxAmount>();
                totalIgv.TaxAmount.Add(new TaxAmount() { CurrencyID = c.Moneda, Text = c.MontoIGV.ToString("N2").Replace(",", "") });
                totalIgv.TaxSubtotal = new List<TaxSubtotal>();
                TaxSubtotal subtotalIgv = new TaxSubtotal();
                subtotalIgv.TaxAmount = new TaxAmount() { CurrencyID = c.Moneda, Text = c.MontoIGV.ToString("N2").Replace(",", "") };
                subtotalIgv.TaxCategory = new TaxCategory();
                subtotalIgv.TaxCategory.TaxScheme = new TaxScheme();
                subtotalIgv.TaxCategory.TaxScheme.ID = new ID { Text = "1000" };
                subtotalIgv.TaxCategory.TaxScheme.Name = "IGV";
                subtotalIgv.TaxCategory.TaxScheme.TaxTypeCode = "VAT";
                totalIgv.TaxSubtotal.Add(subtotalIgv);
                sdl.TaxTotal.Add(totalIgv);

                resumenDiarioV2_1.SummaryDocumentsLine.Add(sdl);
                lineID += 1;
            }

            // Only serialization is inside the try. Errors while filling the lines above are not
            // turned into MensajeError.
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings() { Indent = true, IndentChars = "\t" };
                MemoryStream ms = new MemoryStream();
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    Type t = typeof(BRAVONOR.FE.Core.UBL2_1.ResumenDiarioV2_1);
                    XmlSerializer serializer = new XmlSerializer(t);
                    serializer.Serialize(writer, resumenDiarioV2_1);
                }

                // ToArray runs after the writer is disposed, so all output has been flushed into
                // the stream. Archivo then holds the unsigned XML.
                Archivo = ms.ToArray();

                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Método para firmar el archivo XML
        /// </summary>
        /// <returns>Retorna verdadero o false dependiendo si se logró firmar el XML</returns>
        public bool Firmar()
        {
            try
            {
                Util.Firmador f = new Util.Firmador();
                Archivo = f.Firmar(Archivo, String.Format("{0}-{1}", DocumentoEmisor, IdentificadorResumen), empresa.CertificadoDigital, empresa.LlaveCertificadoDigital);
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Método para enviar el resumen diario a SUNAT
        /// </summary>
        public bool EnviarSUNAT()
        {
            Util.Enviador env = new Util.Enviador();
            bool siEnvioSunat = env.EnviarSUNATResumen(RutaXML, RutaCDR, String.Format("{0}{1}", empresa.Ruc, empresa.UsuarioSOL), empresa.ClaveSOL);
            this.MensajeError = env.MensajeError;
            return siEnvioSunat;

        }
    }

    /// <summary>
    /// Esta clase representa cada uno de los items de la Boleta
    /// </summary>
    public class ComprobanteNoFactura
    {

        /// <summary>
        /// Identificador del sistema origen
        /// </summary>
        public string IdSistema { get; set; }

        /// <summary>
        /// Número de Línea del ítem
        /// </summary>
        public int NumeroFila { get; set; }

        /// <summary>
        /// Código de Numero de serie y correlativo del documento a dar de baja atado por un guión 
        ///- (una letra + tres dígitos consecutivos + "-" + ocho dígitos 
        ///consecutivos)
        /// Ejemplo: B001 - 00000456
        /// </summary>
        public string Documento { get; set; }

        /// <summary>
        /// Código de tipo de documento a dar de baja SUNAT (01, 03, 07, 08, 13)
        /// </summary>
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Numero de RUC del Receptor del ComprobanteNoFactura de dar de baja de acuerdo a la Norma ISO 6523 (Ejemplo: 20000000)
        /// </summary>
        public string DocumentoReceptor { get; set; }

        /// <summary>
        /// Codigo del Tipo de Operacion del Contribuyente
        /// </summary>
        public string TipoDocumentoReceptor { get; set; }

        /// <summary>
        /// Número de Serie del Documento a modificar (Solo para NC, ND, se debe informar el número de serie de la factura
        /// En el caso de Boletas se debe informar el número de ticket)
        /// </summary>
        public string DocumentoModificado { get; set; }

        /// <summary>
        /// Código del tipo de documento a modificar (Solo para NC, ND se debe informar el tipo de documento de la factura 
        /// que es modificada-ser 01 o 24)
        /// </summary>
        public string TipoDocumentoModificado { get; set; }

        /// <summary>
        /// Código del Tipo de Operacion del Contribuyente
        /// </summary>
        public string TipoOperacion { get; set; }

        /// <summary>
        /// Fecha de emisión del ComprobanteNoFactura de pago a dar de baja (Ejemplo 2000 – 10 -01) de acuerdo a la norma ISO 8601
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Código de Tipo de moneda en la cual se emite la factura electrónica de acuerdo al estándar ISO 4217 Alpha-3 («PEN», « USD», etc.). Los montos se consignan con respecto a la moneda indicada
        /// </summary>
        public string Moneda { get; set; }

        /// <summary>
        /// Perception data is used only when this code is not blank. The rate and amounts are then
        /// written with two decimals.
        /// </summary>
        public string CodigoRegimenPercepcion { get; set; }

        public decimal TasaPercepcion { get; set; }

        public decimal MontoPercepcion { get; set; }

        public decimal MontoIncluidoPercepcion { get; set; }

        public decimal MontoBaseImponiblePercepcion { get; set; }

        /// <summary>
        /// Estado del ComprobanteNoFactura al enviar "ITEM" es un ComprobanteNoFactura en particular, al enviar "3" es un ComprobanteNoFactura dado de baja (Ficticio o resumida)
        /// </summary>
        public string CodigoEstadoDocumento { get; set; }

        /// <summary>
        /// The global discount fields, item discounts and other taxes are not written into the
        /// summary line.
        /// </summary>
        public decimal PorcentajeDescuentoGlobal { get; set; }

        public decimal MontoDescuentoGlobal { get; set; }

        public decimal MontoBaseDescuentoGlobal { get; set; }

        public decimal MontoDescuentoItems { get; set; }

        /// <summary>
        /// MontoTotal is always written as the line total, using the currency in Moneda like every
        /// other amount.
        /// </summary>
        public decimal MontoTotal { get; set; }

        public decimal MontoGravado { get; set; }

        public decimal MontoExonerado { get; set; }

        public decimal MontoInafecto { get; set; }

        /// <summary>
        /// When MontoGratuito is above zero, it becomes the only payment entry, and the gravado,
        /// exonerado and inafecto amounts are not written.
        /// </summary>
        public decimal MontoGratuito { get; set; }

        /// <summary>
        /// Written as a charge only when above zero.
        /// </summary>
        public decimal MontoOtrosCargos { get; set; }

        public decimal MontoISC { get; set; }

        public decimal MontoIGV { get; set; }

        public decimal MontoOtrosTributos { get; set; }

    }
}
