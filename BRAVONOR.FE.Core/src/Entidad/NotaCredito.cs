/*
 * Turns the header fields, the list of lines and an XML fragment of referenced documents into a
 * UBL 2.1 credit-note object tree, serializes it to bytes, signs those bytes and hands a file on
 * disk to a submission helper. GenerarXML copies issuer data from empresa and parses
 * DocumentoModificado into DocumentosModificados. It then fills the parties and the document tax
 * totals from the Monto fields, and builds one credit line per Detalle entry, whose tax block is
 * chosen by that entry's affectation code. Archivo is the state passed from GenerarXML to Firmar,
 * and empresa also supplies the certificate and the SOL credentials used in the later stages. The
 * submission step reads RutaXML rather than Archivo, so the signed bytes have to reach that path
 * between Firmar and EnviarSUNAT.
 */
using BRAVONOR.FE.Core.UBL2_1;
using BRAVONOR.FE.Core.UBL2_1.Comun;
using BRAVONOR.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// Holds the data of one credit note and drives its three stages: GenerarXML builds the UBL 2.1
    /// document into Archivo, Firmar signs Archivo in place, and EnviarSUNAT submits the file found
    /// at RutaXML. The stages must run in that order. Each of the first two reports failure by
    /// returning false and leaving the exception text in MensajeError.
    /// </summary>
    public class NotaCredito
    {
        public string IdSistema { get; set; }
        public string TipoDocumentoEmisor { get; set; }
        public string DocumentoEmisor { get; set; }
        public string RazonSocialEmisor { get; set; }
        public string RazonComercialEmisor { get; set; }
        /// <summary>
        /// Written as the AddressTypeCode of the issuer's registration address. Unlike the
        /// customer's establishment code, it gets no default, so whatever the caller set, null
        /// included, goes into the model as it is.
        /// </summary>
        public string CodigoEstablecimientoEmisor { get; set; }

        /// <summary>
        /// The receiver's document type and number are written together three times: as SchemeID
        /// and text of PartyIdentification, of CompanyID and of the TaxScheme ID. No check ties the
        /// type code to the format of the number.
        /// </summary>
        public string TipoDocumentoReceptor { get; set; }
        public string DocumentoReceptor { get; set; }
        public string RazonSocialReceptor { get; set; }
        public string RazonComercialReceptor { get; set; }
        public string CodigoEstablecimientoReceptor { get; set; }
        /// <summary>
        /// The customer address is mapped as follows: Provincia goes to CityName, Departamento to
        /// CountrySubentity, Distrito to District, Direccion to AddressLine and Ubigeo to the
        /// address ID. The issuer address taken from empresa uses the same mapping.
        /// </summary>
        public string DireccionReceptor { get; set; }
        public string DepartamentoReceptor { get; set; }
        public string ProvinciaReceptor { get; set; }
        public string DistritoReceptor { get; set; }
        public string UbigeoReceptor { get; set; }
        /// <summary>
        /// Written as the customer's country IdentificationCode without validation. The issuer's
        /// country comes from empresa.CodigoPais instead.
        /// </summary>
        public string PaisReceptor { get; set; }

        public string DireccionEnvioReceptor { get; set; }
        public string DepartamentoEnvioReceptor { get; set; }
        public string ProvinciaEnvioReceptor { get; set; }
        public string DistritoEnvioReceptor { get; set; }
        public string UbigeoEnvioReceptor { get; set; }

        /// <summary>
        /// Documento is used twice: as the credit note ID and as the last part of the name passed
        /// to the signer in Firmar. Changing it between GenerarXML and Firmar makes the two
        /// disagree.
        /// </summary>
        public string Documento { get; set; }
        /// <summary>
        /// Fecha is formatted as it stands, with no time zone conversion, so the Kind of the
        /// DateTime has no effect on the written date and time.
        /// </summary>
        public DateTime Fecha { get; set; }
        /// <summary>
        /// TipoDocumento goes untrimmed into CreditNoteTypeCode but trimmed into the signer name.
        /// Surrounding spaces therefore appear in the XML but not in that name.
        /// </summary>
        public string TipoDocumento { get; set; }
        /// <summary>
        /// Moneda is copied into DocumentCurrencyCode and into the CurrencyID of every amount. The
        /// comparison with "PEN" for the amount in words is exact and case-sensitive, so "pen" is
        /// treated as a foreign currency.
        /// </summary>
        public string Moneda { get; set; }
        public string Vendedor { get; set; }

        /// <summary>
        /// Expected to hold an XML fragment, which GenerarXML parses to rebuild
        /// DocumentosModificados. A null value makes XElement.Parse throw ArgumentNullException. By
        /// then the ID, dates, type code, note and currency have already been written into the
        /// model.
        /// </summary>
        public string DocumentoModificado { get; set; }

        public List<DocumentoModificado> DocumentosModificados { get; set; }

        /// <summary>
        /// CodigoMotivo and Motivo fill ResponseCode and Description of DiscrepancyResponse. They
        /// are written as given, with no check against a list of reason codes.
        /// </summary>
        public string CodigoMotivo { get; set; }

        public string NombreMotivo { get; set; }
        public string Motivo { get; set; }

        /// <summary>
        /// Each entry becomes one CreditNoteLine, in list order. CodigoAfectacion picks the line's
        /// tax block, and Gratuito, compared with "S" and "N", picks its pricing. The line amounts
        /// are taken as given and never checked against the header totals.
        /// </summary>
        public List<NotaCreditoDetalle> Detalle { get; set; }

        public decimal MontoBaseIGV { get; set; }
        /// <summary>
        /// PorcentajeIGV is a percentage such as 18, not a fraction. It is divided by 100 wherever
        /// tax is computed, and written as "18.00" in the Percent of lines with code 10 or codes 11
        /// to 16.
        /// </summary>
        public decimal PorcentajeIGV { get; set; }
        /// <summary>
        /// MontoIGV feeds both the IGV subtotal's tax amount and the document tax total. It is not
        /// recomputed from the lines' ValorIGVTotal.
        /// </summary>
        public decimal MontoIGV { get; set; }
        public decimal MontoBaseISC { get; set; }
        public decimal MontoISC { get; set; }
        public decimal MontoOtrosTributos { get; set; }
        /// <summary>
        /// MontoGravado is the taxable amount of the IGV subtotal. That subtotal is always written,
        /// so a note with no taxed lines still carries an IGV subtotal, showing 0.00 when the field
        /// is zero.
        /// </summary>
        public decimal MontoGravado { get; set; }
        /// <summary>
        /// MontoExonerado, MontoInafecto and MontoGratuito each add their own subtotal only when
        /// greater than zero. Zero or negative values leave that subtotal out.
        /// </summary>
        public decimal MontoExonerado { get; set; }
        public decimal MontoInafecto { get; set; }
        public decimal MontoGratuito { get; set; }
        /// <summary>
        /// MontoValorVenta, MontoPrecioVenta, MontoOtrosCargos and MontoTotal go directly into
        /// LegalMonetaryTotal. Nothing here adds them up or compares them, so the caller keeps them
        /// consistent with each other and with the lines.
        /// </summary>
        public decimal MontoValorVenta { get; set; }
        public decimal MontoPrecioVenta { get; set; }
        public decimal MontoOtrosCargos { get; set; }
        public decimal MontoTotal { get; set; }
        /// <summary>
        /// Overwritten on every GenerarXML call from MontoTotal and Moneda, so a value set
        /// beforehand is lost.
        /// </summary>
        public string MontoTotalLetras { get; set; }

        /// <summary>
        /// RutaXML is read only by EnviarSUNAT, which also receives RutaCDR. GenerarXML and Firmar
        /// work in memory and write to neither path.
        /// </summary>
        public string RutaXML { get; set; }
        public string RutaZIP { get; set; }
        public string RutaPDF { get; set; }
        public string RutaCDR { get; set; }

        public string MotivoBaja { get; set; }
        public string Observacion { get; set; }

        public string CodigoHash { get; set; }
        public string CodigoCDR { get; set; }

        /// <summary>
        /// Archivo is null until GenerarXML first succeeds. A failed GenerarXML or Firmar leaves it
        /// unchanged, so after a failure it can still hold bytes from an earlier run.
        /// </summary>
        public byte[] Archivo = null;

        /// <summary>
        /// A single model instance is reused. Calling GenerarXML again reassigns its parts rather
        /// than starting from an empty object.
        /// </summary>
        private NotaCreditoV2_1 notaCreditoV2_1 = new UBL2_1.NotaCreditoV2_1();

        /// <summary>
        /// empresa supplies the issuer's identity, address and country to GenerarXML, the
        /// certificate and its key to Firmar, and the RUC, SOL user and password to EnviarSUNAT.
        /// The caller replaces or fills this default instance before those stages run.
        /// </summary>
        public Empresa empresa = new Empresa();
        /// <summary>
        /// MensajeError is written only on failure and never cleared. A message from an earlier
        /// failed call therefore remains after a later success, and the bool return value is what
        /// tells the outcome of a run.
        /// </summary>
        public string MensajeError = string.Empty;

        /// <summary>
        /// Starts both lists empty so that Detalle.Count and the line loop work when no lines were
        /// added.
        /// </summary>
        public NotaCredito()
        {
            Detalle = new List<NotaCreditoDetalle>();
            DocumentosModificados = new List<DocumentoModificado>();
        }

        /// <summary>
        /// Builds the whole model in a fixed order: issuer copy and defaults, header, referenced
        /// documents, signature block, parties, document tax totals, monetary totals, then lines.
        /// It finally serializes the model into Archivo. Calling it again rebuilds each part from
        /// the current field values.
        /// </summary>
        public bool GenerarXML()
        {
            // The issuer fields are overwritten from empresa on every call, so values the caller
            // assigned to them are lost. CodigoEstablecimientoEmisor is the exception and keeps
            // the caller's value.
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;
            RazonComercialEmisor = empresa.RazonComercial;

            // When no trade name is given, the customer's legal name is used in its place. A
            // missing establishment code becomes "0000".
            if (string.IsNullOrWhiteSpace(RazonComercialReceptor)) RazonComercialReceptor = RazonSocialReceptor;
            if (string.IsNullOrWhiteSpace(CodigoEstablecimientoReceptor)) CodigoEstablecimientoReceptor = "0000";

            // The amount in words uses a currency suffix: "PEN" gives SOLES, and any other code,
            // not only USD, gives DOLARES AMERICANOS. The same text is built again for the 1000
            // note below, so both must change together.
            MontoTotalLetras = Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) + (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS");

            notaCreditoV2_1.ID = new UBL2_1.Comun.ID() { Text = this.Documento };
            // Date and time are written as separate ISO-style strings, for example "2024-03-05"
            // and "14:07:09". HH gives a 24-hour clock.
            notaCreditoV2_1.IssueDate = Fecha.ToString("yyyy-MM-dd");
            notaCreditoV2_1.IssueTime = Fecha.ToString("HH:mm:ss");
            notaCreditoV2_1.CreditNoteTypeCode = new InvoiceTypeCode() { ListAgencyName = "PE:SUNAT", ListName = "Tipo de Documento", ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01", Text = TipoDocumento };
            // The Note, BillingReference, TaxTotal and CreditNoteLine lists are created anew on
            // each call. Because the model instance is reused, adding to the old lists would pile
            // up entries from earlier runs.
            notaCreditoV2_1.Note = new List<Note>();
            notaCreditoV2_1.Note.Add(
                new Note()
                {
                    LanguageLocaleID = "1000",
                    Text = Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) + (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS")
                }
            );
            notaCreditoV2_1.DocumentCurrencyCode = new DocumentCurrencyCode() { ListID = "ISO 4217 Alpha", ListName = "Currency", ListAgencyName = "United Nations Economic Commission for Europe", Text = Moneda };
            // The line count must equal the number of CreditNoteLine elements, which are built one
            // per Detalle entry further down.
            notaCreditoV2_1.LineCountNumeric = Detalle.Count;

            // Documento(s) Modificado(s)
            XElement xElementDocumentoModificado = XElement.Parse(this.DocumentoModificado);

            // DocumentoModificado must be an XML fragment whose root has one DocumentoModificado
            // child per referenced document. Each child needs Documento, TipoDocumento and Fecha
            // elements. If one is missing, Element returns null and reading .Value throws. Parse
            // and date errors also throw. This step runs outside the try block, so these errors
            // reach the caller instead of MensajeError. The result replaces whatever list the
            // caller put in DocumentosModificados.
            DocumentosModificados = (from Documento in xElementDocumentoModificado.Elements("DocumentoModificado")
                                     select new DocumentoModificado()
                                     {
                                         // Convert.ToDateTime parses the Fecha text with the
                                         // current culture, so a day-month text can be read as
                                         // month-day on a machine with other settings. Only the
                                         // date part of the result is written later.
                                         Documento = Convert.ToString(Documento.Element("Documento").Value),
                                         TipoDocumento = Convert.ToString(Documento.Element("TipoDocumento").Value),
                                         Fecha = Convert.ToDateTime(Documento.Element("Fecha").Value)
                                     }).ToList();

            // Only the first referenced document is named in DiscrepancyResponse, together with
            // the reason code and text. At least one DocumentoModificado element is required; an
            // empty list makes index 0 throw ArgumentOutOfRangeException.
            notaCreditoV2_1.DiscrepancyResponse = new DiscrepancyResponse()
            {
                ReferenceID = DocumentosModificados[0].Documento,
                ResponseCode = CodigoMotivo,
                Description = Motivo
            };

            notaCreditoV2_1.BillingReference = new List<BillingReference>();

            // Every referenced document, the first included, gets its own BillingReference, in the
            // order the elements appear in the fragment.
            foreach (var item in DocumentosModificados)
            {
                // Each BillingReference carries only the type, number and issue date of the
                // referenced document. The time of day in Fecha is dropped by the yyyy-MM-dd
                // format.
                BillingReference billingRef = new BillingReference();
                billingRef.InvoiceDocumentReference = new InvoiceDocumentReference()
                {
                    DocumentTypeCode = new InvoiceTypeCode() { Text = item.TipoDocumento },
                    ID = new ID() { Text = item.Documento },
                    IssueDate = item.Fecha.ToString("yyyy-MM-dd")
                };

                notaCreditoV2_1.BillingReference.Add(billingRef);
            }

            // The signature block is replaced on each call. It names the issuer through
            // DocumentoEmisor and RazonSocialEmisor, which were just copied from empresa, so it
            // matches the supplier party built below.
            notaCreditoV2_1.Signature = new Signature();
            // The signature ID and the "#SignatureSP" reference are fixed strings that the signing
            // step works with. Change them together with it.
            notaCreditoV2_1.Signature.ID = new ID() { Text = "IDSignSP" };
            notaCreditoV2_1.Signature.SignatoryParty = new SignatoryParty();
            notaCreditoV2_1.Signature.SignatoryParty.PartyIdentification = new PartyIdentification()
            {
                ID = new ID() { Text = DocumentoEmisor }
            };
            notaCreditoV2_1.Signature.SignatoryParty.PartyName = new PartyName() { Name = RazonSocialEmisor };
            notaCreditoV2_1.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();
            notaCreditoV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference() { URI = "#SignatureSP" };
            // The supplier party identifies the issuer in three places: PartyIdentification,
            // PartyTaxScheme.CompanyID and PartyTaxScheme.TaxScheme.ID. Each uses
            // TipoDocumentoEmisor as SchemeID and DocumentoEmisor as text, so keeping them in step
            // means editing all three.
            notaCreditoV2_1.AccountingSupplierParty = new UBL2_1.Comun.AccountingSupplierParty();
            notaCreditoV2_1.AccountingSupplierParty.Party = new UBL2_1.Comun.Party();

            notaCreditoV2_1.AccountingSupplierParty.Party.PartyIdentification = new PartyIdentification()
            {
                ID = new ID()
                {
                    Text = DocumentoEmisor,
                    SchemeID = TipoDocumentoEmisor,
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };

            // The issuer's PartyName is the trade name from empresa. Unlike the customer's trade
            // name, it has no fallback to the legal name, so an empty RazonComercial in empresa
            // goes into the model empty.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyName = new PartyName() { Name = RazonComercialEmisor };
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyTaxScheme = new PartyTaxScheme();
            // The registration name is placed inside CDATA markers as text.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialEmisor);
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new PartyLegalEntity();
            // The issuer's legal name appears twice, both times from RazonSocialEmisor: plain
            // here, and wrapped in CDATA markers inside PartyTaxScheme.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationName = RazonSocialEmisor;
            // empresa.Provincia goes to CityName, Departamento to CountrySubentity and Distrito to
            // District. The street and ubigeo follow as separate elements.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress = new Address()
            {
                CityName = empresa.Provincia,
                CountrySubentity = empresa.Departamento,
                District = empresa.Distrito
            };

            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new UBL2_1.Comun.AddressLine() { Line = empresa.Direccion };
            // The ubigeo code from empresa becomes the address ID, labelled with the INEI ubigeo
            // list. Its format is not checked.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID
            {
                Text = empresa.Ubigeo,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };

            // The issuer country code comes from empresa.CodigoPais under the ISO 3166-1 list and
            // is written as given.
            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country = new Country()
            {
                IdentificationCode = new IdentificationCode()
                {
                    Text = empresa.CodigoPais,
                    ListID = "ISO 3166-1",
                    ListAgencyName = "United Nations Economic Commission for Europe",
                    ListName = "Country"
                }
            };

            notaCreditoV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressTypeCode =
                new AddressTypeCode()
                {
                    Text = CodigoEstablecimientoEmisor,
                    ListAgencyName = "PE:SUNAT",
                    ListName = "Establecimientos anexos"
                };

            notaCreditoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.CompanyID = new CompanyID
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };

            notaCreditoV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme()
            {
                ID = new ID()
                {
                    SchemeID = TipoDocumentoEmisor,
                    SchemeName = "SUNAT:Identificador de Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                    Text = DocumentoEmisor
                }
            };

            // The contact name is set to the seller field.
            notaCreditoV2_1.AccountingSupplierParty.Party.Contact = new Contact() { Name = Vendedor };

            // The customer party follows the same layout as the supplier party, taking its values
            // from the Receptor fields instead of empresa. It has no Contact element.
            notaCreditoV2_1.AccountingCustomerParty = new UBL2_1.Comun.AccountingCustomerParty();
            notaCreditoV2_1.AccountingCustomerParty.Party = new UBL2_1.Comun.Party();

            notaCreditoV2_1.AccountingCustomerParty.Party.PartyIdentification = new PartyIdentification()
            {
                ID = new ID()
                {
                    Text = DocumentoReceptor,
                    SchemeID = TipoDocumentoReceptor,
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };

            // PartyName holds the legal name when the trade name was blank. If both are blank, it
            // stays blank.
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyName = new PartyName() { Name = RazonComercialReceptor };
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity = new PartyLegalEntity();
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationName = RazonSocialReceptor;
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress = new UBL2_1.Comun.Address()
            {
                CityName = ProvinciaReceptor,
                CountrySubentity = DepartamentoReceptor,
                District = DistritoReceptor
            };

            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new UBL2_1.Comun.AddressLine() { Line = DireccionReceptor };
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID()
            {
                Text = UbigeoReceptor,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };

            // The customer country code uses the same list ID as the issuer's, but a different
            // agency name.
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.Country = new UBL2_1.Comun.Country()
            {
                IdentificationCode = new IdentificationCode() { Text = PaisReceptor, ListID = "ISO 3166-1", ListAgencyName = "PE:SUNAT", ListName = "Country" }
            };

            notaCreditoV2_1.AccountingCustomerParty.Party.PartyTaxScheme = new PartyTaxScheme();
            // Uses the same CDATA text form as the issuer. RegistrationName under PartyLegalEntity
            // above holds the plain legal name.
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialReceptor);
            notaCreditoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.CompanyID = new CompanyID
            {
                SchemeID = TipoDocumentoReceptor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };

            notaCreditoV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme()
            {
                ID = new ID()
                {
                    SchemeID = TipoDocumentoReceptor,
                    SchemeName = "SUNAT:Identificador de Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                    Text = DocumentoReceptor
                }
            };

            // TaxTotal is rebuilt on each call. It holds one total TaxAmount and an ordered list
            // of subtotals.
            notaCreditoV2_1.TaxTotal = new TaxTotal();

            notaCreditoV2_1.TaxTotal.TaxAmount = new List<TaxAmount>();
            // The document tax total adds IGV, ISC and other taxes. For example, 18.00 + 2.00 +
            // 0.00 gives "20.00". The IGV subtotal below reports only MontoIGV as its tax amount.
            notaCreditoV2_1.TaxTotal.TaxAmount.Add(
                new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = (MontoIGV + MontoISC + MontoOtrosTributos).ToString("N2").Replace(",", "")
                }
            );

            // Subtotal order is fixed: IGV first and always present, then ISC, exonerated,
            // unaffected and free operations, each only if its amount is positive. For example,
            // MontoISC 0, MontoExonerado 50.00 and the others zero give IGV followed by EXO.
            notaCreditoV2_1.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

            // IGV
            TaxSubtotal taxSubtotalIGV = new TaxSubtotal();
            // Amounts are formatted with N2 and then have commas removed. For example, 1234.5
            // gives "1,234.50" and then "1234.50" under a culture that groups thousands with
            // commas.
            taxSubtotalIGV.TaxableAmount = new TaxableAmount()
            {
                CurrencyID = Moneda,
                Text = MontoGravado.ToString("N2").Replace(",", "")
            };

            taxSubtotalIGV.TaxAmount = new TaxAmount()
            {
                CurrencyID = Moneda,
                Text = MontoIGV.ToString("N2").Replace(",", "")
            };

            taxSubtotalIGV.TaxCategory = new UBL2_1.Comun.TaxCategory();

            // Category "S" goes with scheme 1000, named IGV, of type VAT. At this level the scheme
            // ID carries SchemeAgencyID "6", whereas the line-level schemes carry SchemeName and
            // SchemeAgencyName instead.
            taxSubtotalIGV.TaxCategory.ID = new ID()
            {
                SchemeID = "UN/ECE 5305",
                SchemeName = "Tax Category Identifier",
                SchemeAgencyName = "PE:SUNAT",
                Text = "S"
            };

            taxSubtotalIGV.TaxCategory.TaxScheme = new TaxScheme()
            {
                ID = new ID()
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "1000"
                },
                Name = "IGV",
                TaxTypeCode = "VAT"
            };

            notaCreditoV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalIGV);

            // ISC
            if (MontoISC > 0)
            {
                // Built only when MontoISC is positive, with MontoBaseISC as its taxable amount.
                // The document tax total above includes MontoISC either way, so a negative
                // MontoISC still lowers that total while no ISC subtotal is written.
                TaxSubtotal taxSubtotalISC = new TaxSubtotal();
                taxSubtotalISC.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoBaseISC.ToString("N2").Replace(",", "")
                };

                taxSubtotalISC.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoISC.ToString("N2").Replace(",", "")
                };

                taxSubtotalISC.TaxCategory = new UBL2_1.Comun.TaxCategory();

                taxSubtotalISC.TaxCategory.ID = new ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "S"
                };

                taxSubtotalISC.TaxCategory.TaxScheme = new TaxScheme()
                {
                    ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeAgencyID = "6",
                        Text = "2000"
                    },
                    Name = "ISC",
                    TaxTypeCode = "EXC"
                };

                notaCreditoV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalISC);
            }

            if (MontoExonerado > 0)
            {
                // EXO
                TaxSubtotal taxSubtotalEXO = new TaxSubtotal();
                // The exonerated subtotal reports MontoExonerado as taxable with a fixed 0.00 tax,
                // category "E" and scheme 9997 named EXO.
                taxSubtotalEXO.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoExonerado.ToString("N2").Replace(",", "")
                };

                taxSubtotalEXO.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };

                taxSubtotalEXO.TaxCategory = new UBL2_1.Comun.TaxCategory();

                taxSubtotalEXO.TaxCategory.ID = new ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "E"
                };

                taxSubtotalEXO.TaxCategory.TaxScheme = new TaxScheme()
                {
                    ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeAgencyID = "6",
                        Text = "9997"
                    },
                    Name = "EXO",
                    TaxTypeCode = "VAT"
                };

                notaCreditoV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalEXO);
            }

            if (MontoInafecto > 0)
            {
                // INA
                TaxSubtotal taxSubtotalINA = new TaxSubtotal();
                // The unaffected subtotal mirrors the exonerated one, using MontoInafecto,
                // category "O" and scheme 9998 named INA of type FRE.
                taxSubtotalINA.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoInafecto.ToString("N2").Replace(",", "")
                };

                taxSubtotalINA.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };

                taxSubtotalINA.TaxCategory = new UBL2_1.Comun.TaxCategory();

                taxSubtotalINA.TaxCategory.ID = new ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "O"
                };

                taxSubtotalINA.TaxCategory.TaxScheme = new TaxScheme()
                {
                    ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeAgencyID = "6",
                        Text = "9998"
                    },
                    Name = "INA",
                    TaxTypeCode = "FRE"
                };

                notaCreditoV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalINA);
            }

            if (MontoGratuito > 0)
            {
                // GRA
                TaxSubtotal taxSubtotalGRA = new TaxSubtotal();
                // The free-operation subtotal takes its taxable amount from MontoGratuito. Its
                // category is "Z", with scheme 9996 named GRA.
                taxSubtotalGRA.TaxableAmount = new TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoGratuito.ToString("N2").Replace(",", "")
                };

                // The tax amount for free operations is recomputed from the lines, not read from a
                // header field. It takes ValorVentaTotal of lines with affectation codes 11 to 16
                // and applies PorcentajeIGV. For example, lines worth 100.00 and 50.00 at 18 give
                // 150.00 * 18 / 100 = 27.00. The taxable amount comes from MontoGratuito instead,
                // so the two can describe different sets of lines.
                taxSubtotalGRA.TaxAmount = new TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = (Detalle.Where(d => (d.CodigoAfectacion == "11" || d.CodigoAfectacion == "12" || d.CodigoAfectacion == "13" || d.CodigoAfectacion == "14" || d.CodigoAfectacion == "15" || d.CodigoAfectacion == "16")).Sum(d1 => d1.ValorVentaTotal)
                                           * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                };

                // Lines with codes 21, 31 to 36 and 40 get scheme 9996 or 9995 at line level. They
                // are not part of the tax sum above, which counts only codes 11 to 16.
                taxSubtotalGRA.TaxCategory = new UBL2_1.Comun.TaxCategory();

                taxSubtotalGRA.TaxCategory.ID = new ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "Z"
                };

                taxSubtotalGRA.TaxCategory.TaxScheme = new TaxScheme()
                {
                    ID = new ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeAgencyID = "6",
                        Text = "9996"
                    },
                    Name = "GRA",
                    TaxTypeCode = "FRE"
                };

                notaCreditoV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalGRA);
            }

            notaCreditoV2_1.LegalMonetaryTotal = new LegalMonetaryTotal();
            notaCreditoV2_1.LegalMonetaryTotal.LineExtensionAmount =
                new LineExtensionAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoValorVenta.ToString("N2").Replace(",", "")
                };

            notaCreditoV2_1.LegalMonetaryTotal.TaxInclusiveAmount =
                new TaxInclusiveAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoPrecioVenta.ToString("N2").Replace(",", "")
                };

            // The allowance total is fixed at 0.00 because no discount field feeds it.
            notaCreditoV2_1.LegalMonetaryTotal.AllowanceTotalAmount =
                new AllowanceTotalAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };

            notaCreditoV2_1.LegalMonetaryTotal.ChargeTotalAmount =
                new ChargeTotalAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoOtrosCargos.ToString("N2").Replace(",", "")
                };

            notaCreditoV2_1.LegalMonetaryTotal.PayableAmount =
                new PayableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoTotal.ToString("N2").Replace(",", "")
                };

            notaCreditoV2_1.CreditNoteLine = new List<CreditNoteLine>();

            // Line IDs are consecutive and start at 1, following the order of Detalle.
            var xCorrelativo = 1;

            foreach (NotaCreditoDetalle item in Detalle)
            {
                CreditNoteLine itemDetalle = new CreditNoteLine();

                itemDetalle.ID = new ID() { Text = xCorrelativo.ToString().Replace(",", "") };
                // The quantity is rounded to two decimals and paired with the line's unit code.
                // For example, 3 gives "3.00".
                itemDetalle.CreditedQuantity = new CreditedQuantity()
                {
                    UnitCode = item.UnidadMedida,
                    UnitCodeListID = "UN/ECE rec 20",
                    UnitCodeListAgencyName = "United Nations Economic Commission for Europe",
                    Text = item.Cantidad.ToString("N2").Replace(",", "")
                };

                // The description and seller code are copied as given. A null Codigo yields a
                // seller ID whose text is null.
                itemDetalle.Item = new UBL2_1.Comun.Item();
                itemDetalle.Item.Description = item.Descripcion;
                itemDetalle.Item.SellersItemIdentification = new SellersItemIdentification() { ID = new ID() { Text = item.Codigo } };
                // CommodityClassification is set only for a non-blank CodigoSunat. Otherwise it
                // stays null on the new line object.
                if (!string.IsNullOrWhiteSpace(item.CodigoSunat))
                {
                    itemDetalle.Item.CommodityClassification = new CommodityClassification();
                    itemDetalle.Item.CommodityClassification.ItemClassificationCode = new ItemClassificationCode()
                    {
                        ListID = "UNSPSC",
                        ListAgencyName = "GS1 US",
                        ListName = "Item Classification",
                        Text = item.CodigoSunat
                    };
                }

                // Free lines ("S") report 0.00 as the line value. Any other Gratuito value reports
                // ValorVentaTotal.
                itemDetalle.LineExtensionAmount = new LineExtensionAmount()
                {
                    CurrencyID = Moneda,
                    Text = item.Gratuito == "S" ? "0.00" : item.ValorVentaTotal.ToString("N2").Replace(",", "")
                };

                // CASO PARA ITEM NO GRATUITOS
                if (item.Gratuito == "N")
                {
                    // Lines with Gratuito "N" get price type "01" with PrecioVentaUnitario. The
                    // comparison is exact, so a value such as "n" or null gets neither
                    // PricingReference, while its LineExtensionAmount still shows ValorVentaTotal.
                    itemDetalle.PricingReference = new PricingReference();
                    itemDetalle.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    itemDetalle.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.PrecioVentaUnitario.ToString("N2").Replace(",", "")
                    };
                    itemDetalle.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "01"
                    };
                }

                // CASO PARA ITEM GRATUITOS
                if (item.Gratuito == "S")
                {
                    // Free lines get price type "02" with a zero amount. The line's own value then
                    // appears only as the taxable amount of its tax subtotal.
                    itemDetalle.PricingReference = new PricingReference();
                    itemDetalle.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    itemDetalle.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    itemDetalle.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "02"
                    };
                }

                // CON IGV
                if (item.CodigoAfectacion == "10")
                {
                    // Each tax block assigns a fresh TaxTotal to the line. The affectation codes
                    // tested by the blocks do not overlap, so at most one block runs per line. A
                    // code outside all of them, such as "17" or null, leaves TaxTotal null.
                    itemDetalle.TaxTotal = new TaxTotal();
                    itemDetalle.TaxTotal.TaxAmount = new List<TaxAmount>();
                    itemDetalle.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    // IGV TOTAL DETALLE
                    TaxAmount igvTotal = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    // For code 10, the line tax is read from ValorIGVTotal and written both as the
                    // line total and as the subtotal tax amount.
                    itemDetalle.TaxTotal.TaxAmount.Add(igvTotal);

                    // XML - IGV DETALLE
                    TaxSubtotal xmlIGV = new TaxSubtotal();

                    xmlIGV.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    xmlIGV.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    xmlIGV.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlIGV.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };

                    // Percent is written with N2 but without the comma removal used for amounts.
                    // For a rate such as 18, the result is "18.00".
                    xmlIGV.TaxCategory.Percent = PorcentajeIGV.ToString("N2");

                    // The exemption reason code is the affectation code itself, here always "10".
                    xmlIGV.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };

                    // Scheme 1000 named IGV of type VAT, the same code used by the document-level
                    // IGV subtotal.
                    xmlIGV.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeID = "UN/ECE 5153",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = "1000"
                        },
                        Name = "IGV",
                        TaxTypeCode = "VAT"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlIGV);
                }

                // EXP
                if (item.CodigoAfectacion == "11" || item.CodigoAfectacion == "12" || item.CodigoAfectacion == "13" || item.CodigoAfectacion == "14" || item.CodigoAfectacion == "15" || item.CodigoAfectacion == "16")
                {
                    // Codes 11 to 16 form one group. The line carries an IGV amount computed from
                    // its value, although its category is "Z".
                    itemDetalle.TaxTotal = new TaxTotal();
                    itemDetalle.TaxTotal.TaxAmount = new List<TaxAmount>();
                    itemDetalle.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    // For codes 11 to 16, the line's tax is computed here from its value and
                    // PorcentajeIGV, not read from ValorIGVTotal. For example, 200.00 at 18 gives
                    // 36.00. This matches the per-line terms summed in the free-operation subtotal
                    // at document level.
                    TaxAmount taxAmountEXP = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = (item.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };

                    itemDetalle.TaxTotal.TaxAmount.Add(taxAmountEXP);

                    TaxSubtotal xmlEXP = new TaxSubtotal();

                    // The taxable amount is the full line value, even though LineExtensionAmount
                    // shows 0.00 when Gratuito is "S".
                    xmlEXP.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    xmlEXP.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = (item.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };

                    xmlEXP.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlEXP.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "Z"
                    };

                    xmlEXP.TaxCategory.Percent = PorcentajeIGV.ToString("N2");

                    xmlEXP.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };

                    // This scheme ID carries SchemeURI for the tribute list, instead of the
                    // SchemeID used in the IGV and exonerated blocks.
                    xmlEXP.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = "9996"
                        },
                        Name = "GRA",
                        TaxTypeCode = "FRE"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlEXP);
                }

                // GRATUTO
                if (item.CodigoAfectacion == "21" || item.CodigoAfectacion == "31" || item.CodigoAfectacion == "32" || item.CodigoAfectacion == "33" || item.CodigoAfectacion == "34" || item.CodigoAfectacion == "35" || item.CodigoAfectacion == "36" || item.CodigoAfectacion == "40")
                {
                    // Codes 21, 31 to 36 and 40 share this block, with zero tax and zero percent.
                    // Code 40 switches category, scheme and name together, to "G", 9995 and EXP.
                    // Any other code in the group, such as 31, gives "Z", 9996 and GRA.
                    itemDetalle.TaxTotal = new TaxTotal();
                    itemDetalle.TaxTotal.TaxAmount = new List<TaxAmount>();
                    itemDetalle.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    // IGV TOTAL DETALLE
                    TaxAmount igvTotal = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    itemDetalle.TaxTotal.TaxAmount.Add(igvTotal);

                    // XML - IGV DETALLE
                    TaxSubtotal xmlGRATUITO = new TaxSubtotal();

                    xmlGRATUITO.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    xmlGRATUITO.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };

                    xmlGRATUITO.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlGRATUITO.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = item.CodigoAfectacion == "40" ? "G" : "Z"
                    };

                    xmlGRATUITO.TaxCategory.Percent = "0.00";

                    xmlGRATUITO.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };

                    xmlGRATUITO.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = item.CodigoAfectacion == "40" ? "9995" : "9996"
                        },
                        Name = item.CodigoAfectacion == "40" ? "EXP" : "GRA",
                        TaxTypeCode = "FRE"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlGRATUITO);
                }

                // EXONERADO
                if (item.CodigoAfectacion == "20")
                {
                    // Code 20 reads its tax from ValorIGVTotal, like code 10, but with category
                    // "E", Percent 0.00 and scheme 9997 named EXO of type VAT. The tax written is
                    // whatever the line holds.
                    itemDetalle.TaxTotal = new TaxTotal();
                    itemDetalle.TaxTotal.TaxAmount = new List<TaxAmount>();
                    itemDetalle.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    // IGV TOTAL DETALLE
                    TaxAmount igvTotal = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    itemDetalle.TaxTotal.TaxAmount.Add(igvTotal);

                    // XML - IGV DETALLE
                    TaxSubtotal xmlEXO = new TaxSubtotal();

                    xmlEXO.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    xmlEXO.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    xmlEXO.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlEXO.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "E"
                    };

                    xmlEXO.TaxCategory.Percent = "0.00";

                    xmlEXO.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };

                    xmlEXO.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeID = "UN/ECE 5153",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = "9997"
                        },
                        Name = "EXO",
                        TaxTypeCode = "VAT"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlEXO);
                }

                // INAFECTO
                if (item.CodigoAfectacion == "30")
                {
                    // Code 30 mirrors code 20, apart from category "O" and scheme 9998 named INA
                    // of type FRE.
                    itemDetalle.TaxTotal = new TaxTotal();
                    itemDetalle.TaxTotal.TaxAmount = new List<TaxAmount>();
                    itemDetalle.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    // IGV TOTAL DETALLE
                    TaxAmount igvTotal = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    itemDetalle.TaxTotal.TaxAmount.Add(igvTotal);

                    // XML - IGV DETALLE
                    TaxSubtotal xmlINA = new TaxSubtotal();

                    xmlINA.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    xmlINA.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    xmlINA.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlINA.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "O"
                    };

                    xmlINA.TaxCategory.Percent = "0.00";

                    xmlINA.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = item.CodigoAfectacion
                    };

                    xmlINA.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeID = "UN/ECE 5153",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = "9998"
                        },
                        Name = "INA",
                        TaxTypeCode = "FRE"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlINA);
                }

                // ISC
                if (item.ValorISCTotal > 0)
                {
                    // ISC TOTAL DETALLE
                    TaxAmount iscTotal = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorISCTotal.ToString("N2").Replace(",", "")
                    };
                    // ISC adds a second TaxAmount and subtotal to the TaxTotal created by the
                    // affectation block, so such a line must have one of the handled codes. The
                    // amounts are listed separately, not summed: IGV 18.00 and ISC 5.00 give two
                    // TaxAmount entries.
                    itemDetalle.TaxTotal.TaxAmount.Add(iscTotal);

                    // XML - ISC DETALLE
                    TaxSubtotal xmlISC = new TaxSubtotal();

                    // The ISC taxable amount is ValorBaseISCTotal, not the line value. The
                    // category is "S" whatever the line's affectation code.
                    xmlISC.TaxableAmount = new TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorBaseISCTotal.ToString("N2").Replace(",", "")
                    };

                    xmlISC.TaxAmount = new TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = item.ValorISCTotal.ToString("N2").Replace(",", "")
                    };

                    xmlISC.TaxCategory = new UBL2_1.Comun.TaxCategory();

                    xmlISC.TaxCategory.ID = new ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };

                    // The ISC percent and tier come from the line. SistemaISC is written unchanged
                    // into TierRange.
                    xmlISC.TaxCategory.Percent = item.PorcentajeISC.ToString("N2").Replace(",", "");

                    // For example, a line with PorcentajeISC 10 gives Percent "10.00". The tier
                    // text is not checked against any list.
                    xmlISC.TaxCategory.TierRange = item.SistemaISC;

                    xmlISC.TaxCategory.TaxScheme = new TaxScheme()
                    {
                        ID = new ID()
                        {
                            SchemeID = "UN/ECE 5153",
                            SchemeName = "Codigo de tributos",
                            SchemeAgencyName = "PE:SUNAT",
                            Text = "2000"
                        },
                        Name = "ISC",
                        TaxTypeCode = "EXC"
                    };

                    itemDetalle.TaxTotal.TaxSubtotal.Add(xmlISC);
                }

                itemDetalle.Price = new UBL2_1.Comun.Price();
                // The unit price is the value before tax, ValorVentaUnitario, while
                // PricingReference above carries PrecioVentaUnitario. Free lines show 0.00 in
                // both.
                itemDetalle.Price.PriceAmount = new PriceAmount() { CurrencyID = Moneda, Text = item.Gratuito == "S" ? "0.00" : item.ValorVentaUnitario.ToString("N2").Replace(",", "") };

                // The line is added before the counter increments, so its ID matches its position
                // in the list: the third line added has ID "3".
                notaCreditoV2_1.CreditNoteLine.Add(itemDetalle);
                xCorrelativo++;
            }

            // Only serialization is covered by this try block. Errors raised while building the
            // model above propagate to the caller.
            try
            {
                // Serialization writes through an XmlWriter with these settings into a memory
                // stream. Nothing is written to disk here.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // The XML is indented with tabs. Archivo is produced before signing, so signing is
                // done on these exact bytes.
                settings.IndentChars = ("\t");

                MemoryStream streamXML = new MemoryStream();
                using (XmlWriter writer = XmlWriter.Create(streamXML, settings))
                {
                    Type overrides = typeof(NotaCreditoV2_1);
                    XmlSerializer ser = new XmlSerializer(overrides);
                    // The whole model tree, parties and lines included, is written in one
                    // Serialize call. An exception from any member lands in the catch below.
                    ser.Serialize(writer, notaCreditoV2_1);
                }

                // Archivo is read only after the using block has disposed the writer, which
                // flushes it. Reading the stream inside the block could return an incomplete
                // document.
                this.Archivo = streamXML.ToArray();
                // Returning true means Archivo holds the unsigned XML, ready for Firmar.
                return true;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception itself and its stack trace are
                // discarded.
                this.MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Signs the bytes produced by GenerarXML and replaces Archivo with the signed result. It
        /// needs GenerarXML to have succeeded first, and the company certificate and its key to be
        /// set.
        /// </summary>
        public bool Firmar()
        {
            try
            {
                // A new signer is created on every call, so no signer state carries over between
                // calls.
                Util.Firmador _firmador = new Util.Firmador();

                // The name passed to the signer has the form issuer RUC, then the trimmed document
                // type, then the document number, separated by hyphens, for example
                // "RUC-07-SERIE-1". TipoDocumento must not be null here, or Trim throws before the
                // try can catch anything useful.
                this.Archivo = _firmador.Firmar(this.Archivo, String.Format("{0}-{1}-{2}", new[] { DocumentoEmisor, TipoDocumento.Trim(), Documento }), this.empresa.CertificadoDigital, this.empresa.LlaveCertificadoDigital);

                // After success, Archivo holds signed bytes. Calling Firmar again would sign those
                // bytes rather than the unsigned XML, so GenerarXML runs first to start over.
                return true;
            }
            catch (Exception ex)
            {
                // Archivo is assigned only after the signer returns, so on failure it still holds
                // the unsigned XML from GenerarXML.
                this.MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the file at RutaXML, not Archivo, so the signed bytes must already be written
        /// there. RutaCDR is passed for the response. Unlike the other stages, this method has no
        /// try block, so exceptions reach the caller.
        /// </summary>
        public bool EnviarSUNAT()
        {
            // The helper's own bool is returned unchanged, and this method never sets
            // MensajeError.
            BRAVONOR.FE.Core.Util.Enviador _enviador = new BRAVONOR.FE.Core.Util.Enviador();
            // The user name is the company RUC followed immediately by the SOL user, with no
            // separator, for example "RUC" + "USER" giving "RUCUSER".
            return _enviador.EnviarSUNATDocumento(RutaXML, RutaCDR, String.Format("{0}{1}", this.empresa.Ruc, this.empresa.UsuarioSOL), this.empresa.ClaveSOL);
        }
    }
}
