/*
 * Builds a retention receipt as XML, signs it and sends it to SUNAT, with one instance carrying
 * the data through all three steps. GenerarXML first copies the emitter's identity from empresa
 * and fills in defaults. It then maps the properties onto the private RetencionV2 object and
 * serializes that object into the Archivo bytes. Firmar replaces Archivo with a signed copy, so it
 * must run after a successful GenerarXML. EnviarSUNAT works from the RutaXML and RutaCDR paths
 * rather than from Archivo. Each step reports failure by returning false and leaving the reason in
 * MensajeError.
 */
using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.FE.Core.UBL2_1.Comun;
using BRAVONOR.FE.Core.Util;
using BRAVONOR.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.Entidad
{
    public class Retencion
    {
        /// <summary>
        /// Created once per instance. GenerarXML reassigns every property it serializes on each
        /// call, and it replaces the document reference list, so calling it twice does not add a
        /// second reference.
        /// </summary>
        RetencionV2 retencionV2 = new RetencionV2();

        public string IdSistema { get; set; }
        public string Documento { get; set; }
        public DateTime Fecha { get; set; }
        public string TipoDocumentoEmisor { get; set; }
        public string DocumentoEmisor { get; set; }
        public string RazonSocialEmisor { get; set; }
        public string RazonComercialEmisor { get; set; }
        public string TipoDocumentoReceptor { get; set; }
        public string DocumentoReceptor { get; set; }
        public string RazonSocialReceptor { get; set; }
        public string RazonComercialReceptor { get; set; }
        public string CodigoEstablecimientoReceptor { get; set; }
        public string DireccionReceptor { get; set; }
        public string DepartamentoReceptor { get; set; }
        public string ProvinciaReceptor { get; set; }
        public string DistritoReceptor { get; set; }
        public string UbigeoReceptor { get; set; }
        public string PaisReceptor { get; set; }
        public string CodigoRegimenRetencion { get; set; }
        public decimal TasaRetencion { get; set; }
        public string Observacion { get; set; }
        public decimal ImporteTotalRetenido { get; set; }
        public string MonedaImporteTotalRetenido { get; set; }
        public decimal ImporteTotalPagado { get; set; }
        public string MonedaImporteTotalPagado { get; set; }
        public decimal MontoRedondeoImporteTotalPagado { get; set; }
        public string MonedaRedondeoImporteTotalPagado { get; set; }
        public string TipoDocumentoRelacionado { get; set; }
        public string DocumentoRelacionado { get; set; }
        public DateTime FechaDocumentoRelacionado { get; set; }
        public decimal ImporteTotalDocumentoRelacionado { get; set; }
        public string MonedaImporteTotalDocumentoRelacionado { get; set; }
        public DateTime FechaPago { get; set; }
        public int NumeroPago { get; set; }
        public decimal ImportePagoSinRetencion { get; set; }
        public string MonedaImportePagoSinRetencion { get; set; }
        public string MonedaReferenciaTipoCambio { get; set; }
        public string MonedaObjetivoTipoCambio { get; set; }
        public decimal TipoCambio { get; set; }
        public DateTime FechaTipoCambio { get; set; }

        public string TipoOperacion { get; set; }

        public string TipoDocumento { get; set; }

        public string Nota { get; set; }

        public DateTime FechaVecimiento { get; set; }

        public string Moneda { get; set; }

        public string NumeroPedido { get; set; }

        public string Vendedor { get; set; }

        public string GuiaRemision { get; set; }

        public decimal PorcentajeDescuentoGlobal { get; set; }

        public decimal MontoDescuentoGlobal { get; set; }

        public decimal MontoBaseDescuentoGlobal { get; set; }

        public decimal MontoDescuentoItems { get; set; }

        public decimal MontoBaseIGV { get; set; }

        public decimal PorcentajeIGV { get; set; }

        public decimal MontoIGV { get; set; }

        public decimal MontoBaseISC { get; set; }

        public decimal MontoISC { get; set; }

        public decimal MontoOtrosTributos { get; set; }

        public decimal MontoGravado { get; set; }

        public decimal MontoExonerado { get; set; }

        public decimal MontoInafecto { get; set; }

        public decimal MontoGratuito { get; set; }

        public decimal MontoValorVenta { get; set; }

        public decimal MontoPrecioVenta { get; set; }

        public decimal MontoDescuentoTotal { get; set; }

        public decimal MontoOtrosCargos { get; set; }

        public decimal MontoTotal { get; set; }

        public string MontoTotalLetras { get; set; }

        public string RutaXML { get; set; }

        public string RutaZIP { get; set; }

        public string RutaPDF { get; set; }

        public string RutaCDR { get; set; }

        public string MotivoBaja { get; set; }

        public string CodigoHash { get; set; }

        public string CodigoCDR { get; set; }

        /// <summary>
        /// The constructor always creates this list, so it is never null on a new instance.
        /// </summary>
        public List<FacturaDetalle> Detalle;

        public string CorreoReceptor { get; set; }



        public Retencion()
        {
            Detalle = new List<FacturaDetalle>();
        }


        /// <summary>
        /// Holds the last error from any of the three steps. EnviarSUNAT overwrites it even when
        /// the send succeeds, so read it only after a false result.
        /// </summary>
        public string MensajeError = string.Empty;

        /// <summary>
        /// Null until GenerarXML succeeds, then holds the unsigned XML. Firmar replaces it with the
        /// signed bytes.
        /// </summary>
        public byte[] Archivo = null;

        /// <summary>
        /// Supplies the emitter identity, the emitter address, the signing certificate with its
        /// key, and the SOL credentials used by EnviarSUNAT.
        /// </summary>
        public Empresa empresa = new Empresa();

        /// <summary>
        /// Only serialization errors are caught and turned into a false result. An exception raised
        /// while the object is being filled, such as a null TipoDocumentoReceptor, escapes to the
        /// caller, and MensajeError is not set.
        /// </summary>
        public bool GenerarXML()
        {
            #region Actualizar datos del emsior con los datos de la empresa

            // Values the caller set in these four emitter properties are discarded. The signature
            // block and AgentParty below read them, so this copy must come first.
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;
            RazonComercialEmisor = empresa.RazonComercial;
            #endregion

            if (string.IsNullOrWhiteSpace(RazonComercialReceptor))
                RazonComercialReceptor = RazonSocialReceptor;

            if (string.IsNullOrWhiteSpace(CodigoEstablecimientoReceptor))
                CodigoEstablecimientoReceptor = "0000";

            // Any Moneda other than exactly "PEN", including null, gets the dollar suffix. The
            // amount is passed with its group separator, for example 1500 gives "1,500.00" in a
            // culture that groups with commas.
            MontoTotalLetras = Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) + (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS");

            retencionV2.ProfileID = new ProfileID { SchemeName = "Tipo de Operacion", SchemeAgencyName = "PE:SUNAT", SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo51", Text = TipoOperacion };
            retencionV2.ID = new ID { Text = Documento };
            // Date and time are cut from the same Fecha, so a Fecha that carries only a date is
            // written with the time 00:00:00.
            retencionV2.IssueDate = Fecha.ToString("yyyy-MM-dd");
            retencionV2.IssueTime = Fecha.ToString("HH:mm:ss");
            retencionV2.Signature = new UBL2_1.Comun.Signature();
            retencionV2.Signature.ID = new ID { Text = "IDSignSP" };
            retencionV2.Signature.SignatoryParty = new SignatoryParty();
            // The signatory is the emitter, identified by its RUC and its legal name rather than
            // its trade name.
            retencionV2.Signature.SignatoryParty.PartyIdentification = new PartyIdentification { ID = new ID { Text = DocumentoEmisor } };
            retencionV2.Signature.SignatoryParty.PartyName = new PartyName { Name = RazonSocialEmisor };
            retencionV2.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();
            retencionV2.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference { URI = "#SignatureSP" };

            retencionV2.AgentParty = new AgentParty();
            retencionV2.AgentParty.PartyIdentification = new PartyIdentification();
            // AgentParty is the retention agent, which is the emitter, identified under catalog 06
            // with the document type copied from empresa.
            retencionV2.AgentParty.PartyIdentification.ID = new ID { Text = DocumentoEmisor, SchemeID = TipoDocumentoEmisor, SchemeName = "Documento de Identidad", SchemeAgencyName = "PE:SUNAT", SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06" };
            retencionV2.AgentParty.PartyName = new PartyName { Name = RazonComercialEmisor };
            retencionV2.AgentParty.PartyLegalEntity = new PartyLegalEntity { RegistrationName = RazonSocialEmisor };
            // The emitter address comes entirely from empresa, and the country code is fixed to
            // "PE".
            retencionV2.AgentParty.PostalAddress = new PostalAddress { StreetName = empresa.Direccion, CityName = empresa.Departamento, CountrySubentity = empresa.Provincia, District = empresa.Distrito };
            retencionV2.AgentParty.PostalAddress.Country = new Country();
            retencionV2.AgentParty.PostalAddress.Country.IdentificationCode = new IdentificationCode { Text = "PE" };

            retencionV2.ReceiverParty = new ReceiverParty();
            retencionV2.ReceiverParty.PartyIdentification = new PartyIdentification();
            // TipoDocumentoReceptor is trimmed here, so it must not be null. This line is outside
            // the try, so a null value throws instead of returning false.
            retencionV2.ReceiverParty.PartyIdentification.ID = new ID { Text = DocumentoReceptor, SchemeID = TipoDocumentoReceptor.Trim(), SchemeName = "Documento de Identidad", SchemeAgencyName = "PE:SUNAT", SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06" };
            retencionV2.ReceiverParty.PartyName = new PartyName { Name = RazonComercialReceptor };
            retencionV2.ReceiverParty.PartyLegalEntity = new PartyLegalEntity { RegistrationName = RazonSocialReceptor };
            retencionV2.ReceiverParty.PostalAddress = new PostalAddress { StreetName = DireccionReceptor, CityName = ProvinciaReceptor, CountrySubentity = DepartamentoReceptor, District = DistritoReceptor };
            retencionV2.ReceiverParty.PostalAddress.Country = new Country { IdentificationCode = new IdentificationCode { Text = "PE" } };

            retencionV2.SUNATRetentionSystemCode = CodigoRegimenRetencion;
            // "N2" writes two decimals and a group separator, which is removed from every amount
            // (1234.5 becomes "1234.50"). The percent and the exchange rate below keep "N2".
            retencionV2.SUNATRetentionPercent = TasaRetencion.ToString("N2");
            retencionV2.Note = Nota;
            // The header total is the retained amount, not the amount of the related document. The
            // paid total and the rounding amount follow, each with its own currency property.
            retencionV2.TotalInvoiceAmount = new TotalInvoiceAmount { Text = ImporteTotalRetenido.ToString("N2").Replace(",", ""), CurrencyID = MonedaImporteTotalRetenido };
            retencionV2.SUNATTotalPaid = new SUNATTotalPaid { Text = ImporteTotalPagado.ToString("N2").Replace(",", ""), CurrencyID = MonedaImporteTotalPagado };
            // The rounding amount reuses the SUNATTotalPaid type, so it takes the same Text and
            // CurrencyID shape as the paid total.
            retencionV2.PayableRoundingAmount = new SUNATTotalPaid { Text = MontoRedondeoImporteTotalPagado.ToString("N2").Replace(",", ""), CurrencyID = MonedaRedondeoImporteTotalPagado };

            retencionV2.SUNATRetentionDocumentReference = new List<SUNATRetentionDocumentReference>();
            // Only one related document is written. Its retention figures reuse the header totals,
            // ImporteTotalRetenido and ImporteTotalPagado.
            SUNATRetentionDocumentReference retencion = new SUNATRetentionDocumentReference();
            retencion.ID = new ID { SchemeID = TipoDocumentoRelacionado, Text = DocumentoRelacionado };
            retencion.IssueDate = FechaDocumentoRelacionado.ToString("yyyy-MM-dd");
            retencion.TotalInvoiceAmount = new TotalInvoiceAmount { Text = ImporteTotalDocumentoRelacionado.ToString("N2").Replace(",", ""), CurrencyID = MonedaImporteTotalDocumentoRelacionado };
            retencion.Payment = new Payment();
            retencion.Payment.PaidDate = FechaPago.ToString("yyyy-MM-dd");
            // The payment number is written as a plain integer string, for example 1 becomes "1".
            retencion.Payment.ID = NumeroPago.ToString();
            retencion.Payment.PaidAmount = new PaidAmount { Text = ImportePagoSinRetencion.ToString("N2").Replace(",", ""), CurrencyID = MonedaImportePagoSinRetencion };
            retencion.SUNATRetentionInformation = new SUNATRetentionInformation();
            retencion.SUNATRetentionInformation.SUNATRetentionAmount = new SUNATRetentionAmount { Text = ImporteTotalRetenido.ToString("N2").Replace(",", ""), CurrencyID = MonedaImporteTotalRetenido };
            // The retention date is the receipt's own issue date, not FechaPago.
            retencion.SUNATRetentionInformation.SUNATRetentionDate = Fecha.ToString("yyyy-MM-dd");
            retencion.SUNATRetentionInformation.SUNATNetTotalPaid = new SUNATNetTotalPaid { Text = ImporteTotalPagado.ToString("N2").Replace(",", ""), CurrencyID = MonedaImporteTotalPagado };
            // Source and target currencies are copied as given. Nothing checks them against the
            // currencies of the amounts.
            retencion.SUNATRetentionInformation.ExchangeRate = new ExchangeRate { SourceCurrencyCode = MonedaReferenciaTipoCambio, TargetCurrencyCode = MonedaObjetivoTipoCambio, CalculationRate = TipoCambio.ToString("N2"), Date = FechaTipoCambio.ToString("yyyy-MM-dd") };
            retencionV2.SUNATRetentionDocumentReference.Add(retencion);

            try
            {
                // Tab indentation only changes the layout of the generated bytes, and those are
                // the bytes Firmar later signs.
                XmlWriterSettings ws = new XmlWriterSettings() { Indent = true, IndentChars = "\t" };
                MemoryStream ms = new MemoryStream();
                using (XmlWriter writer = XmlWriter.Create(ms, ws))
                {
                    Type type = typeof(RetencionV2);
                    XmlSerializer xs = new XmlSerializer(type);
                    xs.Serialize(writer, retencionV2);
                }
                // Read only after the using block has disposed the writer, because disposal
                // flushes its buffered output into ms. Reading earlier could give truncated XML.
                Archivo = ms.ToArray();
                return true;
            }
            catch (Exception ex)
            {
                // Only the top-level message is kept, not any inner exception.
                MensajeError = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Signs whatever Archivo holds, so it needs a prior successful GenerarXML. The name passed
        /// in joins RUC, document type and number, for example "20123456789-20-R001-1". A null
        /// TipoDocumento throws inside the try and returns false.
        /// </summary>
        public bool Firmar()
        {
            try
            {
                Archivo = new Firmador().Firmar(Archivo, string.Format("{0}-{1}-{2}", DocumentoEmisor, TipoDocumento.Trim(), Documento), empresa.CertificadoDigital, empresa.LlaveCertificadoDigital);
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }
        public bool EnviarSUNAT()
        {
            Enviador enviador = new Enviador();
            // The SOL user is the RUC followed directly by the user name, for example
            // "20123456789" and "USUARIO1" give "20123456789USUARIO1". There is no try here, so an
            // exception from Enviador reaches the caller.
            bool rpt = enviador.EnviarSUNATDocumento(RutaXML, RutaCDR, string.Format("{0}{1}", empresa.Ruc, empresa.UsuarioSOL), empresa.ClaveSOL);
            MensajeError = enviador.MensajeError;
            return rpt;
        }
    }
}
