/*
 * Builds a UBL 2.1 debit note, signs it and passes it on for submission to SUNAT. Callers fill the
 * header, party, amount and Detalle properties and the empresa field, then call GenerarXML. That
 * method copies the issuer data from empresa, parses the referenced documents out of the
 * DocumentoModificado XML string, maps everything onto the private NotaDebitoV2_1 model and
 * serializes it into Archivo. Firmar then replaces Archivo with the signed bytes, and EnviarSUNAT
 * submits using the RutaXML and RutaCDR paths and the empresa credentials. GenerarXML and Firmar
 * report failure through a false result plus MensajeError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.FE.Core.UBL2_1.Comun;
using BRAVONOR.FE.Core.Util;
using BRAVONOR.Utility;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// One instance holds the input of a single debit note and the results of processing it. The
    /// three public methods are meant to run in order: GenerarXML fills Archivo, Firmar rewrites
    /// Archivo, and EnviarSUNAT works from the paths in RutaXML and RutaCDR.
    /// </summary>
    public class NotaDebito
    {
        #region "Propiedades"

        /// <summary>
        /// Serialized document bytes. GenerarXML sets this to the unsigned XML and Firmar
        /// overwrites it with the signed result, so Firmar must run after a successful GenerarXML.
        /// It stays null until then.
        /// </summary>
        public byte[] Archivo = null;

        /// <summary>
        /// UBL model that GenerarXML fills and serializes. It is created once per instance.
        /// GenerarXML assigns fresh lists to Note, BillingReference, TaxTotal and DebitNoteLine on
        /// every call, so a second call rebuilds those parts instead of appending duplicates.
        /// </summary>
        private NotaDebitoV2_1 notaDebitoV2_1 = new NotaDebitoV2_1();

        public string IdSistema { get; set; }
        /// <summary>
        /// GenerarXML overwrites the four issuer fields from here through RazonComercialEmisor with
        /// values from empresa, so values a caller sets here beforehand are discarded.
        /// CodigoEstablecimientoEmisor is not overwritten and goes into the supplier
        /// AddressTypeCode as given.
        /// </summary>
        public string TipoDocumentoEmisor { get; set; }
        public string DocumentoEmisor { get; set; }
        public string RazonSocialEmisor { get; set; }
        public string RazonComercialEmisor { get; set; }
        public string CodigoEstablecimientoEmisor { get; set; }

        /// <summary>
        /// Customer identity and address. TipoDocumentoReceptor is the SchemeID and
        /// DocumentoReceptor the text of every customer identifier in the XML.
        /// </summary>
        public string TipoDocumentoReceptor { get; set; }
        public string DocumentoReceptor { get; set; }
        public string RazonSocialReceptor { get; set; }
        public string RazonComercialReceptor { get; set; }
        /// <summary>
        /// Left blank, this becomes "0000" in GenerarXML.
        /// </summary>
        public string CodigoEstablecimientoReceptor { get; set; }
        public string DireccionReceptor { get; set; }
        public string DepartamentoReceptor { get; set; }
        public string ProvinciaReceptor { get; set; }
        public string DistritoReceptor { get; set; }
        public string UbigeoReceptor { get; set; }
        public string PaisReceptor { get; set; }

        public string DireccionEnvioReceptor { get; set; }
        public string DepartamentoEnvioReceptor { get; set; }
        public string ProvinciaEnvioReceptor { get; set; }
        public string DistritoEnvioReceptor { get; set; }
        public string UbigeoEnvioReceptor { get; set; }

        /// <summary>
        /// The note's own number. It is written as the UBL ID and is the last part of the signing
        /// identifier in Firmar.
        /// </summary>
        public string Documento { get; set; }
        /// <summary>
        /// Split into IssueDate ("yyyy-MM-dd") and IssueTime ("HH:mm:ss"). For example, 5 March
        /// 2021 14:07:09 gives "2021-03-05" and "14:07:09".
        /// </summary>
        public DateTime Fecha { get; set; }
        public string TipoDocumento { get; set; }
        /// <summary>
        /// Written as CurrencyID on every amount in the document. The exact value "PEN" selects the
        /// " SOLES" suffix of the amount in words, and any other value gets " DOLARES AMERICANOS".
        /// </summary>
        public string Moneda { get; set; }

        /// <summary>
        /// Written as the supplier Contact name.
        /// </summary>
        public string Vendedor { get; set; }
        public string NumeroPedido { get; set; }

        /// <summary>
        /// XML text with DocumentoModificado child elements, each holding Documento, TipoDocumento
        /// and Fecha. GenerarXML parses it, so a null, empty or malformed value makes GenerarXML
        /// throw before its try block.
        /// </summary>
        public string DocumentoModificado { get; set; }

        /// <summary>
        /// Rebuilt by GenerarXML from the DocumentoModificado string, so entries a caller adds
        /// directly are replaced.
        /// </summary>
        public List<DocumentoModificado> DocumentosModificados { get; set; }

        /// <summary>
        /// CodigoMotivo and Motivo become the ResponseCode and Description of the
        /// DiscrepancyResponse.
        /// </summary>
        public string CodigoMotivo { get; set; }
        public string NombreMotivo { get; set; }
        public string Motivo { get; set; }
        public string GlosaRetencion { get; set; }
        public string GlosaAutorizacion { get; set; }
        public string GlosaConsultaWeb { get; set; }

        /// <summary>
        /// Lines of the note in output order. Each entry becomes one DebitNoteLine, and its count
        /// becomes LineCountNumeric.
        /// </summary>
        public List<NotaDebitoDetalle> Detalle { get; set; }

        /// <summary>
        /// Document totals are taken as given. GenerarXML only formats these values and sums the
        /// three tax amounts; it does not recompute them from Detalle.
        /// </summary>
        public decimal MontoTotalImpuestos { get; set; }

        public decimal MontoBaseIGV { get; set; }
        /// <summary>
        /// A whole percentage, so 18 means 18%. It is used as value * PorcentajeIGV / 100 for the
        /// free-line taxes.
        /// </summary>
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
        public decimal MontoOtrosCargos { get; set; }
        public decimal MontoTotal { get; set; }
        /// <summary>
        /// Output only: GenerarXML overwrites it with the total in words plus the currency suffix.
        /// </summary>
        public string MontoTotalLetras { get; set; }

        //Retorno
        public string RutaXML { get; set; }

        public string RutaZIP { get; set; }
        public string RutaPDF { get; set; }
        /// <summary>
        /// Path passed to Enviador together with RutaXML when submitting.
        /// </summary>
        public string RutaCDR { get; set; }

        /// <summary>
        /// Issuer data source: identity, address, certificate and key for Firmar, and the Ruc,
        /// UsuarioSOL and ClaveSOL for EnviarSUNAT. It must be filled before GenerarXML runs.
        /// </summary>
        public Empresa empresa = new Empresa();

        public string MotivoBaja { get; set; }
        public string Observacion { get; set; }
        public string CodigoHash { get; set; }
        public string CodigoCDR { get; set; }
        /// <summary>
        /// Set only in the catch blocks of GenerarXML and Firmar and never cleared on success, so
        /// read it only after a false return.
        /// </summary>
        public string MensajeError = string.Empty;

        #endregion

        #region "Métodos"

        /// <summary>
        /// Both lists start empty rather than null, so Detalle.Count and the foreach in GenerarXML
        /// work on a fresh instance.
        /// </summary>
        public NotaDebito()
        {
            Detalle = new List<NotaDebitoDetalle>();
            DocumentosModificados = new List<DocumentoModificado>();
        }

        /// <summary>
        /// Maps the entity onto the UBL model in the order header, referenced documents, signature,
        /// supplier, customer, document taxes, totals and lines, then serializes it into Archivo.
        /// Only the final serialization sits inside try. An exception while building, such as bad
        /// DocumentoModificado XML or an empty reference list, escapes to the caller instead of
        /// producing false.
        /// </summary>
        public bool GenerarXML()
        {
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;
            RazonComercialEmisor = empresa.RazonComercial;

            // The customer PartyName falls back to the legal name when no trade name is given.
            if (string.IsNullOrWhiteSpace(RazonComercialReceptor)) RazonComercialReceptor = RazonSocialReceptor;
            if (string.IsNullOrWhiteSpace(CodigoEstablecimientoReceptor)) CodigoEstablecimientoReceptor = "0000";

            // The words come from Numero.ConvertirAImporteLetras, applied to the total formatted
            // as "N2". The same text is computed again for the Note below.
            MontoTotalLetras = Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) +
                               (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS");

            notaDebitoV2_1.ID = new ID { Text = Documento };
            notaDebitoV2_1.IssueDate = Fecha.ToString("yyyy-MM-dd");
            notaDebitoV2_1.IssueTime = Fecha.ToString("HH:mm:ss");
            notaDebitoV2_1.Note = new List<Note>();
            // The Note carries the same amount-in-words text as MontoTotalLetras, built by the
            // same expression.
            notaDebitoV2_1.Note.Add(new Note
                                    {
                                        LanguageLocaleID = "1000",
                                        Text = Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) +
                                               (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS")
                                    });
            notaDebitoV2_1.DocumentCurrencyCode =
                new DocumentCurrencyCode
                {
                    ListID = "ISO 4217 Alpha",
                    ListName = "Currency",
                    ListAgencyName = "United Nations Economic Commission for Europe",
                    Text = Moneda
                };
            // Taken from Detalle before the loop, so it always matches the number of DebitNoteLine
            // entries written below.
            notaDebitoV2_1.LineCountNumeric = Detalle.Count;

            var xmlDocumentos = XElement.Parse(DocumentoModificado);
            // The lambda parameter named Documento shadows the Documento property, so inside the
            // lambda it is the XElement. Each of Documento, TipoDocumento and Fecha must be
            // present on every entry, because Element(...) returning null makes .Value throw.
            // Fecha is parsed by Convert.ToDateTime with the current culture.
            DocumentosModificados = xmlDocumentos.Elements("DocumentoModificado").Select(Documento => new DocumentoModificado
                                                                       {
                                                                           Documento = Convert.ToString(Documento.Element("Documento").Value),
                                                                           TipoDocumento = Convert.ToString(Documento.Element("TipoDocumento").Value),
                                                                           Fecha = Convert.ToDateTime(Documento.Element("Fecha").Value)
                                                                       }).ToList();


            // Only the first referenced document becomes the ReferenceID, and an empty
            // DocumentosModificados list throws here. Every referenced document is still listed in
            // BillingReference below.
            notaDebitoV2_1.DiscrepancyResponse = new DiscrepancyResponse
                                                 {
                                                     ReferenceID = DocumentosModificados[0].Documento,
                                                     ResponseCode = CodigoMotivo,
                                                     Description = Motivo
                                                 };

            notaDebitoV2_1.BillingReference = new List<BillingReference>();
            // One BillingReference per referenced document, in parse order. Each carries its type
            // code, number and date in "yyyy-MM-dd" form.
            foreach (var documento in DocumentosModificados)
            {
                var billingReference = new BillingReference();
                billingReference.InvoiceDocumentReference = new InvoiceDocumentReference
                {
                    DocumentTypeCode = new InvoiceTypeCode
                    {
                        Text = documento.TipoDocumento
                    },
                    ID = new ID
                    {
                        Text = documento.Documento
                    },
                    IssueDate = documento.Fecha.ToString("yyyy-MM-dd")
                };
                notaDebitoV2_1.BillingReference.Add(billingReference);
            }


            // The signature block names the issuer by number and legal name. Its ExternalReference
            // points to "#SignatureSP".
            notaDebitoV2_1.Signature = new Signature();
            notaDebitoV2_1.Signature.ID = new ID { Text = "IDSignSP" };
            notaDebitoV2_1.Signature.SignatoryParty = new SignatoryParty();
            notaDebitoV2_1.Signature.SignatoryParty.PartyIdentification = new PartyIdentification
            {
                ID = new ID { Text = DocumentoEmisor }
            };
            notaDebitoV2_1.Signature.SignatoryParty.PartyName = new PartyName { Name = RazonSocialEmisor };

            notaDebitoV2_1.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();
            notaDebitoV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference
            {
                URI = "#SignatureSP"
            };

            // The supplier party is built from the issuer fields set at the top of the method and
            // from empresa's address fields.
            notaDebitoV2_1.AccountingSupplierParty = new AccountingSupplierParty();
            notaDebitoV2_1.AccountingSupplierParty.Party = new Party();
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyIdentification = new PartyIdentification
            {
                ID =
                    new ID
                    {
                        Text = DocumentoEmisor,
                        SchemeID = TipoDocumentoEmisor,
                        SchemeName = "Documento de Identidad",
                        SchemeAgencyName = "PE:SUNAT",
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                    }
            };

            notaDebitoV2_1.AccountingSupplierParty.Party.PartyName = new PartyName
            {
                Name = RazonComercialEmisor
            };
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyTaxScheme = new PartyTaxScheme();
            // The name is wrapped in CDATA markers as ordinary string text, while PartyLegalEntity
            // gets the plain RazonSocialEmisor.
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.RegistrationName =
                string.Format("<![CDATA[{0}]]>", RazonSocialEmisor);
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new PartyLegalEntity();
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationName = RazonSocialEmisor;
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress = new Address
                                                                                                {
                                                                                                    CityName =
                                                                                                        empresa.Provincia,
                                                                                                    CountrySubentity =
                                                                                                        empresa.Departamento,
                                                                                                    District = empresa.Distrito
                                                                                                };
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine =
                new AddressLine { Line = empresa.Direccion };
            // The address ID carries empresa.Ubigeo under the "PE:INEI" agency with the scheme
            // name "Ubigeos".
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.ID =
                new ID
                {
                    Text = empresa.Ubigeo,
                    SchemeAgencyName = "PE:INEI",
                    SchemeName = "Ubigeos"
                };

            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country =
                new Country
                {
                    IdentificationCode = new IdentificationCode
                    {
                        Text = empresa.CodigoPais,
                        ListID = "ISO 3166-1",
                        ListAgencyName = "United Nations Economic Commission for Europe",
                        ListName = "Country"
                    }
                };
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressTypeCode =
                new AddressTypeCode
                {
                    Text = CodigoEstablecimientoEmisor,
                    ListAgencyName = "PE:SUNAT",
                    ListName = "Establecimientos anexos"
                };
            // CompanyID and the TaxScheme ID below carry the same number and scheme values as the
            // PartyIdentification ID.
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.CompanyID = new CompanyID
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };

            notaDebitoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme();
            notaDebitoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.ID = new ID
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };

            notaDebitoV2_1.AccountingSupplierParty.Party.Contact = new Contact { Name = Vendedor };

            notaDebitoV2_1.AccountingCustomerParty = new AccountingCustomerParty();
            notaDebitoV2_1.AccountingCustomerParty.Party = new Party();
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyIdentification =
                new PartyIdentification
                {
                    ID =
                        new ID
                        {
                            Text = DocumentoReceptor,
                            SchemeID = TipoDocumentoReceptor,
                            SchemeName = "Documento de Identidad",
                            SchemeAgencyName = "PE:SUNAT",
                            SchemeURI =
                                "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                        }
                };
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyName = new PartyName
            {
                Name = RazonComercialReceptor
            };
            // The customer address uses the same element layout as the supplier's, but its Country
            // ListAgencyName is "PE:SUNAT" rather than the UN/ECE name used for the supplier.
            var registrationAddress = new Address { CityName = ProvinciaReceptor, CountrySubentity = DepartamentoReceptor, District = DistritoReceptor };
            registrationAddress.AddressLine = new AddressLine { Line = DireccionReceptor };
            registrationAddress.ID = new ID { Text = UbigeoReceptor, SchemeAgencyName = "PE:INEI", SchemeName = "Ubigeos" };
            registrationAddress.Country = new Country { IdentificationCode = new IdentificationCode { Text = PaisReceptor, ListID = "ISO 3166-1", ListAgencyName = "PE:SUNAT", ListName = "Country" } };
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyLegalEntity = new PartyLegalEntity();
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationName = RazonSocialReceptor;
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress = registrationAddress;

            notaDebitoV2_1.AccountingCustomerParty.Party.PartyTaxScheme = new PartyTaxScheme();

            // Same CDATA-marker wrapping as the supplier PartyTaxScheme name, with the plain name
            // kept in PartyLegalEntity.
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.RegistrationName =
                string.Format("<![CDATA[{0}]]>", RazonSocialReceptor);

            notaDebitoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.CompanyID = new CompanyID
            {
                SchemeID = TipoDocumentoReceptor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme();
            notaDebitoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme.ID = new ID
            {
                SchemeID = TipoDocumentoReceptor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };

            // The document-level tax amount is the sum of three taxes. For example, IGV 18.00 +
            // ISC 5.00 + other 0.00 gives "23.00". The IGV subtotal below carries MontoIGV
            // alone.
            notaDebitoV2_1.TaxTotal = new TaxTotal();
            // Every amount uses ToString("N2") and then strips commas. Under a culture that groups
            // thousands with commas, 1234.5 becomes "1,234.50" and then "1234.50".
            notaDebitoV2_1.TaxTotal.TaxAmount = new List<TaxAmount>();
            notaDebitoV2_1.TaxTotal.TaxAmount.Add(new TaxAmount
                                                  {
                                                      CurrencyID = Moneda,
                                                      Text = (MontoIGV+MontoISC+MontoOtrosTributos).ToString("N2").Replace(",", "")
                                                  });
            notaDebitoV2_1.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
            // The first subtotal pairs MontoGravado with MontoIGV under scheme "1000" named "IGV".
            // It is added unconditionally, so it appears even when both are zero. The variable ts
            // is reused for each later subtotal.
            var ts = new TaxSubtotal();

            ts.TaxableAmount = new TaxableAmount()
                               {
                                   CurrencyID = Moneda,
                                   Text = MontoGravado.ToString("N2").Replace(",", "")
                               };
            ts.TaxAmount = new TaxAmount()
                           {
                               CurrencyID = Moneda,
                               Text = MontoIGV.ToString("N2").Replace(",", "")
                           };
            ts.TaxCategory = new TaxCategory();
            ts.TaxCategory.ID = new ID
            {
                SchemeID = "UN/ECE 5305",
                SchemeName = "Tax Category Identifier",
                SchemeAgencyName = "PE:SUNAT",
                Text = "S"
            };

            ts.TaxCategory.TaxScheme = new TaxScheme();

            ts.TaxCategory.TaxScheme.ID = new ID
            {
                SchemeID = "UN/ECE 5153",
                SchemeAgencyID = "6",
                Text = "1000"
            };
            ts.TaxCategory.TaxScheme.Name = "IGV";
            ts.TaxCategory.TaxScheme.TaxTypeCode = "VAT";
            notaDebitoV2_1.TaxTotal.TaxSubtotal.Add(ts);

            // The ISC subtotal appears only for a positive MontoISC. Its base is MontoBaseISC, and
            // its scheme is "2000" named "ISC".
            if (MontoISC > 0)
            {
                ts = new TaxSubtotal();
                ts.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoBaseISC.ToString("N2").Replace(",", "")
                };
                ts.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoISC.ToString("N2").Replace(",", "")
                };
                ts.TaxCategory = new TaxCategory();
                ts.TaxCategory.ID = new ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "S"
                };

                ts.TaxCategory.TaxScheme = new TaxScheme();

                ts.TaxCategory.TaxScheme.ID = new ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "2000"
                };
                ts.TaxCategory.TaxScheme.Name = "ISC";
                ts.TaxCategory.TaxScheme.TaxTypeCode = "EXC";
                notaDebitoV2_1.TaxTotal.TaxSubtotal.Add(ts);
            }

            // Added only when MontoExonerado is positive. It carries a fixed "0.00" tax, category
            // "E" and scheme "9997" named "EXO".
            if (MontoExonerado > 0)
            {
                ts = new TaxSubtotal();
                ts.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoExonerado.ToString("N2").Replace(",", "")
                };
                ts.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };
                ts.TaxCategory = new TaxCategory();
                ts.TaxCategory.ID = new ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "E"
                };

                ts.TaxCategory.TaxScheme = new TaxScheme();

                ts.TaxCategory.TaxScheme.ID = new ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9997"
                };
                ts.TaxCategory.TaxScheme.Name = "EXO";
                ts.TaxCategory.TaxScheme.TaxTypeCode = "VAT";
                notaDebitoV2_1.TaxTotal.TaxSubtotal.Add(ts);
            }

            // Added only when MontoInafecto is positive. It carries a fixed "0.00" tax, category
            // "O" and scheme "9998" named "INA".
            if (MontoInafecto > 0)
            {
                ts = new TaxSubtotal();
                ts.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoInafecto.ToString("N2").Replace(",", "")
                };
                ts.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };
                ts.TaxCategory = new TaxCategory();
                ts.TaxCategory.ID = new ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "O"
                };

                ts.TaxCategory.TaxScheme = new TaxScheme();

                ts.TaxCategory.TaxScheme.ID = new ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9998"
                };
                ts.TaxCategory.TaxScheme.Name = "INA";
                ts.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                notaDebitoV2_1.TaxTotal.TaxSubtotal.Add(ts);
            }

            // Added only when MontoGratuito is positive, with category "Z" and scheme "9996" named
            // "GRA".
            if (MontoGratuito > 0)
            {
                ts = new TaxSubtotal();
                ts.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoGratuito.ToString("N2").Replace(",", "")
                };
                // The tax is recomputed from the lines with CodigoAfectacion 11 to 16 instead of
                // being read from a total. With line values 100 and 50 and PorcentajeIGV 18, the
                // result is 150 * 18 / 100 = 27, written "27.00". Free lines with other codes,
                // such as 21 or 31, add nothing to this amount.
                ts.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = (Detalle.Where(d => d.CodigoAfectacion == "11" ||
                                               d.CodigoAfectacion == "12" ||
                                               d.CodigoAfectacion == "13" ||
                                               d.CodigoAfectacion == "14" ||
                                               d.CodigoAfectacion == "15" ||
                                               d.CodigoAfectacion == "16")
                             .Sum(d1 => d1.ValorVentaTotal) * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                };
                ts.TaxCategory = new TaxCategory();
                ts.TaxCategory.ID = new ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "Z"
                };

                ts.TaxCategory.TaxScheme = new TaxScheme();

                ts.TaxCategory.TaxScheme.ID = new ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9996"
                };
                ts.TaxCategory.TaxScheme.Name = "GRA";
                ts.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                notaDebitoV2_1.TaxTotal.TaxSubtotal.Add(ts);
            }

            // Document totals map MontoValorVenta to LineExtensionAmount, MontoPrecioVenta to
            // TaxInclusiveAmount, MontoOtrosCargos to ChargeTotalAmount and MontoTotal to
            // PayableAmount. AllowanceTotalAmount is always "0.00".
            notaDebitoV2_1.LegalMonetaryTotal = new LegalMonetaryTotal();
            notaDebitoV2_1.LegalMonetaryTotal.LineExtensionAmount = new LineExtensionAmount()
                                                                    {
                                                                        CurrencyID = Moneda,
                                                                        Text =
                                                                            MontoValorVenta.ToString("N2").Replace(",", "")
                                                                    };
            notaDebitoV2_1.LegalMonetaryTotal.TaxInclusiveAmount = new TaxInclusiveAmount()
                                                                   {
                                                                       CurrencyID = Moneda,
                                                                       Text =
                                                                           MontoPrecioVenta.ToString("N2").Replace(",", "")
                                                                   };
            notaDebitoV2_1.LegalMonetaryTotal.AllowanceTotalAmount = new AllowanceTotalAmount()
                                                                     {
                                                                         CurrencyID = Moneda,
                                                                         Text = "0.00"
                                                                     };
            notaDebitoV2_1.LegalMonetaryTotal.ChargeTotalAmount = new ChargeTotalAmount()
                                                                  {
                                                                      CurrencyID = Moneda,
                                                                      Text =
                                                                          MontoOtrosCargos.ToString("N2").Replace(",", "")
                                                                  };
            notaDebitoV2_1.LegalMonetaryTotal.PayableAmount = new PayableAmount()
                                                              {
                                                                  CurrencyID = Moneda,
                                                                  Text =
                                                                      MontoTotal.ToString("N2").Replace(",", "")
                                                              };
            notaDebitoV2_1.DebitNoteLine = new List<DebitNoteLine>();
            // Line IDs start at 1 and follow Detalle order; the counter rises once per item at the
            // end of the loop.
            var itemCabecera = 1;
            foreach (var item in Detalle)
            {
                // Quantity is written with two decimals, so 3 becomes "3.00". The line value is
                // "0.00" when Gratuito is "S" and ValorVentaTotal otherwise.
                var lineaNotaDebito = new DebitNoteLine
                                    {
                                        ID = new ID()
                                        {
                                            Text = itemCabecera.ToString().Replace(",", "")
                                        },
                                        DebitedQuantity = new DebitedQuantity()
                                        {
                                            Text = (item.Cantidad).ToString("N2").Replace(",", ""),
                                            UnitCode = item.UnidadMedida,
                                            UnitCodeListID = "UN/ECE rec 20",
                                            UnitCodeListAgencyName = "United Nations Economic Commission for Europe"
                                        },
                                        Item = new Item()
                                        {
                                            Description = item.Descripcion,
                                            SellersItemIdentification = new SellersItemIdentification()
                                            {
                                                ID = new ID()
                                                {
                                                    Text = item.Codigo
                                                }
                                            }
                                        },
                                        LineExtensionAmount = new LineExtensionAmount()
                                        {
                                            Text = item.Gratuito == "S" ? "0.00" : item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                                            CurrencyID = Moneda
                                        }
                                    };
                // A commodity classification is added only when CodigoSunat has non-blank text.
                if(!string.IsNullOrWhiteSpace(item.CodigoSunat))
                {
                    lineaNotaDebito.Item.CommodityClassification = new CommodityClassification {ItemClassificationCode = new ItemClassificationCode { ListID = "UNSPSC", ListAgencyName = "GS1 US", ListName = "Item Classification", Text = item.CodigoSunat } };
                }
                // Gratuito "N" writes price type "01" with PrecioVentaUnitario. "S" in the next
                // block writes type "02" with "0.00". The comparisons are exact, so any other
                // value, including null or lower case, leaves PricingReference unset.
                if (item.Gratuito == "N")
                {
                    lineaNotaDebito.PricingReference = new PricingReference();
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                                                                                        {
                                                                                            CurrencyID = Moneda,
                                                                                            Text =
                                                                                                item.PrecioVentaUnitario.ToString(
                                                                                                    "N2").Replace(",", "")
                                                                                        };
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                                                                                          {
                                                                                              ListName = "Tipo de Precio",
                                                                                              ListAgencyName = "PE:SUNAT",
                                                                                              ListURI =
                                                                                                  "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                                                                                              Text = "01"
                                                                                          };
                }
                if (item.Gratuito == "S")
                {
                    lineaNotaDebito.PricingReference = new PricingReference();
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                                                                                        {
                                                                                            CurrencyID = Moneda,
                                                                                            Text = "0.00"
                                                                                        };
                    lineaNotaDebito.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                                                                                          {
                                                                                              ListName = "Tipo de Precio",
                                                                                              ListAgencyName = "PE:SUNAT",
                                                                                              ListURI =
                                                                                                  "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                                                                                              Text = "02"
                                                                                          };
                }
                // The CodigoAfectacion branches below test disjoint codes, so at most one creates
                // the line TaxTotal. A code outside all of them leaves TaxTotal null. Code "10"
                // writes ValorIGVTotal as the tax under category "S" and scheme "1000".
                if (item.CodigoAfectacion == "10")
                {
                    lineaNotaDebito.TaxTotal = new TaxTotal();
                    lineaNotaDebito.TaxTotal.TaxAmount = new List<TaxAmount>();
                    lineaNotaDebito.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    var ta =
                        new TaxAmount()
                        {
                            Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };
                    // The percent is written as the literal "18.00", not taken from PorcentajeIGV
                    // as in the free-line branch.
                    tas.TaxCategory.Percent = "18.00";
                    tas.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "1000"
                    };
                    tas.TaxCategory.TaxScheme.Name = "IGV";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "VAT";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // For codes 11 to 16 the tax is derived instead of read from ValorIGVTotal. A line
                // value of 200 with PorcentajeIGV 18 gives 200 * 18 / 100 = 36, written "36.00" in
                // both the TaxTotal amount and the subtotal.
                if (item.CodigoAfectacion == "11" ||
                    item.CodigoAfectacion == "12" ||
                    item.CodigoAfectacion == "13" ||
                    item.CodigoAfectacion == "14" ||
                    item.CodigoAfectacion == "15" ||
                    item.CodigoAfectacion == "16")
                {
                    lineaNotaDebito.TaxTotal = new TaxTotal();
                    lineaNotaDebito.TaxTotal.TaxAmount = new List<TaxAmount>();
                    lineaNotaDebito.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    var ta =
                        new TaxAmount()
                        {
                            Text = (item.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", ""),
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = (item.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "Z"
                    };
                    // This percent is formatted with "N2" but no comma removal, unlike the
                    // amounts.
                    tas.TaxCategory.Percent = PorcentajeIGV.ToString("N2");
                    tas.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9996"
                    };
                    tas.TaxCategory.TaxScheme.Name = "GRA";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // These codes get a zero tax and a zero percent under the free-goods scheme
                // "9996", export (40) under "9995". The base is still ValorVentaTotal.
                if (item.CodigoAfectacion == "21" ||
                    item.CodigoAfectacion == "31" ||
                    item.CodigoAfectacion == "32" ||
                    item.CodigoAfectacion == "33" ||
                    item.CodigoAfectacion == "34" ||
                    item.CodigoAfectacion == "35" ||
                    item.CodigoAfectacion == "36" ||
                    item.CodigoAfectacion == "40")
                {
                    lineaNotaDebito.TaxTotal = new TaxTotal();
                    lineaNotaDebito.TaxTotal.TaxAmount = new List<TaxAmount>();
                    lineaNotaDebito.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    var ta =
                        new TaxAmount()
                        {
                            Text = "0.00",
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = "0.00",
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = item.CodigoAfectacion == "40" ? "G" : "Z"
                    };
                    tas.TaxCategory.Percent = "0.00";
                    tas.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = item.CodigoAfectacion == "40" ? "9995" : "9996"
                    };
                    tas.TaxCategory.TaxScheme.Name = item.CodigoAfectacion == "40" ? "EXP" : "GRA";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // Code "20" writes ValorIGVTotal as the tax while the percent is fixed at "0.00".
                // The category is "E" and the scheme "9997".
                if (item.CodigoAfectacion == "20")
                {
                    lineaNotaDebito.TaxTotal = new TaxTotal();
                    lineaNotaDebito.TaxTotal.TaxAmount = new List<TaxAmount>();
                    lineaNotaDebito.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    var ta =
                        new TaxAmount()
                        {
                            Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "E"
                    };
                    tas.TaxCategory.Percent = "0.00";
                    tas.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9997"
                    };
                    tas.TaxCategory.TaxScheme.Name = "EXO";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "VAT";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // Code "30" follows the same pattern as code "20" with category "O" and scheme
                // "9998".
                if (item.CodigoAfectacion == "30")
                {
                    lineaNotaDebito.TaxTotal = new TaxTotal();
                    lineaNotaDebito.TaxTotal.TaxAmount = new List<TaxAmount>();
                    lineaNotaDebito.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();
                    var ta =
                        new TaxAmount()
                        {
                            Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "O"
                    };
                    tas.TaxCategory.Percent = "0.00";
                    tas.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9998"
                    };
                    tas.TaxCategory.TaxScheme.Name = "INA";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // ISC is added on top of the TaxTotal created by one of the CodigoAfectacion
                // branches above, so it needs one of those codes on the same line. The line then
                // carries two TaxAmount entries and two subtotals. SistemaISC becomes TierRange.
                if (item.ValorISCTotal > 0)
                {
                    var ta =
                        new TaxAmount()
                        {
                            Text = item.ValorISCTotal.ToString("N2").Replace(",", ""),
                            CurrencyID = Moneda
                        };
                    lineaNotaDebito.TaxTotal.TaxAmount.Add(ta);
                    var tas = new TaxSubtotal();
                    tas.TaxableAmount = new TaxableAmount()
                    {
                        Text = item.ValorBaseISCTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxAmount = new TaxAmount()
                    {
                        Text = item.ValorISCTotal.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    };
                    tas.TaxCategory = new TaxCategory();
                    tas.TaxCategory.ID = new ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };
                    tas.TaxCategory.Percent = item.PorcentajeISC.ToString("N2").Replace(",", "");
                    tas.TaxCategory.TierRange = item.SistemaISC;
                    tas.TaxCategory.TaxScheme = new TaxScheme();
                    tas.TaxCategory.TaxScheme.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "2000"
                    };
                    tas.TaxCategory.TaxScheme.Name = "ISC";
                    tas.TaxCategory.TaxScheme.TaxTypeCode = "EXC";
                    lineaNotaDebito.TaxTotal.TaxSubtotal.Add(tas);
                }

                // The unit price is ValorVentaUnitario, or "0.00" for free lines. This is separate
                // from the PrecioVentaUnitario written in PricingReference.
                lineaNotaDebito.Price = new Price
                {
                    PriceAmount = new PriceAmount
                    {
                        Text = item.Gratuito == "S" ? "0.00" : item.ValorVentaUnitario.ToString("N2").Replace(",", ""),
                        CurrencyID = Moneda
                    }
                };

                notaDebitoV2_1.DebitNoteLine.Add(lineaNotaDebito);
                itemCabecera++;
            }

            // Only serialization is guarded here. Serialize runs inside the using block so the
            // writer is flushed and disposed before ToArray reads the stream. Output is indented
            // with tabs, and the serializer writes the XML declaration itself.
            try
            {
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = "\t";
                var memoryStream = new MemoryStream();
                using (var writer = System.Xml.XmlWriter.Create(memoryStream, settings))
                {
                    var t1 = typeof(NotaDebitoV2_1);
                    var x = new XmlSerializer(t1);
                    x.Serialize(writer, notaDebitoV2_1);
                }
                Archivo = memoryStream.ToArray();

                return true;
            }
            catch (Exception ex)
            {
                // Any serializer error is reported through MensajeError with a false result, and
                // Archivo keeps its previous value.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Must run after a successful GenerarXML, since it signs whatever Archivo holds. The
        /// identifier passed to Firmador joins issuer number, trimmed document type and note number
        /// with hyphens. For example "123", " 08 " and "F001-5" give "123-08-F001-5".
        /// </summary>
        public bool Firmar()
        {
            try
            {
                // A null TipoDocumento makes Trim throw here. Like any error from Firmador, it is
                // caught, stored in MensajeError, and reported as false.
                Archivo = new Firmador().Firmar(Archivo, string.Format("{0}-{1}-{2}", DocumentoEmisor,TipoDocumento.Trim(), Documento),
                    empresa.CertificadoDigital, empresa.LlaveCertificadoDigital);

                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Has no try block, so Enviador exceptions reach the caller, and the result is whatever
        /// EnviarSUNATDocumento returns. The user name is Ruc and UsuarioSOL concatenated without a
        /// separator: "123" and "USER" give "123USER".
        /// </summary>
        public bool EnviarSUNAT()
        {
            var enviador = new Enviador();
            return enviador.EnviarSUNATDocumento(RutaXML, RutaCDR,
                string.Format("{0}{1}", empresa.Ruc, empresa.UsuarioSOL), empresa.ClaveSOL);
        }

        #endregion
    }
}
