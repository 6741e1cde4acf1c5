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
    /// Esta clase representa el formato de resumen de bajas de comprobantes de pago
    /// </summary>
    public class ResumenBaja
    {
        /// <summary>
        /// The layout object is kept for the instance's lifetime. Each GenerarXML call overwrites
        /// every part it fills, including a fresh line list, so calling it twice does not duplicate
        /// lines.
        /// </summary>
        private BRAVONOR.FE.Core.UBL2_1.ResumenBajaV2_1 resumenBajaV2_1 = new BRAVONOR.FE.Core.UBL2_1.ResumenBajaV2_1();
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
        /// Correlativo del resumen (el mismo número del identificador del resumen)
        /// </summary>
        public int CorrelativoResumen { get; set; }

        /// <summary>
        /// Identificador del resumen (RA- Fecha - Correlativo)
        /// </summary>
        public string IdentificadorResumen { get; set; }

        /// <summary>
        /// Fecha en que se generó el resumen (yyyy-MM-dd)
        /// </summary>
        public DateTime FechaGeneracionResumen { get; set; }

        /// <summary>
        /// Fecha en que se enviaron los comprobantes SUNAT (yyyy-MM-dd)
        /// </summary>
        public DateTime FechaEmisionDocumentos { get; set; }

        /// <summary>
        /// Detalle del resumen de comprobantes a dar de baja
        /// </summary>
        public List<ComprobanteElectronico> Detalle { get; set; }
        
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
        public ResumenBaja()
        {
            Detalle = new List<ComprobanteElectronico>();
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
            resumenBajaV2_1.ID = new ID { Text = this.IdentificadorResumen };
            // ReferenceDate carries the date the voided documents were issued. IssueDate carries
            // the date this summary was built. Both are written as yyyy-MM-dd, so the time part is
            // dropped.
            resumenBajaV2_1.ReferenceDate = this.FechaEmisionDocumentos.ToString("yyyy-MM-dd");
            resumenBajaV2_1.IssueDate = this.FechaGeneracionResumen.ToString("yyyy-MM-dd");
            resumenBajaV2_1.Signature = new Signature();
            // Fixed identifiers for the signature block. The external reference points to
            // "#SignatureSP".
            resumenBajaV2_1.Signature.ID = new ID { Text = "IDSignSP" };
            resumenBajaV2_1.Signature.SignatoryParty = new SignatoryParty();
            resumenBajaV2_1.Signature.SignatoryParty.PartyIdentification = new PartyIdentification { ID = new ID { Text = this.DocumentoEmisor } };
            resumenBajaV2_1.Signature.SignatoryParty.PartyName = new PartyName() { Name = this.RazonSocialEmisor };
            resumenBajaV2_1.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();
            resumenBajaV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference() { URI = "#SignatureSP" };

            resumenBajaV2_1.AccountingSupplierParty = new AccountingSupplierParty();
            resumenBajaV2_1.AccountingSupplierParty.CustomerAssignedAccountID = DocumentoEmisor;
            resumenBajaV2_1.AccountingSupplierParty.AdditionalAccountID = TipoDocumentoEmisor;

            resumenBajaV2_1.AccountingSupplierParty.Party = new Party();
            resumenBajaV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new PartyLegalEntity { RegistrationName = RazonSocialEmisor };
            resumenBajaV2_1.VoidedDocumentsLine = new List<VoidedDocumentsLine>();

            // Line numbers start at 1 and follow the order of Detalle. An empty Detalle still
            // produces a document with no voided lines.
            int lineID = 1;
            foreach (var c in this.Detalle)
            {
                var vdl = new VoidedDocumentsLine();
                vdl.LineID = lineID.ToString();
                vdl.DocumentTypeCode = c.TipoDocumento;
                vdl.DocumentSerialID = c.SerieDocumento;
                vdl.DocumentNumberID = c.CorrelativoDocumento;
                vdl.VoidReasonDescription = c.MotivoBaja;
                resumenBajaV2_1.VoidedDocumentsLine.Add(vdl);
                lineID += 1;
            }

            // Only serialization is inside the try. A failure while filling the layout above
            // throws to the caller instead of returning false.
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings() { Indent = true, IndentChars = "\t" };
                MemoryStream ms = new MemoryStream();
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    Type t = typeof(BRAVONOR.FE.Core.UBL2_1.ResumenBajaV2_1);
                    XmlSerializer serializer = new XmlSerializer(t);
                    serializer.Serialize(writer, resumenBajaV2_1);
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
        /// Método para enviar el resumen de bajas a SUNAT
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
    /// One voided document. Its TipoDocumento, SerieDocumento, CorrelativoDocumento and MotivoBaja
    /// are copied as they are into a voided line.
    /// </summary>
    public class ComprobanteElectronico
    {
        /// <summary>
        /// Número de Línea del ítem
        /// </summary>
        public int NumeroFila { get; set; }

        /// <summary>
        /// Código de tipo de documento a dar de baja SUNAT (01, 03, 07, 08, 13)
        /// </summary>
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Serie del comprobante a dar de baja. El formato de la serie de acuerdo al # Documento:
        /// Facturas (F y B – Ejemplo : F001) C
        /// Boletas de Venta (E y B) C
        /// Notas de Crédito (F) C
        /// Notas de Débito (F) C
        /// </summary>
        public string SerieDocumento { get; set; }

        /// <summary>
        /// Correlativo del comprobante a dar de baja (Ejemplo : 456)
        /// </summary>
        public string CorrelativoDocumento { get; set; }

        /// <summary>
        /// Motivo de la baja
        /// </summary>
        public string MotivoBaja { get; set; }
    }
}
