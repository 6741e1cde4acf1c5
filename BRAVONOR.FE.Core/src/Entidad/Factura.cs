/*
 * Converts the invoice header, party, total and line properties into a UBL 2.1 object graph,
 * serializes it to XML bytes, signs those bytes and submits a stored file to SUNAT. Data moves in
 * one direction: the public properties and the empresa settings fill the single facturaV2_1
 * instance, XmlSerializer turns that instance into Archivo, and the signer reads Archivo and
 * writes its result back into the same field. Archivo and MensajeError are the state the steps
 * share, and a step that fails leaves the earlier Archivo in place. Few amounts are calculated
 * here: the document tax total sums three properties and the free-line tax is recomputed from
 * Detalle, while every other amount is formatted as given.
 */
using BRAVONOR.FE.Core.UBL2_1.Comun;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// Holds the invoice data and turns it into a UBL 2.1 invoice. Call GenerarXML first, then
    /// Firmar, then EnviarSUNAT. Each step reports failure by returning false and setting
    /// MensajeError.
    /// </summary>
    public class Factura
    {
        /// <summary>
        /// One UBL object is kept for the life of this Factura and rebuilt in place by GenerarXML.
        /// Most members are reassigned on every call, but OrderReference, DespatchDocumentReference
        /// and PaymentTerms are assigned only when NumeroPedido, GuiaRemision or FormasPago have
        /// content. So a second call after clearing one of those inputs still serializes the value
        /// built by the first call.
        /// </summary>
        private UBL2_1.FacturaV2_1 facturaV2_1 = new UBL2_1.FacturaV2_1();
        /// <summary>
        /// Issuer settings shared by all three steps. GenerarXML copies its RUC, names, identity
        /// type, address, ubigeo and country into the XML. Firmar takes the certificate and key
        /// from it, and EnviarSUNAT builds the credentials from Ruc, UsuarioSOL and ClaveSOL. It is
        /// a public field, so a caller may replace the whole object before any step.
        /// </summary>
        public Empresa empresa = new Empresa();

        public string IdSistema { get; set; }
        public string TipoDocumentoEmisor { get; set; }
        public string DocumentoEmisor { get; set; }
        public string RazonSocialEmisor { get; set; }
        public string RazonComercialEmisor { get; set; }
        /// <summary>
        /// Not copied from empresa, so the caller must set it. It is written as the AddressTypeCode
        /// text of the issuer's registration address.
        /// </summary>
        public string CodigoEstablecimientoEmisor { get; set; }
        /// <summary>
        /// Trimmed in each of its three uses on the customer party, so a null value throws from
        /// GenerarXML before the serialization try is reached. Trailing spaces, such as those from
        /// a fixed-width column, are dropped from the scheme IDs.
        /// </summary>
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
        public string DireccionEnvioReceptor { get; set; }
        public string DepartamentoEnvioReceptor { get; set; }
        public string ProvinciaEnvioReceptor { get; set; }
        public string DistritoEnvioReceptor { get; set; }
        public string UbigeoEnvioReceptor { get; set; }
        public string PaisEnvioReceptor { get; set; }
        /// <summary>
        /// Used twice in the header: as the ProfileID text and as the ListID attribute of
        /// InvoiceTypeCode.
        /// </summary>
        public string TipoOperacion { get; set; }
        /// <summary>
        /// Written as the invoice ID and reused as the last part of the name that Firmar hands to
        /// the signer.
        /// </summary>
        public string Documento { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Trimmed both when written to InvoiceTypeCode and when Firmar builds the signer name. A
        /// null value therefore throws out of GenerarXML, but inside Firmar the same throw happens
        /// within the try and becomes a false result with MensajeError set.
        /// </summary>
        public string TipoDocumento { get; set; }
        public string Nota { get; set; }
        public DateTime FechaVecimiento { get; set; }
        /// <summary>
        /// Written as the currencyID of every amount in the document and in each line, and as the
        /// DocumentCurrencyCode text. It is compared with "PEN" exactly, so case and surrounding
        /// spaces matter.
        /// </summary>
        public string Moneda { get; set; }
        public string NumeroPedido { get; set; }
        public string Vendedor { get; set; }
        public string GuiaRemision { get; set; }
        /// <summary>
        /// A public field rather than a property. The constructor creates it empty, and GenerarXML
        /// uses its order for line IDs and reads it again for the free-transfer note and the
        /// free-line tax. Setting it to null makes GenerarXML throw at the first Exists call,
        /// before anything is serialized.
        /// </summary>
        public List<FacturaDetalle> Detalle;
        /// <summary>
        /// Created empty by the constructor. A null list throws at the Count check in GenerarXML,
        /// while an empty one skips the payment-terms block.
        /// </summary>
        public List<FacturaFormaPago> FormasPago { get; set; }
        /// <summary>
        /// These three feed the single document-level AllowanceCharge directly. The percentage is
        /// formatted as given with two decimals, so 5 gives "5.00" and 0.05 gives "0.05"; no
        /// conversion between the two forms happens here.
        /// </summary>
        public decimal PorcentajeDescuentoGlobal { get; set; }
        public decimal MontoDescuentoGlobal { get; set; }
        public decimal MontoBaseDescuentoGlobal { get; set; }
        public decimal MontoDescuentoItems { get; set; }
        public decimal MontoBaseIGV { get; set; }
        /// <summary>
        /// Treated as a whole-number percentage. The free-line tax is computed as amount *
        /// PorcentajeIGV / 100, so 18 with an amount of 200 gives 36. It is also written as the
        /// Percent of code 10 and code 11 to 16 lines.
        /// </summary>
        public decimal PorcentajeIGV { get; set; }
        /// <summary>
        /// MontoIGV, MontoISC and MontoOtrosTributos are all added into the document TaxAmount, but
        /// only MontoIGV and MontoISC also get a subtotal of their own, so MontoOtrosTributos
        /// appears only inside that sum.
        /// </summary>
        public decimal MontoIGV { get; set; }
        /// <summary>
        /// Written only as the taxable amount of the document ISC subtotal. That subtotal exists
        /// only when MontoISC is positive, so a base with a zero MontoISC does not appear.
        /// </summary>
        public decimal MontoBaseISC { get; set; }
        public decimal MontoISC { get; set; }
        public decimal MontoOtrosTributos { get; set; }
        /// <summary>
        /// MontoGravado is the taxable amount of the IGV subtotal, which is written even when this
        /// value is zero. MontoExonerado, MontoInafecto and MontoGratuito each decide whether their
        /// own subtotal exists and supply its taxable amount.
        /// </summary>
        public decimal MontoGravado { get; set; }
        public decimal MontoExonerado { get; set; }
        public decimal MontoInafecto { get; set; }
        /// <summary>
        /// Decides whether the free subtotal exists and is its taxable amount, but the tax of that
        /// subtotal is computed from the free lines in Detalle. The two figures therefore come from
        /// different sources and are not compared.
        /// </summary>
        public decimal MontoGratuito { get; set; }
        /// <summary>
        /// Each of these five goes to one LegalMonetaryTotal element: MontoValorVenta to
        /// LineExtensionAmount, MontoPrecioVenta to TaxInclusiveAmount, MontoDescuentoTotal to
        /// AllowanceTotalAmount, MontoOtrosCargos to ChargeTotalAmount and MontoTotal to
        /// PayableAmount.
        /// </summary>
        public decimal MontoValorVenta { get; set; }
        public decimal MontoPrecioVenta { get; set; }
        public decimal MontoDescuentoTotal { get; set; }
        public decimal MontoOtrosCargos { get; set; }
        public decimal MontoTotal { get; set; }
        /// <summary>
        /// Output only. GenerarXML overwrites it on every call, so a value set by the caller does
        /// not survive a call to GenerarXML.
        /// </summary>
        public string MontoTotalLetras { get; set; }
        /// <summary>
        /// RutaXML and RutaCDR are read only by EnviarSUNAT. GenerarXML and Firmar never touch a
        /// path and work on Archivo in memory.
        /// </summary>
        public string RutaXML { get; set; }
        public string RutaZIP { get; set; }
        public string RutaPDF { get; set; }
        public string RutaCDR { get; set; }
        public string MotivoBaja { get; set; }
        public string Observacion { get; set; }
        public string CodigoHash { get; set; }
        public string CodigoCDR { get; set; }
        public string CorreoReceptor { get; set; }
        /// <summary>
        /// Holds the unsigned XML after GenerarXML and the signed bytes after Firmar. A failing
        /// step does not assign it, so after a false result it may still hold the output of an
        /// earlier step or an earlier call.
        /// </summary>
        public byte[] Archivo = null;
        /// <summary>
        /// GenerarXML and Firmar assign it only on failure and never clear it, so after one of them
        /// succeeds it may still carry an older message. EnviarSUNAT differs and always assigns it.
        /// </summary>
        public string MensajeError = String.Empty;

        /// <summary>
        /// Creates both lists empty so that GenerarXML can call Exists, Count and foreach on them
        /// without null checks. The string properties start null and the two DateTime properties
        /// start at their default value.
        /// </summary>
        public Factura()
        {
            Detalle = new List<FacturaDetalle>();
            FormasPago = new List<FacturaFormaPago>();
        }

        /// <summary>
        /// Builds facturaV2_1 from the properties and serializes it into Archivo. Set empresa
        /// first, because the issuer fields are copied from it on every call. Only the
        /// serialization step is wrapped in the try, so exceptions thrown while building the object
        /// (for example from a null TipoDocumento or a malformed GuiaRemision) leave this method
        /// instead of returning false.
        /// </summary>
        public bool GenerarXML()
        {
            // The issuer fields are overwritten here, so any values assigned to them before this
            // call are discarded.
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;
            RazonComercialEmisor = empresa.RazonComercial;

            // A blank trade name falls back to the legal name, so PartyName below is never left
            // empty when a legal name exists.
            if (string.IsNullOrWhiteSpace(RazonComercialReceptor))
                RazonComercialReceptor = RazonSocialReceptor;

            // A blank establishment code defaults to "0000".
            if (string.IsNullOrWhiteSpace(CodigoEstablecimientoReceptor))
                CodigoEstablecimientoReceptor = "0000";

            // The amount in words is built from the N2 text of MontoTotal. Any currency other than
            // "PEN" gets the dollar suffix.
            MontoTotalLetras = Utility.Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) + (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS");

            // The header elements below are built in a fixed sequence, but the order of elements
            // in the output follows the declaration of the serialized class, not the order of
            // these assignments.
            facturaV2_1.ProfileID = new ProfileID()
            {
                SchemeName = "Tipo de Operacion",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo51",
                Text = TipoOperacion
            };

            facturaV2_1.ID = new UBL2_1.Comun.ID() { Text = Documento };
            // The issue date and the issue time both come from Fecha, so its time part is
            // significant.
            facturaV2_1.IssueDate = Fecha.ToString("yyyy-MM-dd");
            facturaV2_1.IssueTime = Fecha.ToString("HH:mm:ss");
            // If FechaVecimiento is never set, its default DateTime value is written as
            // "0001-01-01".
            facturaV2_1.DueDate = FechaVecimiento.ToString("yyyy-MM-dd");

            // The operation type and the document type share this element. For example,
            // TipoOperacion "0101" and TipoDocumento "01 " give ListID "0101" and text "01",
            // because only the document type is trimmed.
            facturaV2_1.InvoiceTypeCode = new InvoiceTypeCode()
            {
                ListAgencyName = "PE:SUNAT",
                ListName = "Tipo de Documento",
                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01",
                ListID = TipoOperacion,
                Name = "Tipo de Operacion",
                ListSchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo51",
                Text = TipoDocumento.Trim()
            };

            // A new Note list is made on every call, so notes from an earlier call are not carried
            // over, unlike the optional references set further down.
            facturaV2_1.Note = new List<Note>();

            // This note repeats the wording of MontoTotalLetras, but with no leading space before
            // the currency name.
            facturaV2_1.Note.Add(new Note()
            {
                LanguageLocaleID = "1000",
                Text = string.Format("{0} {1}", Utility.Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")), (Moneda == "PEN" ? "SOLES" : "DOLARES AMERICANOS"))
            });

            // Note 1002 is added at most once, however many lines have Gratuito "S".
            if (Detalle.Exists(d => d.Gratuito == "S"))
            {
                facturaV2_1.Note.Add(new Note()
                {
                    LanguageLocaleID = "1002",
                    Text = "TRANSFERENCIA GRATUITA DE UN BIEN Y/O SERVICIO PRESTADO GRATUITAMENTE"
                });
            }
            

            facturaV2_1.DocumentCurrencyCode = new DocumentCurrencyCode()
            {
                ListID = "ISO 4217 Alpha",
                ListName = "Currency",
                ListAgencyName = "United Nations Economic Commission for Europe",
                Text = Moneda
            };

            // LineCountNumeric always equals the number of Detalle entries, which is also the
            // number of InvoiceLine elements written below.
            facturaV2_1.LineCountNumeric = Detalle.Count;

            // A whitespace-only NumeroPedido counts as absent, so no OrderReference is built for
            // it.
            if (!string.IsNullOrWhiteSpace(NumeroPedido))
            {
                facturaV2_1.OrderReference = new OrderReference()
                {
                    ID = new ID()
                    {
                        Text = NumeroPedido
                    }
                };
            }

            // A whitespace-only GuiaRemision counts as absent. Whenever it has content, the
            // reference list is rebuilt from scratch before its entries are parsed.
            if (!string.IsNullOrWhiteSpace(GuiaRemision))
            {
                facturaV2_1.DespatchDocumentReference = new List<DespatchDocumentReference>();

                // GuiaRemision holds entries separated by '|', and each entry holds fields
                // separated by '*': type*series*number*date. For example, "09*T001*123*2020-01-31"
                // gives ID "T001-123" and type "09". Blank entries are skipped. A non-blank entry
                // with fewer than four fields throws IndexOutOfRangeException.
                foreach (string item in GuiaRemision.Split('|').ToList())
                {
                    if (item.Trim().Length > 0)
                    {
                        // Fields are not trimmed, so spaces around '*' end up in the output: "
                        // 09*T001*123*2020-01-31" gives type " 09". Fields after the fourth are
                        // ignored, and the date is copied as text without any parsing.
                        DespatchDocumentReference despatchDocumentReference = new DespatchDocumentReference()
                        {
                            ID = new ID()
                            {
                                Text = item.Split('*')[1] + "-" + item.Split('*')[2]
                            },
                            DocumentTypeCode = new InvoiceTypeCode()
                            {
                                Text = item.Split('*')[0],
                                ListAgencyName = "PE:SUNAT",
                                ListName = "Tipo de Documento",
                                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01"
                            },
                            IssueDate = item.Split('*')[3],
                        };

                        facturaV2_1.DespatchDocumentReference.Add(despatchDocumentReference);
                    }
                }
            }

            // The signature reference "#SignatureSP" must match the Id that the signer gives to
            // the signature element.
            facturaV2_1.Signature = new Signature();

            // The signature ID is the same fixed text for every invoice.
            facturaV2_1.Signature.ID = new UBL2_1.Comun.ID() { Text = "IDSignSP" };

            facturaV2_1.Signature.SignatoryParty = new SignatoryParty();

            // The signatory party repeats the issuer RUC and legal name that were copied from
            // empresa at the top of this method.
            facturaV2_1.Signature.SignatoryParty.PartyIdentification = new PartyIdentification()
            {
                ID = new UBL2_1.Comun.ID() { Text = DocumentoEmisor }
            };

            facturaV2_1.Signature.SignatoryParty.PartyName = new PartyName()
            {
                Name = RazonSocialEmisor
            };

            facturaV2_1.Signature.DigitalSignatureAttachment = new DigitalSignatureAttachment();

            facturaV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new ExternalReference()
            {
                URI = "#SignatureSP"
            };

            // The supplier party combines the issuer fields copied from empresa, address fields
            // read straight from empresa, and CodigoEstablecimientoEmisor taken from this object.
            facturaV2_1.AccountingSupplierParty = new AccountingSupplierParty();

            facturaV2_1.AccountingSupplierParty.Party = new Party();

            facturaV2_1.AccountingSupplierParty.Party.PartyIdentification = new PartyIdentification()
            {
                ID = new UBL2_1.Comun.ID()
                {
                    Text = DocumentoEmisor,
                    SchemeID = TipoDocumentoEmisor,
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };

            // The issuer's PartyName uses the trade name from empresa directly, with no fallback
            // to the legal name as the customer has, so a blank RazonComercial gives a blank or
            // null name.
            facturaV2_1.AccountingSupplierParty.Party.PartyName = new PartyName()
            {
                Name = RazonComercialEmisor
            };

            facturaV2_1.AccountingSupplierParty.Party.PartyTaxScheme = new PartyTaxScheme();

            // The CDATA markers are placed inside the string value itself.
            facturaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialEmisor);

            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new PartyLegalEntity();

            // The legal entity name is the plain legal name, without the CDATA markers that the
            // PartyTaxScheme registration name receives.
            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationName = RazonSocialEmisor;
            // CityName takes the province, CountrySubentity the department and District the
            // district. The customer address below uses the same mapping.
            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress = new Address()
            {
                CityName = empresa.Provincia,
                CountrySubentity = empresa.Departamento,
                District = empresa.Distrito
            };

            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new AddressLine()
            {
                Line = empresa.Direccion
            };

            // The ubigeo is written as the address ID under the INEI scheme.
            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID()
            {
                Text = empresa.Ubigeo,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };

            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country = new Country();

            // CodigoPais from empresa is written as it stands as the ISO 3166-1 code.
            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country.IdentificationCode = new IdentificationCode()
            {
                Text = empresa.CodigoPais,
                ListID = "ISO 3166-1",
                ListAgencyName = "United Nations Economic Commission for Europe",
                ListName = "Country"
            };

            facturaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressTypeCode = new AddressTypeCode()
            {
                Text = CodigoEstablecimientoEmisor,
                ListAgencyName = "PE:SUNAT",
                ListName = "Establecimientos anexos"
            };

            // CompanyID and the TaxScheme ID below are built with identical scheme attributes and
            // text, so the two stay in step only if both are edited together.
            facturaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.CompanyID = new CompanyID()
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };

            facturaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme();

            facturaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.ID = new UBL2_1.Comun.ID()
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };

            // Payment terms are written only when FormasPago has entries. Otherwise the element is
            // left out.
            if (FormasPago.Count > 0)
            {
                int cuota = 1;

                facturaV2_1.PaymentTerms = new List<PaymentTerms>();

                foreach (FacturaFormaPago item in FormasPago)
                {
                    PaymentTerms paymentTerms = new PaymentTerms();

                    // Every entry, whatever its Tipo, gets the same ID text "FormaPago", so
                    // entries differ only in PaymentMeansID, amount and due date. For example,
                    // entries Credito 300, Cuota 100 and Cuota 200 give "Credito", "Cuota001" and
                    // "Cuota002".
                    paymentTerms.ID = new UBL2_1.Comun.ID() { Text = "FormaPago" };
                    // Only entries whose Tipo is "Cuota" get a three-digit sequence number, such
                    // as "Cuota001" and "Cuota002". Any other Tipo is written unchanged. The
                    // counter starts at 1 and advances only on "Cuota" entries, so instalments are
                    // numbered in list order even when other types appear between them.
                    paymentTerms.PaymentMeansID = new UBL2_1.Comun.ID() { Text = string.Format("{0}{1}", item.Tipo, (item.Tipo == "Cuota") ? cuota.ToString().PadLeft(3, '0') : "") };
                    // N2 may insert group separators, which are then removed. For example, 1234.5
                    // becomes "1,234.50" and then "1234.50". The same pattern is used for every
                    // amount below.
                    paymentTerms.Amount = new UBL2_1.Comun.Amount() { CurrencyID = Moneda, Text = item.Monto.ToString("N2").Replace(",", "") };

                    // The due date is written only when item.Fecha has text, and it is passed
                    // through as is.
                    if (!string.IsNullOrWhiteSpace(item.Fecha))
                        paymentTerms.PaymentDueDate = item.Fecha;

                    // The counter advances only after the entry has been built, which is why the
                    // first instalment gets 001 rather than 002.
                    if (item.Tipo == "Cuota")
                        cuota++;

                    facturaV2_1.PaymentTerms.Add(paymentTerms);
                }
            }

            // Vendedor becomes a Contact on the supplier party, not on the customer. Party is a
            // new object on each call, so a cleared Vendedor leaves no contact behind.
            if (!string.IsNullOrWhiteSpace(Vendedor))
                facturaV2_1.AccountingSupplierParty.Party.Contact = new Contact() { Name = Vendedor };

            // The customer party has the same structure as the supplier, but every value comes
            // from the Receptor properties rather than from empresa.
            facturaV2_1.AccountingCustomerParty = new AccountingCustomerParty();

            facturaV2_1.AccountingCustomerParty.Party = new Party();

            facturaV2_1.AccountingCustomerParty.Party.PartyIdentification = new PartyIdentification()
            {
                ID = new UBL2_1.Comun.ID()
                {
                    Text = DocumentoReceptor,
                    SchemeID = TipoDocumentoReceptor.Trim(),
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyName = new PartyName()
            {
                Name = RazonComercialReceptor
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity = new PartyLegalEntity();

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationName = RazonSocialReceptor;

            // Same address mapping as the supplier: province to CityName, department to
            // CountrySubentity, district to District.
            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress = new Address()
            {
                CityName = ProvinciaReceptor,
                CountrySubentity = DepartamentoReceptor,
                District = DistritoReceptor
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new AddressLine()
            {
                Line = DireccionReceptor
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID()
            {
                Text = UbigeoReceptor,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.Country = new Country();

            facturaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.Country.IdentificationCode = new IdentificationCode()
            {
                Text = PaisReceptor,
                ListID = "ISO 3166-1",
                ListAgencyName = "PE:SUNAT",
                ListName = "Country"
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyTaxScheme = new PartyTaxScheme();

            facturaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialReceptor);

            facturaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.CompanyID = new CompanyID()
            {
                SchemeID = TipoDocumentoReceptor.Trim(),
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };

            facturaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme = new TaxScheme();

            facturaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme.ID = new UBL2_1.Comun.ID()
            {
                SchemeID = TipoDocumentoReceptor.Trim(),
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };

            // The global allowance (reason "02") is always written, even when the percentage and
            // the amounts are zero.
            facturaV2_1.AllowanceCharge = new AllowanceCharge();

            // ChargeIndicator is a string, so the text "false" is written exactly as given; in UBL
            // this marks the entry as an allowance rather than a charge.
            facturaV2_1.AllowanceCharge.ChargeIndicator = "false";

            facturaV2_1.AllowanceCharge.AllowanceChargeReasonCode = new UBL2_1.Comun.TypeCode()
            {
                Text = "02",
                ListAgencyName = "PE:SUNAT",
                ListName = "Cargo/descuento",
                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo53"
            };

            // The global percentage uses two decimals, while line discounts further down use
            // three. For example, 10 gives "10.00" here and "10.000" on a line.
            facturaV2_1.AllowanceCharge.MultiplierFactorNumeric = PorcentajeDescuentoGlobal.ToString("N2").Replace(",", "");

            facturaV2_1.AllowanceCharge.Amount = new UBL2_1.Comun.Amount()
            {
                CurrencyID = Moneda,
                Text = MontoDescuentoGlobal.ToString("N2").Replace(",", "")
            };

            facturaV2_1.AllowanceCharge.BaseAmount = new UBL2_1.Comun.BaseAmount()
            {
                CurrencyID = Moneda,
                Text = MontoBaseDescuentoGlobal.ToString("N2").Replace(",", "")
            };

            // The document tax total holds one combined TaxAmount and a subtotal list. That list
            // always starts with the IGV subtotal, then adds ISC, exonerated, unaffected and free
            // subtotals in that order when their amounts are positive.
            facturaV2_1.TaxTotal = new UBL2_1.Comun.TaxTotal();

            facturaV2_1.TaxTotal.TaxAmount = new List<TaxAmount>();

            // The document tax total is IGV + ISC + other taxes. For example, 18.00 + 5.00 + 0.00
            // gives "23.00".
            facturaV2_1.TaxTotal.TaxAmount.Add(new TaxAmount()
            {
                CurrencyID = Moneda,
                Text = (MontoIGV + MontoISC + MontoOtrosTributos).ToString("N2").Replace(",", "")
            });

            facturaV2_1.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

            // The IGV subtotal is always written. An invoice with only exonerated lines still
            // carries an IGV subtotal with taxable "0.00" and tax "0.00" if MontoGravado and
            // MontoIGV are zero.
            TaxSubtotal taxSubtotal = new TaxSubtotal();

            taxSubtotal.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
            {
                CurrencyID = Moneda,
                Text = MontoGravado.ToString("N2").Replace(",", "")
            };

            // The IGV subtotal carries MontoIGV alone, unlike the combined document total.
            taxSubtotal.TaxAmount = new UBL2_1.Comun.TaxAmount()
            {
                CurrencyID = Moneda,
                Text = MontoIGV.ToString("N2").Replace(",", "")
            };

            taxSubtotal.TaxCategory = new TaxCategory();

            taxSubtotal.TaxCategory.ID = new UBL2_1.Comun.ID()
            {
                SchemeID = "UN/ECE 5305",
                SchemeName = "Tax Category Identifier",
                SchemeAgencyName = "PE:SUNAT",
                Text = "S"
            };

            taxSubtotal.TaxCategory.TaxScheme = new TaxScheme();

            // The document-level tax schemes identify themselves with SchemeAgencyID "6", while
            // the line-level schemes further down use SchemeName and SchemeAgencyName instead.
            taxSubtotal.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
            {
                SchemeID = "UN/ECE 5153",
                SchemeAgencyID = "6",
                Text = "1000"
            };

            taxSubtotal.TaxCategory.TaxScheme.Name = "IGV";
            taxSubtotal.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

            facturaV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotal);

            // The ISC, exonerated, unaffected and free subtotals are each written only when their
            // amount is greater than zero. Zero and negative amounts leave them out.
            if (MontoISC > 0)
            {
                // The ISC subtotal takes MontoBaseISC, not MontoGravado, as its taxable amount,
                // and MontoISC as its tax.
                TaxSubtotal taxSubtotalISC = new TaxSubtotal();

                taxSubtotalISC.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoBaseISC.ToString("N2").Replace(",", "")
                };

                taxSubtotalISC.TaxAmount = new UBL2_1.Comun.TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoISC.ToString("N2").Replace(",", "")
                };

                taxSubtotalISC.TaxCategory = new TaxCategory();

                taxSubtotalISC.TaxCategory.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "S"
                };

                taxSubtotalISC.TaxCategory.TaxScheme = new TaxScheme();

                taxSubtotalISC.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "2000"
                };

                taxSubtotalISC.TaxCategory.TaxScheme.Name = "ISC";
                taxSubtotalISC.TaxCategory.TaxScheme.TaxTypeCode = "EXC";

                facturaV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalISC);
            }

            if (MontoExonerado > 0)
            {
                TaxSubtotal taxSubtotalExoneradoTotal = new TaxSubtotal();

                taxSubtotalExoneradoTotal.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoExonerado.ToString("N2").Replace(",", "")
                };

                // Exonerated and unaffected subtotals carry a fixed "0.00" tax and use their own
                // amount property as the taxable amount. For example, MontoExonerado 250 gives
                // taxable "250.00" and tax "0.00".
                taxSubtotalExoneradoTotal.TaxAmount = new UBL2_1.Comun.TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };

                taxSubtotalExoneradoTotal.TaxCategory = new TaxCategory();

                taxSubtotalExoneradoTotal.TaxCategory.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "E"
                };

                taxSubtotalExoneradoTotal.TaxCategory.TaxScheme = new TaxScheme();

                taxSubtotalExoneradoTotal.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9997"
                };

                taxSubtotalExoneradoTotal.TaxCategory.TaxScheme.Name = "EXO";
                taxSubtotalExoneradoTotal.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                facturaV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalExoneradoTotal);
            }

            if (MontoInafecto > 0)
            {
                TaxSubtotal taxSubtotalInafectoTotal = new TaxSubtotal();

                taxSubtotalInafectoTotal.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoInafecto.ToString("N2").Replace(",", "")
                };

                taxSubtotalInafectoTotal.TaxAmount = new UBL2_1.Comun.TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };

                taxSubtotalInafectoTotal.TaxCategory = new TaxCategory();

                taxSubtotalInafectoTotal.TaxCategory.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "O"
                };

                taxSubtotalInafectoTotal.TaxCategory.TaxScheme = new TaxScheme();

                taxSubtotalInafectoTotal.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9998"
                };

                taxSubtotalInafectoTotal.TaxCategory.TaxScheme.Name = "INA";
                taxSubtotalInafectoTotal.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                facturaV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalInafectoTotal);
            }

            if (MontoGratuito > 0)
            {
                TaxSubtotal taxSubtotalGratuitoTotal = new TaxSubtotal();

                taxSubtotalGratuitoTotal.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                {
                    CurrencyID = Moneda,
                    Text = MontoGratuito.ToString("N2").Replace(",", "")
                };

                // The tax on free lines is recalculated from the lines rather than taken from a
                // property. It is the sum of ValorVentaTotal over lines with codes 11 to 16, times
                // PorcentajeIGV / 100. For example, lines of 100 and 100 at 18% give "36.00".
                taxSubtotalGratuitoTotal.TaxAmount = new UBL2_1.Comun.TaxAmount()
                {
                    CurrencyID = Moneda,
                    Text = (Detalle.Where(d => d.CodigoAfectacion == "11" || d.CodigoAfectacion == "12" || d.CodigoAfectacion == "13" || d.CodigoAfectacion == "14" || d.CodigoAfectacion == "15" || d.CodigoAfectacion == "16").Sum(d1 => d1.ValorVentaTotal) * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                };

                taxSubtotalGratuitoTotal.TaxCategory = new TaxCategory();

                taxSubtotalGratuitoTotal.TaxCategory.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "Z"
                };

                taxSubtotalGratuitoTotal.TaxCategory.TaxScheme = new TaxScheme();
                taxSubtotalGratuitoTotal.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9996"
                };

                taxSubtotalGratuitoTotal.TaxCategory.TaxScheme.Name = "GRA";
                taxSubtotalGratuitoTotal.TaxCategory.TaxScheme.TaxTypeCode = "FRE";
                facturaV2_1.TaxTotal.TaxSubtotal.Add(taxSubtotalGratuitoTotal);
            }

            facturaV2_1.LegalMonetaryTotal = new UBL2_1.Comun.LegalMonetaryTotal();

            // These totals are taken as already computed. Nothing here checks that they add up.
            facturaV2_1.LegalMonetaryTotal.LineExtensionAmount = new UBL2_1.Comun.LineExtensionAmount() { CurrencyID = Moneda, Text = MontoValorVenta.ToString("N2").Replace(",", "") };

            facturaV2_1.LegalMonetaryTotal.TaxInclusiveAmount = new UBL2_1.Comun.TaxInclusiveAmount() { CurrencyID = Moneda, Text = MontoPrecioVenta.ToString("N2").Replace(",", "") };

            facturaV2_1.LegalMonetaryTotal.AllowanceTotalAmount = new UBL2_1.Comun.AllowanceTotalAmount() { CurrencyID = Moneda, Text = MontoDescuentoTotal.ToString("N2").Replace(",", "") };

            facturaV2_1.LegalMonetaryTotal.ChargeTotalAmount = new UBL2_1.Comun.ChargeTotalAmount() { CurrencyID = Moneda, Text = MontoOtrosCargos.ToString("N2").Replace(",", "") };

            facturaV2_1.LegalMonetaryTotal.PayableAmount = new UBL2_1.Comun.PayableAmount() { CurrencyID = Moneda, Text = MontoTotal.ToString("N2").Replace(",", "") };

            // InvoiceLine is rebuilt from an empty list on each call, so lines never pile up
            // across calls.
            facturaV2_1.InvoiceLine = new List<InvoiceLine>();

            // Line IDs run from 1 to n in the order of Detalle.
            int numeroItem = 1;

            foreach (FacturaDetalle detalle in Detalle)
            {
                InvoiceLine invoiceLine = new InvoiceLine();
                invoiceLine.ID = new UBL2_1.Comun.ID() { Text = numeroItem.ToString().Replace(",", "") };
                // Quantity uses three decimals: Cantidad 2 gives "2.000" and 1234.5 gives
                // "1234.500" once the separator is removed. UnidadMedida is written as the unit
                // code as it stands.
                invoiceLine.InvoicedQuantity = new InvoicedQuantity() { UnitCode = detalle.UnidadMedida, UnitCodeListID = "UN/ECE rec 20", UnitCodeListAgencyName = "United Nations Economic Commission for Europe", Text = detalle.Cantidad.ToString("N3").Replace(",", "") };
                invoiceLine.Item = new Item();
                invoiceLine.Item.Description = detalle.Descripcion;
                // Codigo is written as the seller's item ID, separate from the classification code
                // added below.
                invoiceLine.Item.SellersItemIdentification = new SellersItemIdentification() { ID = new UBL2_1.Comun.ID() { Text = detalle.Codigo } };

                // A classification is added only for a non-blank CodigoSunat and is labelled with
                // the UNSPSC list attributes.
                if (!string.IsNullOrWhiteSpace(detalle.CodigoSunat))
                {
                    invoiceLine.Item.CommodityClassification = new CommodityClassification();
                    invoiceLine.Item.CommodityClassification.ItemClassificationCode = new ItemClassificationCode()
                    {
                        ListID = "UNSPSC",
                        ListAgencyName = "GS1 US",
                        ListName = "Item Classification",
                        Text = detalle.CodigoSunat
                    };
                }

                // A non-blank PlacaVehiculo adds one additional item property with a fixed name
                // and code "7000". The line has a single property object, so it can carry at most
                // one such property.
                if (!string.IsNullOrWhiteSpace(detalle.PlacaVehiculo))
                {
                    invoiceLine.Item.AdditionalItemProperty = new AdditionalItemProperty();
                    invoiceLine.Item.AdditionalItemProperty.Name = "Gastos Art. 37 Renta:  Número de Placa";

                    invoiceLine.Item.AdditionalItemProperty.NameCode = new UBL2_1.Comun.TypeCode()
                    {
                        Text = "7000",
                        ListName = "Propiedad del item",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55"
                    };

                    invoiceLine.Item.AdditionalItemProperty.Value = detalle.PlacaVehiculo;
                }

                // Free lines report a zero line value, while their tax subtotal below still uses
                // ValorVentaTotal.
                invoiceLine.LineExtensionAmount = new UBL2_1.Comun.LineExtensionAmount()
                {
                    CurrencyID = Moneda,
                    Text = detalle.Gratuito == "S" ? "0.00" : detalle.ValorVentaTotal.ToString("N2").Replace(",", "")
                };

                // Only "S" and "N" are recognised. Any other Gratuito value gets no
                // PricingReference.
                if (detalle.Gratuito == "N")
                {
                    // Lines with Gratuito "N" report PrecioVentaUnitario with three decimals under
                    // price type "01". Free lines below get a zero price under type "02".
                    invoiceLine.PricingReference = new PricingReference();
                    invoiceLine.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.PrecioVentaUnitario.ToString("N3").Replace(",", "")
                    };
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "01"
                    };
                }

                if (detalle.Gratuito == "S")
                {
                    invoiceLine.PricingReference = new PricingReference();
                    invoiceLine.PricingReference.AlternativeConditionPrice = new AlternativeConditionPrice();
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceAmount = new PriceAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceTypeCode = new PriceTypeCode()
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "02"
                    };
                }

                // The line discount (reason "00") is written only when ValorDescuento is greater
                // than zero. Its base is the line's ValorVentaTotal.
                if (detalle.ValorDescuento > 0)
                {
                    invoiceLine.AllowanceCharge = new AllowanceCharge();
                    invoiceLine.AllowanceCharge.ChargeIndicator = "false";
                    invoiceLine.AllowanceCharge.AllowanceChargeReasonCode = new UBL2_1.Comun.TypeCode()
                    {
                        Text = "00",
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Cargo/descuento",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo53"
                    };

                    // Line discount values use three decimals. For example, PorcentajeDescuento 10
                    // and ValorDescuento 12.5 give "10.000" and "12.500".
                    invoiceLine.AllowanceCharge.MultiplierFactorNumeric = detalle.PorcentajeDescuento.ToString("N3").Replace(",", "");

                    invoiceLine.AllowanceCharge.Amount = new UBL2_1.Comun.Amount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorDescuento.ToString("N3").Replace(",", "")
                    };

                    invoiceLine.AllowanceCharge.BaseAmount = new UBL2_1.Comun.BaseAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };
                }

                // The affectation codes tested in the blocks below do not overlap, so at most one
                // of them sets TaxTotal for a line.
                if (detalle.CodigoAfectacion == "10")
                {
                    // Code 10 takes its tax from the caller's ValorIGVTotal rather than computing
                    // it from PorcentajeIGV. The same value is written to the line TaxAmount and
                    // to the subtotal.
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal taxSubtotal10 = new TaxSubtotal();

                    taxSubtotal10.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    taxSubtotal10.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    taxSubtotal10.TaxCategory = new TaxCategory();

                    taxSubtotal10.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };

                    // Percent is PorcentajeIGV with two decimals, so 18 gives "18.00".
                    taxSubtotal10.TaxCategory.Percent = PorcentajeIGV.ToString("N2");

                    taxSubtotal10.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = detalle.CodigoAfectacion
                    };

                    taxSubtotal10.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotal10.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "1000"
                    };

                    taxSubtotal10.TaxCategory.TaxScheme.Name = "IGV";
                    taxSubtotal10.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotal10);
                }

                // Codes 11 to 16 compute their tax as ValorVentaTotal * PorcentajeIGV / 100. For
                // example, 50.00 at 18 gives "9.00".
                if (detalle.CodigoAfectacion == "11" || detalle.CodigoAfectacion == "12" || detalle.CodigoAfectacion == "13" || detalle.CodigoAfectacion == "14" || detalle.CodigoAfectacion == "15" || detalle.CodigoAfectacion == "16")
                {
                    // Unlike code 10, the free codes ignore ValorIGVTotal and compute the tax
                    // twice with the same expression, so the line TaxAmount and the subtotal
                    // always match.
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = (detalle.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal taxSubtotalGratuito = new TaxSubtotal();

                    taxSubtotalGratuito.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };

                    taxSubtotalGratuito.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = (detalle.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };

                    taxSubtotalGratuito.TaxCategory = new TaxCategory();

                    taxSubtotalGratuito.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "Z"
                    };

                    taxSubtotalGratuito.TaxCategory.Percent = PorcentajeIGV.ToString("N2");

                    taxSubtotalGratuito.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = detalle.CodigoAfectacion
                    };

                    taxSubtotalGratuito.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotalGratuito.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9996"
                    };

                    taxSubtotalGratuito.TaxCategory.TaxScheme.Name = "GRA";
                    taxSubtotalGratuito.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotalGratuito);
                }

                // These codes are written with zero tax and a zero percent.
                if (detalle.CodigoAfectacion == "21" || detalle.CodigoAfectacion == "31" || detalle.CodigoAfectacion == "32" || detalle.CodigoAfectacion == "33" || detalle.CodigoAfectacion == "34" || detalle.CodigoAfectacion == "35" || detalle.CodigoAfectacion == "36" || detalle.CodigoAfectacion == "40")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal taxSubtotal11 = new TaxSubtotal();

                    // The taxable amount here uses three decimals, so 100 gives "100.000", while
                    // both tax values are a fixed two-decimal zero.
                    taxSubtotal11.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotal11.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };

                    taxSubtotal11.TaxCategory = new TaxCategory();

                    // Code 40 differs from the other codes in this block only by category "G",
                    // scheme "9995" and name "EXP". Every other code here gets "Z", "9996" and
                    // "GRA"; code 31, for example, gives Z, 9996 and GRA.
                    taxSubtotal11.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = detalle.CodigoAfectacion == "40" ? "G" : "Z"
                    };

                    taxSubtotal11.TaxCategory.Percent = "0.00";

                    taxSubtotal11.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = detalle.CodigoAfectacion
                    };

                    taxSubtotal11.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotal11.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = detalle.CodigoAfectacion == "40" ? "9995" : "9996"
                    };

                    taxSubtotal11.TaxCategory.TaxScheme.Name = detalle.CodigoAfectacion == "40" ? "EXP" : "GRA";
                    taxSubtotal11.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotal11);
                }

                // Code 20 still reads ValorIGVTotal for its tax, with two decimals in the line
                // TaxAmount and three in the subtotal: 0 gives "0.00" and "0.000". Its Percent is
                // the fixed "0.00".
                if (detalle.CodigoAfectacion == "20")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    TaxSubtotal taxSubtotal20 = new TaxSubtotal();

                    taxSubtotal20.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotal20.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotal20.TaxCategory = new TaxCategory();

                    taxSubtotal20.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "E"
                    };

                    taxSubtotal20.TaxCategory.Percent = "0.00";

                    taxSubtotal20.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = detalle.CodigoAfectacion
                    };

                    taxSubtotal20.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotal20.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9997"
                    };

                    taxSubtotal20.TaxCategory.TaxScheme.Name = "EXO";
                    taxSubtotal20.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotal20);
                }

                // Code 30 follows the same pattern as code 20, with category "O", scheme "9998"
                // and name "INA". Its scheme ID carries both a SchemeID and a SchemeURI.
                if (detalle.CodigoAfectacion == "30")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    TaxSubtotal taxSubtotal30 = new TaxSubtotal();

                    taxSubtotal30.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotal30.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorIGVTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotal30.TaxCategory = new TaxCategory();

                    taxSubtotal30.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "O"
                    };

                    taxSubtotal30.TaxCategory.Percent = "0.00";

                    taxSubtotal30.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCode()
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = detalle.CodigoAfectacion
                    };

                    taxSubtotal30.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotal30.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        Text = "9998"
                    };

                    taxSubtotal30.TaxCategory.TaxScheme.Name = "INA";
                    taxSubtotal30.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotal30);
                }

                // This block appends to the TaxTotal created by one of the affectation blocks
                // above, so a line with ISC must carry one of those codes.
                if (detalle.ValorISCTotal > 0)
                {
                    // The ISC amount becomes a second TaxAmount entry on the line, after the
                    // affectation one, instead of being added to it. For example, IGV 18.00 with
                    // ISC 5.00 gives two TaxAmount elements and two subtotals.
                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorISCTotal.ToString("N2").Replace(",", "")
                    };

                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    TaxSubtotal taxSubtotalISC = new TaxSubtotal();

                    taxSubtotalISC.TaxableAmount = new UBL2_1.Comun.TaxableAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorBaseISCTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotalISC.TaxAmount = new UBL2_1.Comun.TaxAmount()
                    {
                        CurrencyID = Moneda,
                        Text = detalle.ValorISCTotal.ToString("N3").Replace(",", "")
                    };

                    taxSubtotalISC.TaxCategory = new TaxCategory();

                    taxSubtotalISC.TaxCategory.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };

                    // The ISC percent uses three decimals with separators removed, so 17 gives
                    // "17.000".
                    taxSubtotalISC.TaxCategory.Percent = detalle.PorcentajeISC.ToString("N3").Replace(",", "");
                    // TierRange carries SistemaISC unchanged.
                    taxSubtotalISC.TaxCategory.TierRange = detalle.SistemaISC;

                    taxSubtotalISC.TaxCategory.TaxScheme = new TaxScheme();

                    taxSubtotalISC.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID()
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "2000"
                    };

                    taxSubtotalISC.TaxCategory.TaxScheme.Name = "ISC";
                    taxSubtotalISC.TaxCategory.TaxScheme.TaxTypeCode = "EXC";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(taxSubtotalISC);
                }

                // The unit price comes from ValorVentaUnitario, which is separate from the
                // PrecioVentaUnitario used in the pricing reference above. For example, 10 gives
                // "10.000".
                invoiceLine.Price = new Price();

                // Free lines are given a unit price of zero.
                invoiceLine.Price.PriceAmount = new PriceAmount()
                {
                    CurrencyID = Moneda,
                    Text = detalle.Gratuito == "S" ? "0.00" : detalle.ValorVentaUnitario.ToString("N3").Replace(",", "")
                };

                facturaV2_1.InvoiceLine.Add(invoiceLine);

                numeroItem++;
            }

            try
            {
                // These settings shape the exact bytes that Firmar later signs, so changing the
                // indentation changes the signed content. All other writer settings keep their
                // defaults.
                XmlWriterSettings settingsXml = new XmlWriterSettings();
                settingsXml.Indent = true;
                settingsXml.IndentChars = "\t";

                // ToArray copies the stream's written contents into a new array, which becomes
                // Archivo.
                MemoryStream memoryStream = new MemoryStream();

                // ToArray runs after the writer is disposed, so all of the written output has been
                // flushed into the stream.
                using (XmlWriter writer = XmlWriter.Create(memoryStream, settingsXml))
                {
                    Type type = typeof(UBL2_1.FacturaV2_1);
                    XmlSerializer ser = new XmlSerializer(type);
                    // A serializer is created on each call.
                    ser.Serialize(writer, facturaV2_1);
                }

                Archivo = memoryStream.ToArray();

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept. The exception type, stack trace and inner
                // exceptions are dropped, and Archivo keeps its earlier content.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// This method expects Archivo to already hold the XML from GenerarXML, and it replaces
        /// Archivo with the signed bytes. The name passed to the signer is issuer-type-number, for
        /// example "20123456789-01-F001-1".
        /// </summary>
        public bool Firmar()
        {
            try
            {
                // A new signer is created on each call. It receives the current Archivo, the
                // document name, and the certificate and key taken from empresa.
                Util.Firmador firmado = new Util.Firmador();

                // Archivo is passed as it stands, so it is still null if GenerarXML has never
                // succeeded. DocumentoEmisor is the value GenerarXML last copied from empresa, or
                // the caller's own value if GenerarXML has not run.
                Archivo = firmado.Firmar(Archivo, string.Format("{0}-{1}-{2}", DocumentoEmisor, TipoDocumento.Trim(), Documento), empresa.CertificadoDigital, empresa.LlaveCertificadoDigital);

                return true;
            }
            catch (Exception ex)
            {
                // On failure Archivo still holds the unsigned XML, so a retry can sign the same
                // bytes again without calling GenerarXML.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// This method submits the file at RutaXML, not Archivo, so the signed bytes must already
        /// have been written there. The user name is the RUC followed directly by UsuarioSOL.
        /// MensajeError is overwritten even when the submission succeeds.
        /// </summary>
        public bool EnviarSUNAT()
        {
            // A new sender is created on each call. Nothing in this method is inside a try, so any
            // exception raised during sending reaches the caller instead of becoming a false
            // result.
            Util.Enviador enviador = new Util.Enviador();

            // RutaCDR is passed so that the sender can store the response at that path.
            bool estado = enviador.EnviarSUNATDocumento(RutaXML, RutaCDR, string.Format("{0}{1}", empresa.Ruc, empresa.UsuarioSOL), empresa.ClaveSOL);

            MensajeError = enviador.MensajeError;

            return estado;
        }
    }
}
