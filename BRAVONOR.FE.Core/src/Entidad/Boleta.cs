/*
 * Holds the data of one boleta and turns it into a UBL 2.1 XML document, which is then passed on
 * for signing and sending. GenerarXML copies the issuer data from empresa and fills the private
 * boletaV2_1 object section by section, from the header amounts and from each BoletaDetalle in
 * Detalle. It then serializes that object into the Archivo byte array. Firmar replaces Archivo
 * with the bytes returned by Util.Firmador, so it depends on GenerarXML having run first.
 * EnviarSUNAT works from the RutaXML and RutaCDR paths rather than from Archivo. GenerarXML and
 * Firmar catch exceptions into MensajeError and return false; EnviarSUNAT copies Enviador's
 * MensajeError whatever the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// Entidad que representa una Boleta Electrónica
    /// </summary>
    public class Boleta
    {
        /// <summary>
        /// Not read by GenerarXML, Firmar or EnviarSUNAT.
        /// </summary>
        public String IdSistema { get; set; }

        /// <summary>
        /// Tipo de documento del emisor
        /// </summary>
        public String TipoDocumentoEmisor { get; set; }

        /// <summary>
        /// Número de documento del emisor
        /// </summary>
        public string DocumentoEmisor { get; set; }

        /// <summary>
        /// Razón social del emisor
        /// </summary>
        public string RazonSocialEmisor { get; set; }

        /// <summary>
        /// Razón comercial del emisor
        /// </summary>
        public string RazonComercialEmisor { get; set; }

        /// <summary>
        /// Código del establecimiento del emisor
        /// </summary>
        public string CodigoEstablecimientoEmisor { get; set; }

        /// <summary>
        /// Tipo de documento del receptor
        /// </summary>
        public string TipoDocumentoReceptor { get; set; }

        /// <summary>
        /// Número de documento del receptor
        /// </summary>
        public string DocumentoReceptor { get; set; }

        /// <summary>
        /// Razón social del receptor
        /// </summary>
        public string RazonSocialReceptor { get; set; }

        /// <summary>
        /// Razón comercial del receptor
        /// </summary>
        public string RazonComercialReceptor { get; set; }

        /// <summary>
        /// Código del establecimiento del receptor
        /// </summary>
        public string CodigoEstablecimientoReceptor { get; set; }

        /// <summary>
        /// Dirección del receptor
        /// </summary>
        public string DireccionReceptor { get; set; }

        /// <summary>
        /// Departamento del receptor
        /// </summary>
        public string DepartamentoReceptor { get; set; }

        /// <summary>
        /// Provincia del receptor
        /// </summary>
        public string ProvinciaReceptor { get; set; }

        /// <summary>
        /// Distrito del receptor
        /// </summary>
        public string DistritoReceptor { get; set; }

        /// <summary>
        /// Ubigeo del receptor
        /// </summary>
        public string UbigeoReceptor { get; set; }

        /// <summary>
        /// País del receptor
        /// </summary>
        public string PaisReceptor { get; set; }


        /// <summary>
        /// This and the other Envio receptor fields below are never written into the XML by
        /// GenerarXML. Only the plain receptor address fields (DireccionReceptor,
        /// DepartamentoReceptor, ProvinciaReceptor, DistritoReceptor, UbigeoReceptor, PaisReceptor)
        /// reach AccountingCustomerParty.
        /// </summary>
        public string DireccionEnvioReceptor { get; set; }

        /// <summary>
        /// Departamento del receptor donde se enviara la informacion
        /// </summary>
        public string DepartamentoEnvioReceptor { get; set; }

        /// <summary>
        /// Provincia del receptor donde se enviara la informacion
        /// </summary>
        public string ProvinciaEnvioReceptor { get; set; }

        /// <summary>
        /// Distrito del receptor donde se enviara la informacion
        /// </summary>
        public string DistritoEnvioReceptor { get; set; }

        /// <summary>
        /// Ubigeo del receptor donde se enviara la informacion
        /// </summary>
        public string UbigeoEnvioReceptor { get; set; }

        /// <summary>
        /// País del receptor donde se enviara la informacion
        /// </summary>
        public string PaisEnvioReceptor { get; set; }

        /// <summary>
        /// Tipo de operación
        /// </summary>
        public string TipoOperacion { get; set; }

        /// <summary>
        /// Número de documento o Número correlativo de Factura, asignado por Facturación Electrónica
        /// </summary>
        public string Documento { get; set; }

        /// <summary>
        /// Fecha de emisión del documento
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Tipo de documento (01 Factura 03 Boleta de Venta 07 Nota de Crédito 08 Nota de Débito 09 Guía de Remisión)
        /// </summary>
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Nota adicional
        /// </summary>
        public string Nota { get; set; }

        /// <summary>
        /// Fecha de vencimiento del documento
        /// </summary>
        public DateTime FechaVecimiento { get; set; }

        /// <summary>
        /// Tipo de moneda (PEN=SOLES USD = DOLAR)
        /// </summary>
        public string Moneda { get; set; }

        /// <summary>
        /// Número de pedido
        /// </summary>
        public string NumeroPedido { get; set; }

        /// <summary>
        /// Nombre del vendedor
        /// </summary>
        public string Vendedor { get; set; }

        /// <summary>
        /// Guía de Remisión de Venta
        /// </summary>
        public string GuiaRemision { get; set; }

        /// <summary>
        /// Items o detalle de la Boleta
        /// </summary>
        public List<BoletaDetalle> Detalle { get; set; }

        /// <summary>
        /// Porcentaje del descuento global
        /// </summary>
        public decimal PorcentajeDescuentoGlobal { get; set; }

        /// <summary>
        /// Monto del descuento global
        /// </summary>
        public decimal MontoDescuentoGlobal { get; set; }

        /// <summary>
        /// Monto base del descuento global
        /// </summary>
        public decimal MontoBaseDescuentoGlobal { get; set; }

        /// <summary>
        /// Monto del descuento en items
        /// </summary>
        public decimal MontoDescuentoItems { get; set; }

        /// <summary>
        /// Monto base del IGV
        /// </summary>
        public decimal MontoBaseIGV { get; set; }

        /// <summary>
        /// Porcentaje del IGV
        /// </summary>
        public decimal PorcentajeIGV { get; set; }

        /// <summary>
        /// Monto del IGV
        /// </summary>
        public decimal MontoIGV { get; set; }

        /// <summary>
        /// Monto base del ISC
        /// </summary>
        public decimal MontoBaseISC { get; set; }

        /// <summary>
        /// Monto del ISC
        /// </summary>
        public decimal MontoISC { get; set; }

        /// <summary>
        /// Monto de otros tributos
        /// </summary>
        public decimal MontoOtrosTributos { get; set; }

        /// <summary>
        /// Monto de las operaciones gravadas
        /// </summary>
        public decimal MontoGravado { get; set; }

        /// <summary>
        /// Monto de las operaciones exoneradas
        /// </summary>
        public decimal MontoExonerado { get; set; }

        /// <summary>
        /// Monto de las operaciones inafectas
        /// </summary>
        public decimal MontoInafecto { get; set; }

        /// <summary>
        /// Monto de las operaciones gratuitas
        /// </summary>
        public decimal MontoGratuito { get; set; }

        /// <summary>
        /// Monto del valor venta
        /// </summary>
        public decimal MontoValorVenta { get; set; }

        /// <summary>
        /// Monto del precio de venta
        /// </summary>
        public decimal MontoPrecioVenta { get; set; }

        /// <summary>
        /// Monto del total descuentos
        /// </summary>
        public decimal MontoDescuentoTotal { get; set; }

        /// <summary>
        /// Monto del total los otros cargos
        /// </summary>
        public decimal MontoOtrosCargos { get; set; }

        /// <summary>
        /// Monto del total de la boleta
        /// </summary>
        public decimal MontoTotal { get; set; }

        /// <summary>
        /// Monto total en letras
        /// </summary>
        public string MontoTotalLetras { get; set; }

        /// <summary>
        /// Ruta archivo XML
        /// </summary>
        public string RutaXML { get; set; }

        /// <summary>
        /// Ruta archivo ZIP
        /// </summary>
        public string RutaZIP { get; set; }

        /// <summary>
        /// Ruta archivo PDF
        /// </summary>
        public string RutaPDF { get; set; }

        /// <summary>
        /// Ruta archivo CDR
        /// </summary>
        public string RutaCDR { get; set; }

        /// <summary>
        /// Motivo de baja
        /// </summary>
        public string MotivoBaja { get; set; }

        /// <summary>
        /// Observacion
        /// </summary>
        public string Observacion { get; set; }

        /// <summary>
        /// Código hash enviado por SUNAT
        /// </summary>
        public string CodigoHash { get; set; }

        /// <summary>
        /// Código CDR enviado por SUNAT
        /// </summary>
        public string CodigoCDR { get; set; }

        /// <summary>
        /// Correo del cliente
        /// </summary>
        public string CorreoReceptor { get; set; }

        /// <summary>
        /// Arrchivo XML serializado
        /// </summary>
        public byte[] Archivo = null;
        /// <summary>
        /// The UBL 2.1 object that GenerarXML fills in place and then serializes into Archivo. It
        /// is created once per Boleta and only GenerarXML writes to it. A repeated call therefore
        /// reassigns, on the same instance, each section that it sets again.
        /// </summary>
        private UBL2_1.BoletaV2_1 boletaV2_1 = new UBL2_1.BoletaV2_1();

        /// <summary>
        /// Datos de la empresa
        /// </summary>
        public Entidad.Empresa empresa = new Entidad.Empresa();

        /// <summary>
        /// Mensaje de error en el proceso
        /// </summary>
        public string MensajeError = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public Boleta()
        {
            // Detalle starts as an empty list, so the Exists, Count and foreach calls in
            // GenerarXML need no null check. An empty list still produces a document, with
            // LineCountNumeric 0 and no InvoiceLine entries.
            Detalle = new List<BoletaDetalle>();
        }

        /// <summary>
        /// Generar XML a partir de los datos del formulario
        /// </summary>
        public bool GenerarXML()
        {
            // The four issuer identity properties are overwritten from empresa on every call, so
            // empresa must be filled beforehand and any value the caller put in these properties
            // is discarded. CodigoEstablecimientoEmisor is not taken from empresa; it keeps
            // whatever the caller set and later becomes the supplier's AddressTypeCode.
            TipoDocumentoEmisor = empresa.CodigoTipoDocumentoIdentidad;
            DocumentoEmisor = empresa.Ruc;
            RazonSocialEmisor = empresa.RazonSocial;
            RazonComercialEmisor = empresa.RazonComercial;

            // When the receptor has no trade name (null, empty or only spaces), its legal name is
            // used. This way PartyName in AccountingCustomerParty is filled with
            // RazonSocialReceptor instead of being left blank.
            if (string.IsNullOrWhiteSpace(RazonComercialReceptor))
                RazonComercialReceptor = RazonSocialReceptor;

            // A blank establishment code for the receptor is replaced with "0000" before any XML
            // is built.
            if (string.IsNullOrWhiteSpace(CodigoEstablecimientoReceptor))
                CodigoEstablecimientoReceptor = "0000";

            // The words returned by ConvertirAImporteLetras get a currency suffix: " SOLES" only
            // when Moneda is exactly "PEN". Any other value, including null or "pen", gets "
            // DOLARES AMERICANOS". The same text is rebuilt for the first Note below.
            MontoTotalLetras = Utility.Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")) + (Moneda == "PEN" ? " SOLES" : " DOLARES AMERICANOS");

            // TipoOperacion goes both here, as ProfileID, and into ListID of InvoiceTypeCode
            // below. Both are tagged with the catalogo51 URI.
            boletaV2_1.ProfileID = new UBL2_1.Comun.ProfileID
            {
                SchemeName = "Tipo de Operacion",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo51",
                Text = TipoOperacion
            };

            // Fecha supplies both IssueDate and IssueTime: the date as year-month-day and the time
            // on a 24-hour clock. Any fractional seconds are dropped by the format.
            boletaV2_1.ID = new UBL2_1.Comun.ID { Text = Documento };
            boletaV2_1.IssueDate = Fecha.ToString("yyyy-MM-dd");
            boletaV2_1.IssueTime = Fecha.ToString("HH:mm:ss");
            // TipoDocumento is trimmed here, so a padded value such as "03 " is written as "03". A
            // null TipoDocumento throws NullReferenceException, and because this is outside the
            // try block the exception reaches the caller instead of MensajeError.
            boletaV2_1.InvoiceTypeCode = new UBL2_1.Comun.InvoiceTypeCode
            {
                ListAgencyName = "PE:SUNAT",
                ListName = "Tipo de Documento",
                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01",
                ListID = TipoOperacion,
                Name = "Tipo de Operacion",
                ListSchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo51",
                Text = TipoDocumento.Trim()
            };

            // The Note list is recreated on each call, so notes from an earlier call on the same
            // instance do not pile up. The first note, with locale ID "1000", holds the total in
            // words followed by a space and the currency name, which is the same text stored in
            // MontoTotalLetras.
            boletaV2_1.Note = new List<UBL2_1.Comun.Note>();
            boletaV2_1.Note.Add(new UBL2_1.Comun.Note
            {
                LanguageLocaleID = "1000",
                Text = string.Format("{0} {1}", Utility.Numero.ConvertirAImporteLetras(MontoTotal.ToString("N2")), (Moneda == "PEN" ? "SOLES" : "DOLARES AMERICANOS"))
            });

            // The second note is added when at least one line has Gratuito exactly "S". The
            // comparison is case-sensitive, so "s" does not count.
            if (Detalle.Exists(d => d.Gratuito == "S"))
            {
                boletaV2_1.Note.Add(new UBL2_1.Comun.Note
                {
                    LanguageLocaleID = "1002",
                    Text = "TRANSFERENCIA GRATUITA DE UN BIEN Y/O SERVICIO PRESTADO GRATUITAMENTE"
                });
            }

            // The currency code in Moneda is copied as given into DocumentCurrencyCode and into
            // every CurrencyID attribute below. Nothing here checks it against the ISO 4217 list
            // named in ListID.
            boletaV2_1.DocumentCurrencyCode = new UBL2_1.Comun.DocumentCurrencyCode
            {
                ListID = "ISO 4217 Alpha",
                ListName = "Currency",
                ListAgencyName = "United Nations Economic Commission for Europe",
                Text = Moneda
            };

            // The line count comes from Detalle.Count and matches the number of InvoiceLine
            // entries added in the loop further down, because each detail produces exactly one
            // line.
            boletaV2_1.LineCountNumeric = Detalle.Count;

            // OrderReference is always created, even when NumeroPedido is null or blank, in which
            // case its ID has no text.
            boletaV2_1.OrderReference = new UBL2_1.Comun.OrderReference
            {
                ID = new UBL2_1.Comun.ID { Text = NumeroPedido }
            };

            // GuiaRemision packs several dispatch references into one string: the entries are
            // separated by '|' and the fields inside an entry by '*'. The reference list is only
            // created when that string is not blank.
            if (!string.IsNullOrWhiteSpace(GuiaRemision))
            {
                boletaV2_1.DespatchDocumentReference = new List<UBL2_1.Comun.DespatchDocumentReference>();

                // Example: the entry "A*B*C*D" produces ID "B-C", DocumentTypeCode "A" and
                // IssueDate "D". Each entry is split by '*' four times, once per field, and any
                // parts beyond the fourth are ignored.
                foreach (string guia in GuiaRemision.Split('|').ToList())
                {
                    // Entries that are empty or only whitespace, such as the one left after a
                    // trailing '|', are skipped. A non-empty entry with fewer than four '*' parts
                    // throws IndexOutOfRangeException outside the try block.
                    if (guia.Trim().Length > 0)
                    {
                        boletaV2_1.DespatchDocumentReference.Add(new UBL2_1.Comun.DespatchDocumentReference
                        {
                            ID = new UBL2_1.Comun.ID { Text = guia.Split('*')[1] + "-" + guia.Split('*')[2] },
                            DocumentTypeCode = new UBL2_1.Comun.InvoiceTypeCode
                            {
                                Text = guia.Split('*')[0],
                                ListAgencyName = "PE:SUNAT",
                                ListName = "Tipo de Documento",
                                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo01"
                            },
                            IssueDate = guia.Split('*')[3]
                        });
                    }
                }
            }

            // This block only describes the signature: its ID is "IDSignSP", the signatory is the
            // issuer, and the attachment points by URI to "#SignatureSP". No signature value is
            // produced here. Firmar later passes the serialized bytes to Util.Firmador.
            boletaV2_1.Signature = new UBL2_1.Comun.Signature();
            boletaV2_1.Signature.ID = new UBL2_1.Comun.ID { Text = "IDSignSP" };
            boletaV2_1.Signature.SignatoryParty = new UBL2_1.Comun.SignatoryParty();
            boletaV2_1.Signature.SignatoryParty.PartyIdentification = new UBL2_1.Comun.PartyIdentification
            {
                ID = new UBL2_1.Comun.ID { Text = DocumentoEmisor }
            };
            boletaV2_1.Signature.SignatoryParty.PartyName = new UBL2_1.Comun.PartyName { Name = RazonSocialEmisor };
            boletaV2_1.Signature.DigitalSignatureAttachment = new UBL2_1.Comun.DigitalSignatureAttachment();
            boletaV2_1.Signature.DigitalSignatureAttachment.ExternalReference = new UBL2_1.Comun.ExternalReference
            {
                URI = "#SignatureSP"
            };

            // The supplier party is built from two sources: the four identity properties copied
            // from empresa at the start, and the empresa address fields used directly. PartyName
            // carries the trade name, while PartyLegalEntity carries the legal name.
            boletaV2_1.AccountingSupplierParty = new UBL2_1.Comun.AccountingSupplierParty();
            boletaV2_1.AccountingSupplierParty.Party = new UBL2_1.Comun.Party();
            boletaV2_1.AccountingSupplierParty.Party.PartyIdentification = new UBL2_1.Comun.PartyIdentification
            {
                ID = new UBL2_1.Comun.ID
                {
                    Text = DocumentoEmisor,
                    SchemeID = TipoDocumentoEmisor,
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };
            boletaV2_1.AccountingSupplierParty.Party.PartyName = new UBL2_1.Comun.PartyName { Name = RazonComercialEmisor };
            boletaV2_1.AccountingSupplierParty.Party.PartyTaxScheme = new UBL2_1.Comun.PartyTaxScheme();
            // The legal name is wrapped in CDATA markers as part of the string value itself.
            // PartyLegalEntity.RegistrationName, set just below, receives the bare name.
            boletaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialEmisor);
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity = new UBL2_1.Comun.PartyLegalEntity();
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationName = RazonSocialEmisor;
            // The address fields map this way: CityName gets the province, CountrySubentity gets
            // the department and District gets the district. The customer address below uses the
            // same mapping.
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress = new UBL2_1.Comun.Address
            {
                CityName = empresa.Provincia,
                CountrySubentity = empresa.Departamento,
                District = empresa.Distrito
            };
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new UBL2_1.Comun.AddressLine
            {
                Line = empresa.Direccion
            };
            // The ubigeo is written as the address ID, tagged with agency "PE:INEI" and scheme
            // name "Ubigeos"; the value is copied without checks.
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID
            {
                Text = empresa.Ubigeo,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country = new UBL2_1.Comun.Country();
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.Country.IdentificationCode = new UBL2_1.Comun.IdentificationCode
            {
                Text = empresa.CodigoPais,
                ListID = "ISO 3166-1",
                ListAgencyName = "United Nations Economic Commission for Europe",
                ListName = "Country"
            };
            // The establishment code comes from CodigoEstablecimientoEmisor, which GenerarXML does
            // not fill from empresa, so the caller must set it.
            boletaV2_1.AccountingSupplierParty.Party.PartyLegalEntity.RegistrationAddress.AddressTypeCode = new UBL2_1.Comun.AddressTypeCode
            {
                Text = CodigoEstablecimientoEmisor,
                ListAgencyName = "PE:SUNAT",
                ListName = "Establecimientos anexos"
            };
            // CompanyID and TaxScheme.ID both repeat the issuer's document number, with
            // TipoDocumentoEmisor as SchemeID.
            boletaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.CompanyID = new UBL2_1.Comun.CompanyID
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };
            boletaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme = new UBL2_1.Comun.TaxScheme();
            boletaV2_1.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.ID = new UBL2_1.Comun.ID
            {
                SchemeID = TipoDocumentoEmisor,
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoEmisor
            };
            // A Contact element naming the seller is added only when Vendedor is not blank;
            // otherwise Contact is left unset.
            if (!string.IsNullOrWhiteSpace(Vendedor))
                boletaV2_1.AccountingSupplierParty.Party.Contact = new UBL2_1.Comun.Contact { Name = Vendedor };

            boletaV2_1.AccountingCustomerParty = new UBL2_1.Comun.AccountingCustomerParty();
            boletaV2_1.AccountingCustomerParty.Party = new UBL2_1.Comun.Party();
            // TipoDocumentoReceptor is trimmed in each of the three places it is used. A null
            // value throws NullReferenceException before the try block.
            boletaV2_1.AccountingCustomerParty.Party.PartyIdentification = new UBL2_1.Comun.PartyIdentification
            {
                ID = new UBL2_1.Comun.ID
                {
                    Text = DocumentoReceptor,
                    SchemeID = TipoDocumentoReceptor.Trim(),
                    SchemeName = "Documento de Identidad",
                    SchemeAgencyName = "PE:SUNAT",
                    SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06"
                }
            };
            // RazonComercialReceptor has already fallen back to RazonSocialReceptor when it was
            // blank.
            boletaV2_1.AccountingCustomerParty.Party.PartyName = new UBL2_1.Comun.PartyName { Name = RazonComercialReceptor };
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity = new UBL2_1.Comun.PartyLegalEntity();
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationName = RazonSocialReceptor;
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress = new UBL2_1.Comun.Address
            {
                CityName = ProvinciaReceptor,
                CountrySubentity = DepartamentoReceptor,
                District = DistritoReceptor
            };
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.AddressLine = new UBL2_1.Comun.AddressLine
            {
                Line = DireccionReceptor
            };
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.ID = new UBL2_1.Comun.ID
            {
                Text = UbigeoReceptor,
                SchemeAgencyName = "PE:INEI",
                SchemeName = "Ubigeos"
            };
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.Country = new UBL2_1.Comun.Country();
            boletaV2_1.AccountingCustomerParty.Party.PartyLegalEntity.RegistrationAddress.Country.IdentificationCode = new UBL2_1.Comun.IdentificationCode
            {
                Text = PaisReceptor,
                ListID = "ISO 3166-1",
                ListAgencyName = "PE:SUNAT",
                ListName = "Country"
            };
            boletaV2_1.AccountingCustomerParty.Party.PartyTaxScheme = new UBL2_1.Comun.PartyTaxScheme();
            // This is the same CDATA-in-string wrapping used for the supplier; the
            // PartyLegalEntity name above receives the bare RazonSocialReceptor.
            boletaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.RegistrationName = string.Format("<![CDATA[{0}]]>", RazonSocialReceptor);
            boletaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.CompanyID = new UBL2_1.Comun.CompanyID
            {
                SchemeID = TipoDocumentoReceptor.Trim(),
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };
            boletaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme = new UBL2_1.Comun.TaxScheme();
            boletaV2_1.AccountingCustomerParty.Party.PartyTaxScheme.TaxScheme.ID = new UBL2_1.Comun.ID
            {
                SchemeID = TipoDocumentoReceptor.Trim(),
                SchemeName = "SUNAT:Identificador de Documento de Identidad",
                SchemeAgencyName = "PE:SUNAT",
                SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo06",
                Text = DocumentoReceptor
            };

            // The document-level discount block is emitted on every boleta, with ChargeIndicator
            // "false" and reason code "02". When the three global discount values are 0, it is
            // still written, with "0.00" in each.
            boletaV2_1.AllowanceCharge = new UBL2_1.Comun.AllowanceCharge();
            boletaV2_1.AllowanceCharge.ChargeIndicator = "false";
            boletaV2_1.AllowanceCharge.AllowanceChargeReasonCode = new UBL2_1.Comun.TypeCode
            {
                Text = "02",
                ListAgencyName = "PE:SUNAT",
                ListName = "Cargo/descuento",
                ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo53"
            };
            // The percentage is written with the same N2 formatting as the amounts and is not
            // divided by 100. For example, a PorcentajeDescuentoGlobal of 5 becomes "5.00".
            boletaV2_1.AllowanceCharge.MultiplierFactorNumeric = PorcentajeDescuentoGlobal.ToString("N2").Replace(",", "");
            // Amounts are formatted with N2 in the current culture and then have commas removed.
            // Where the group separator is a comma, 1234.5 becomes "1,234.50" and then "1234.50";
            // values under 1000 pass through unchanged.
            boletaV2_1.AllowanceCharge.Amount = new UBL2_1.Comun.Amount
            {
                CurrencyID = Moneda,
                Text = MontoDescuentoGlobal.ToString("N2").Replace(",", "")
            };
            boletaV2_1.AllowanceCharge.BaseAmount = new UBL2_1.Comun.BaseAmount
            {
                CurrencyID = Moneda,
                Text = MontoBaseDescuentoGlobal.ToString("N2").Replace(",", "")
            };

            // The header tax total adds three header fields instead of summing the lines. For
            // example, MontoIGV 18, MontoISC 5 and MontoOtrosTributos 0 give "23.00".
            boletaV2_1.TaxTotal = new UBL2_1.Comun.TaxTotal();
            boletaV2_1.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
            boletaV2_1.TaxTotal.TaxAmount.Add(new UBL2_1.Comun.TaxAmount
            {
                CurrencyID = Moneda,
                Text = (MontoIGV + MontoISC + MontoOtrosTributos).ToString("N2").Replace(",", "")
            });

            boletaV2_1.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

            UBL2_1.Comun.TaxSubtotal txs;

            // The IGV subtotal is added unconditionally, even when MontoGravado and MontoIGV are
            // both 0. Its taxable amount is MontoGravado.
            txs = new UBL2_1.Comun.TaxSubtotal();
            txs.TaxableAmount = new UBL2_1.Comun.TaxableAmount
            {
                CurrencyID = Moneda,
                Text = MontoGravado.ToString("N2").Replace(",", "")
            };
            // The IGV subtotal carries MontoIGV alone; ISC has its own subtotal below.
            txs.TaxAmount = new UBL2_1.Comun.TaxAmount
            {
                CurrencyID = Moneda,
                Text = MontoIGV.ToString("N2").Replace(",", "")
            };
            txs.TaxCategory = new UBL2_1.Comun.TaxCategory();
            txs.TaxCategory.ID = new UBL2_1.Comun.ID
            {
                SchemeID = "UN/ECE 5305",
                SchemeName = "Tax Category Identifier",
                SchemeAgencyName = "PE:SUNAT",
                Text = "S"
            };
            txs.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
            txs.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
            {
                SchemeID = "UN/ECE 5153",
                SchemeAgencyID = "6",
                Text = "1000"
            };
            txs.TaxCategory.TaxScheme.Name = "IGV";
            txs.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

            // The subtotals are appended in this order: IGV, ISC, exonerated, unaffected, free.
            // Only IGV is always present.
            boletaV2_1.TaxTotal.TaxSubtotal.Add(txs);

            // Each of the following subtotals is added only when its header amount is strictly
            // greater than 0, so zero and negative values both leave it out.
            if (MontoISC > 0)
            {
                txs = new UBL2_1.Comun.TaxSubtotal();
                txs.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                {
                    CurrencyID = Moneda,
                    Text = MontoBaseISC.ToString("N2").Replace(",", "")
                };
                // The ISC subtotal uses MontoBaseISC as its taxable amount and MontoISC as its
                // tax. These are separate header fields, and neither is derived from the other
                // here.
                txs.TaxAmount = new UBL2_1.Comun.TaxAmount
                {
                    CurrencyID = Moneda,
                    Text = MontoISC.ToString("N2").Replace(",", "")
                };
                txs.TaxCategory = new UBL2_1.Comun.TaxCategory();
                txs.TaxCategory.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "S"
                };
                txs.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                txs.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "2000"
                };
                txs.TaxCategory.TaxScheme.Name = "ISC";
                txs.TaxCategory.TaxScheme.TaxTypeCode = "EXC";

                boletaV2_1.TaxTotal.TaxSubtotal.Add(txs);
            }

            if (MontoExonerado > 0)
            {
                txs = new UBL2_1.Comun.TaxSubtotal();
                txs.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                {
                    CurrencyID = Moneda,
                    Text = MontoExonerado.ToString("N2").Replace(",", "")
                };
                // Exonerated and unaffected subtotals always report a tax of "0.00", whatever
                // their taxable amount.
                txs.TaxAmount = new UBL2_1.Comun.TaxAmount
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };
                txs.TaxCategory = new UBL2_1.Comun.TaxCategory();
                txs.TaxCategory.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "E"
                };
                txs.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                txs.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9997"
                };
                txs.TaxCategory.TaxScheme.Name = "EXO";
                txs.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                boletaV2_1.TaxTotal.TaxSubtotal.Add(txs);
            }

            if (MontoInafecto > 0)
            {
                txs = new UBL2_1.Comun.TaxSubtotal();
                txs.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                {
                    CurrencyID = Moneda,
                    Text = MontoInafecto.ToString("N2").Replace(",", "")
                };
                txs.TaxAmount = new UBL2_1.Comun.TaxAmount
                {
                    CurrencyID = Moneda,
                    Text = "0.00"
                };
                txs.TaxCategory = new UBL2_1.Comun.TaxCategory();
                txs.TaxCategory.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "O"
                };
                txs.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                txs.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9998"
                };
                txs.TaxCategory.TaxScheme.Name = "INA";
                txs.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                boletaV2_1.TaxTotal.TaxSubtotal.Add(txs);
            }

            if (MontoGratuito > 0)
            {
                txs = new UBL2_1.Comun.TaxSubtotal();
                txs.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                {
                    CurrencyID = Moneda,
                    Text = MontoGratuito.ToString("N2").Replace(",", "")
                };
                // The tax of the free subtotal is the only header figure computed here. It covers
                // only lines with CodigoAfectacion "11" to "16": their ValorVentaTotal values are
                // summed and multiplied by PorcentajeIGV / 100. For example, lines of 100 and 50
                // at 18 give 150 × 18 / 100 = "27.00". Lines with codes 21 or 31 to 36 are not
                // included.
                txs.TaxAmount = new UBL2_1.Comun.TaxAmount
                {
                    CurrencyID = Moneda,
                    Text = (Detalle.Where(d => d.CodigoAfectacion == "11"
                        || d.CodigoAfectacion == "12"
                        || d.CodigoAfectacion == "13"
                        || d.CodigoAfectacion == "14"
                        || d.CodigoAfectacion == "15"
                        || d.CodigoAfectacion == "16"
                        ).Sum(d1 => d1.ValorVentaTotal) * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                };
                txs.TaxCategory = new UBL2_1.Comun.TaxCategory();
                txs.TaxCategory.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5305",
                    SchemeName = "Tax Category Identifier",
                    SchemeAgencyName = "PE:SUNAT",
                    Text = "Z"
                };
                txs.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                txs.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                {
                    SchemeID = "UN/ECE 5153",
                    SchemeAgencyID = "6",
                    Text = "9996"
                };
                txs.TaxCategory.TaxScheme.Name = "GRA";
                txs.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                boletaV2_1.TaxTotal.TaxSubtotal.Add(txs);
            }

            // Every monetary total is copied from a header property and none is recomputed from
            // Detalle: MontoValorVenta, MontoPrecioVenta, MontoDescuentoTotal, MontoOtrosCargos
            // and MontoTotal. Keeping them consistent with the lines is up to whoever fills the
            // entity.
            boletaV2_1.LegalMonetaryTotal = new UBL2_1.Comun.LegalMonetaryTotal();
            boletaV2_1.LegalMonetaryTotal.LineExtensionAmount = new UBL2_1.Comun.LineExtensionAmount
            {
                CurrencyID = Moneda,
                Text = MontoValorVenta.ToString("N2").Replace(",", "")
            };
            boletaV2_1.LegalMonetaryTotal.TaxInclusiveAmount = new UBL2_1.Comun.TaxInclusiveAmount
            {
                CurrencyID = Moneda,
                Text = MontoPrecioVenta.ToString("N2").Replace(",", "")
            };
            boletaV2_1.LegalMonetaryTotal.AllowanceTotalAmount = new UBL2_1.Comun.AllowanceTotalAmount
            {
                CurrencyID = Moneda,
                Text = MontoDescuentoTotal.ToString("N2").Replace(",", "")
            };
            boletaV2_1.LegalMonetaryTotal.ChargeTotalAmount = new UBL2_1.Comun.ChargeTotalAmount
            {
                CurrencyID = Moneda,
                Text = MontoOtrosCargos.ToString("N2").Replace(",", "")
            };
            boletaV2_1.LegalMonetaryTotal.PayableAmount = new UBL2_1.Comun.PayableAmount
            {
                CurrencyID = Moneda,
                Text = MontoTotal.ToString("N2").Replace(",", "")
            };

            // The InvoiceLine list is recreated on each call, so lines from an earlier call on the
            // same instance are not repeated.
            boletaV2_1.InvoiceLine = new List<UBL2_1.Comun.InvoiceLine>();
            // Line IDs start at 1 and follow the order of Detalle. The counter is incremented at
            // the end of each iteration.
            int item = 1;

            foreach (BoletaDetalle i in Detalle)
            {
                UBL2_1.Comun.InvoiceLine invoiceLine = new UBL2_1.Comun.InvoiceLine();
                invoiceLine.ID = new UBL2_1.Comun.ID { Text = item.ToString().Replace(",", "") };
                // The quantity is formatted to two decimals, so 2.5 becomes "2.50". UnidadMedida
                // is copied as the unit code without checks.
                invoiceLine.InvoicedQuantity = new UBL2_1.Comun.InvoicedQuantity
                {
                    UnitCode = i.UnidadMedida,
                    UnitCodeListID = "UN/ECE rec 20",
                    UnitCodeListAgencyName = "United Nations Economic Commission for Europe",
                    Text = i.Cantidad.ToString("N2").Replace(",", "")
                };
                invoiceLine.Item = new UBL2_1.Comun.Item();
                invoiceLine.Item.Description = i.Descripcion;
                invoiceLine.Item.SellersItemIdentification = new UBL2_1.Comun.SellersItemIdentification
                {
                    ID = new UBL2_1.Comun.ID { Text = i.Codigo }
                };
                // A classification code is added only when CodigoSunat is not blank; otherwise
                // CommodityClassification stays unset for that line.
                if (!string.IsNullOrWhiteSpace(i.CodigoSunat))
                {
                    invoiceLine.Item.CommodityClassification = new UBL2_1.Comun.CommodityClassification();
                    invoiceLine.Item.CommodityClassification.ItemClassificationCode = new UBL2_1.Comun.ItemClassificationCode
                    {
                        ListID = "UNSPSC",
                        ListAgencyName = "GS1 US",
                        ListName = "Item Classification",
                        Text = i.CodigoSunat
                    };
                }

                // A line with a vehicle plate gets one additional property, name code "7000",
                // whose value is PlacaVehiculo. Lines without a plate get none.
                if (!string.IsNullOrWhiteSpace(i.PlacaVehiculo))
                {
                    invoiceLine.Item.AdditionalItemProperty = new UBL2_1.Comun.AdditionalItemProperty();
                    invoiceLine.Item.AdditionalItemProperty.Name = "Gastos Art. 37 Renta:  Número de Placa";
                    invoiceLine.Item.AdditionalItemProperty.NameCode = new UBL2_1.Comun.TypeCode
                    {
                        Text = "7000",
                        ListName = "Propiedad del item",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo55"
                    };
                    invoiceLine.Item.AdditionalItemProperty.Value = i.PlacaVehiculo;
                }

                // A free line (Gratuito "S") reports "0.00" as its line amount and unit price, but
                // its real ValorVentaTotal still appears as the taxable amount in its line tax
                // block.
                invoiceLine.LineExtensionAmount = new UBL2_1.Comun.LineExtensionAmount
                {
                    CurrencyID = Moneda,
                    Text = (i.Gratuito == "S" ? "0.00" : i.ValorVentaTotal.ToString("N2").Replace(",", ""))
                };

                // The reference price depends on Gratuito. "N" gives type "01" with
                // PrecioVentaUnitario at three decimals (12.5 becomes "12.500"); "S" gives type
                // "02" with "0.00". Any other value, such as null or lowercase, leaves
                // PricingReference unset.
                if (i.Gratuito == "N")
                {
                    invoiceLine.PricingReference = new UBL2_1.Comun.PricingReference();
                    invoiceLine.PricingReference.AlternativeConditionPrice = new UBL2_1.Comun.AlternativeConditionPrice();
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceAmount = new UBL2_1.Comun.PriceAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.PrecioVentaUnitario.ToString("N3").Replace(",", "")
                    };
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceTypeCode = new UBL2_1.Comun.PriceTypeCode
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "01"
                    };
                }

                if (i.Gratuito == "S")
                {
                    invoiceLine.PricingReference = new UBL2_1.Comun.PricingReference();
                    invoiceLine.PricingReference.AlternativeConditionPrice = new UBL2_1.Comun.AlternativeConditionPrice();
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceAmount = new UBL2_1.Comun.PriceAmount
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    invoiceLine.PricingReference.AlternativeConditionPrice.PriceTypeCode = new UBL2_1.Comun.PriceTypeCode
                    {
                        ListName = "Tipo de Precio",
                        ListAgencyName = "PE:SUNAT",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo16",
                        Text = "02"
                    };
                }

                // A per-line discount is written only when ValorDescuento is greater than 0, with
                // reason code "00". The percent, amount and base are copied from the line (percent
                // at two decimals, amounts at three) and are not computed from one another here.
                if (i.ValorDescuento > 0)
                {
                    invoiceLine.AllowanceCharge = new UBL2_1.Comun.AllowanceCharge();
                    invoiceLine.AllowanceCharge.ChargeIndicator = "false";
                    invoiceLine.AllowanceCharge.AllowanceChargeReasonCode = new UBL2_1.Comun.TypeCode
                    {
                        Text = "00",
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Cargo/descuento",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo53"
                    };
                    invoiceLine.AllowanceCharge.MultiplierFactorNumeric = i.PorcentajeDescuento.ToString("N2").Replace(",", "");
                    invoiceLine.AllowanceCharge.Amount = new UBL2_1.Comun.Amount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorDescuento.ToString("N3").Replace(",", "")
                    };
                    invoiceLine.AllowanceCharge.BaseAmount = new UBL2_1.Comun.BaseAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };
                }

                // The affectation code picks at most one tax branch for the line. Each branch
                // replaces invoiceLine.TaxTotal with a new object holding one TaxAmount and one
                // subtotal. Code "10" uses the line's own ValorIGVTotal and ValorVentaTotal and
                // writes PorcentajeIGV as the percent.
                if (i.CodigoAfectacion == "10")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };
                    // Here the percent is formatted to two decimals without removing commas, so 18
                    // becomes "18.00". The free-line branch below uses three decimals instead.
                    txs1.TaxCategory.Percent = PorcentajeIGV.ToString("N2");
                    txs1.TaxCategory.TaxExemptionReasonCode = new UBL2_1.Comun.TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = i.CodigoAfectacion
                    };
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "1000"
                    };
                    txs1.TaxCategory.TaxScheme.Name = "IGV";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // For free lines with codes "11" to "16", the tax is recomputed as ValorVentaTotal
                // × PorcentajeIGV / 100 instead of being read from ValorIGVTotal. For example, 200
                // at 18 gives "36.00". The subtotal uses category "Z" with scheme "9996"/"GRA".
                if (i.CodigoAfectacion == "11" || i.CodigoAfectacion == "12"
                        || i.CodigoAfectacion == "13" || i.CodigoAfectacion == "14"
                        || i.CodigoAfectacion == "15" || i.CodigoAfectacion == "16")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = (i.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N2").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = (i.ValorVentaTotal * PorcentajeIGV / 100).ToString("N2").Replace(",", "")
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "Z"
                    };
                    // The percent is written with three decimals in this branch, so 18 becomes
                    // "18.000".
                    txs1.TaxCategory.Percent = PorcentajeIGV.ToString("N3");
                    txs1.TaxCategory.TaxExemptionReasonCode = new UBL2_1.Comun.TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = i.CodigoAfectacion
                    };
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    // In this branch the tax scheme ID is tagged with the catalogo05 SchemeURI
                    // instead of the "UN/ECE 5153" SchemeID used by the "10", "20" and "30"
                    // branches.
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9996"
                    };
                    txs1.TaxCategory.TaxScheme.Name = "GRA";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // These codes report zero tax and percent 0.00 under category Z with scheme 9996,
                // export (40) under category G with scheme 9995.
                if (i.CodigoAfectacion == "21" || i.CodigoAfectacion == "31" || i.CodigoAfectacion == "32"
                    || i.CodigoAfectacion == "33" || i.CodigoAfectacion == "34" || i.CodigoAfectacion == "35"
                    || i.CodigoAfectacion == "36" || i.CodigoAfectacion == "40"
                    )
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    // The taxable amount in this branch is written with three decimals, so 150
                    // becomes "150.000", while the tax amounts stay at "0.00".
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = "0.00"
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = i.CodigoAfectacion == "40" ? "G" : "Z"
                    };
                    txs1.TaxCategory.Percent = "0.00";
                    txs1.TaxCategory.TaxExemptionReasonCode = new UBL2_1.Comun.TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = i.CodigoAfectacion
                    };
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo05",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = i.CodigoAfectacion == "40" ? "9995" : "9996"
                    };
                    txs1.TaxCategory.TaxScheme.Name = i.CodigoAfectacion == "40" ? "EXP" : "GRA";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // Code "20" writes the line's ValorIGVTotal as its tax amount: at two decimals in
                // TaxAmount and at three in the subtotal. The percent is fixed at "0.00", under
                // category "E" with scheme "9997"/"EXO".
                if (i.CodigoAfectacion == "20")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "E"
                    };
                    txs1.TaxCategory.Percent = "0.00";
                    txs1.TaxCategory.TaxExemptionReasonCode = new UBL2_1.Comun.TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = i.CodigoAfectacion
                    };
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9997"
                    };
                    txs1.TaxCategory.TaxScheme.Name = "EXO";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "VAT";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // Code "30" follows the same shape as "20", including ValorIGVTotal as the tax and
                // the fixed "0.00" percent. It is tagged with category "O" and scheme "9998"/"INA"
                // with type "FRE".
                if (i.CodigoAfectacion == "30")
                {
                    invoiceLine.TaxTotal = new UBL2_1.Comun.TaxTotal();
                    invoiceLine.TaxTotal.TaxAmount = new List<UBL2_1.Comun.TaxAmount>();
                    invoiceLine.TaxTotal.TaxSubtotal = new List<UBL2_1.Comun.TaxSubtotal>();

                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N2").Replace(",", "")
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorVentaTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorIGVTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "O"
                    };
                    txs1.TaxCategory.Percent = "0.00";
                    txs1.TaxCategory.TaxExemptionReasonCode = new UBL2_1.Comun.TaxExemptionReasonCode
                    {
                        ListAgencyName = "PE:SUNAT",
                        ListName = "Afectacion del IGV",
                        ListURI = "urn:pe:gob:sunat:cpe:see:gem:catalogos:catalogo07",
                        Text = i.CodigoAfectacion
                    };
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "9998"
                    };
                    txs1.TaxCategory.TaxScheme.Name = "INA";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "FRE";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // The ISC block does not create a TaxTotal; it adds to the one created by the
                // affectation branch above, so it must stay after those branches. It appends a
                // second TaxAmount entry rather than adding ISC into the first one, and it adds a
                // second subtotal with scheme "2000".
                if (i.ValorISCTotal > 0)
                {
                    UBL2_1.Comun.TaxAmount taxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorISCTotal.ToString("N2").Replace(",", "")
                    };
                    invoiceLine.TaxTotal.TaxAmount.Add(taxAmount);

                    UBL2_1.Comun.TaxSubtotal txs1;

                    txs1 = new UBL2_1.Comun.TaxSubtotal();
                    txs1.TaxableAmount = new UBL2_1.Comun.TaxableAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorBaseISCTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxAmount = new UBL2_1.Comun.TaxAmount
                    {
                        CurrencyID = Moneda,
                        Text = i.ValorISCTotal.ToString("N3").Replace(",", "")
                    };
                    txs1.TaxCategory = new UBL2_1.Comun.TaxCategory();
                    txs1.TaxCategory.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5305",
                        SchemeName = "Tax Category Identifier",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "S"
                    };
                    // The ISC percent comes from the line's PorcentajeISC, and TierRange carries
                    // SistemaISC unchanged.
                    txs1.TaxCategory.Percent = i.PorcentajeISC.ToString("N2").Replace(",", "");
                    txs1.TaxCategory.TierRange = i.SistemaISC;
                    txs1.TaxCategory.TaxScheme = new UBL2_1.Comun.TaxScheme();
                    txs1.TaxCategory.TaxScheme.ID = new UBL2_1.Comun.ID
                    {
                        SchemeID = "UN/ECE 5153",
                        SchemeName = "Codigo de tributos",
                        SchemeAgencyName = "PE:SUNAT",
                        Text = "2000"
                    };
                    txs1.TaxCategory.TaxScheme.Name = "ISC";
                    txs1.TaxCategory.TaxScheme.TaxTypeCode = "EXC";

                    invoiceLine.TaxTotal.TaxSubtotal.Add(txs1);
                }

                // The unit price element uses ValorVentaUnitario at three decimals, or "0.00" for
                // free lines. This differs from the PricingReference above, which uses
                // PrecioVentaUnitario.
                invoiceLine.Price = new UBL2_1.Comun.Price();
                invoiceLine.Price.PriceAmount = new UBL2_1.Comun.PriceAmount
                {
                    CurrencyID = Moneda,
                    Text = (i.Gratuito == "S" ? "0.00" : i.ValorVentaUnitario.ToString("N3").Replace(",", ""))
                };
                boletaV2_1.InvoiceLine.Add(invoiceLine);
                item++;
            }

            // Only the serialization step is inside this try. Exceptions thrown earlier while
            // building the object, such as from a null TipoDocumento or a malformed GuiaRemision
            // entry, reach the caller instead of MensajeError.
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // The output is indented with tab characters.
                settings.IndentChars = ("\t");

                using (MemoryStream ms = new MemoryStream())
                {
                    // The XmlWriter is disposed before ms.ToArray() is read. Disposing flushes any
                    // buffered output into the stream, and reading earlier could return truncated
                    // bytes.
                    using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    {
                        System.Type t = typeof(UBL2_1.BoletaV2_1);
                        XmlSerializer x = new XmlSerializer(t);
                        x.Serialize(writer, boletaV2_1);
                    }

                    // Archivo is assigned only after serialization succeeds, so on failure it
                    // keeps whatever value it had before the call.
                    Archivo = ms.ToArray();
                }

                return true;
            }
            catch (Exception ex)
            {
                // On failure only the exception message is kept. The return value of false is the
                // signal callers check.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Firmar el archivo XML
        /// </summary>
        public bool Firmar()
        {
            try
            {
                // Firmar needs Archivo from GenerarXML and the certificate and key stored in
                // empresa. Any exception thrown by Util.Firmador is turned into false with its
                // message in MensajeError.
                Util.Firmador fd = new Util.Firmador();
                // The second argument is the issuer's document number, the trimmed type and the
                // document number joined by dashes. For example, DocumentoEmisor "R",
                // TipoDocumento "03 " and Documento "B001-1" give "R-03-B001-1". Archivo is
                // replaced by the returned bytes.
                Archivo = fd.Firmar(Archivo, string.Format("{0}-{1}-{2}", DocumentoEmisor, TipoDocumento.Trim(), Documento), empresa.CertificadoDigital, empresa.LlaveCertificadoDigital);
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Enviar boleta a SUNAT
        /// </summary>
        public bool EnviarSUNAT()
        {
            // EnviarSUNAT has no try block, so any exception thrown by Enviador reaches the
            // caller.
            Util.Enviador en = new Util.Enviador();
            // The SOL user passed to Enviador is empresa.Ruc immediately followed by
            // empresa.UsuarioSOL, with no separator: Ruc "R" and user "U" give "RU". The XML is
            // read from the RutaXML path and the CDR path is RutaCDR.
            bool resultado = en.EnviarSUNATDocumento(RutaXML, RutaCDR, string.Format("{0}{1}", empresa.Ruc, empresa.UsuarioSOL), empresa.ClaveSOL);
            // MensajeError is overwritten with Enviador's message whether the send succeeded or
            // not, so any earlier message on this Boleta is lost.
            MensajeError = en.MensajeError;
            return resultado;
        }
    }
}
