// UBL 2.1 / SUNAT aggregate (cac, sac), basic (cbc) and extension (ext) components for XmlSerializer.
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.UBL2_1.Comun
{
    /// <summary>
    /// Plain property classes mirror UBL 2.1 and SUNAT elements so that XmlSerializer can write and
    /// read them. On each property, the XmlElement attribute picks the namespace (Ns.Cbc, Ns.Cac,
    /// Ns.Sac or Ns.Ext), and the property name, not the class name, becomes the element name. A
    /// null property writes no element, and properties are written in the order they are declared,
    /// so moving one moves its element. Small base types (IdentifierType, CodeType, AmountType,
    /// QuantityType) hold the value as element text plus optional attributes, and many empty
    /// subclasses reuse them inside aggregates for parties, addresses, taxes, totals, document
    /// lines, summary and voided lines, and retention references. The only logic is TextoXml, which
    /// PartyTaxScheme and PartyLegalEntity use to write RegistrationName as escaped text or as a
    /// CDATA section, and to read it back as one string.
    /// </summary>
    public class UBLExtensions { [XmlElement(Namespace = Ns.Ext)] public List<UBLExtension> UBLExtension { get; set; } = new List<UBLExtension> { new UBLExtension() }; }
    /// <summary>
    /// The default instance means a new UBLExtension writes an ext:ExtensionContent element unless
    /// a caller replaces or nulls it; the element is empty because ExtensionContent declares no
    /// members.
    /// </summary>
    public class UBLExtension { [XmlElement(Namespace = Ns.Ext)] public ExtensionContent ExtensionContent { get; set; } = new ExtensionContent(); }
    /// <summary>
    /// With no members, this always serializes as an empty element, and any child content found
    /// when reading is not kept in this object.
    /// </summary>
    public class ExtensionContent { }

    /// <summary>
    /// Each attribute is written only when its string is non-null, and Text becomes the element
    /// content; for example, SchemeID "A" with Text "123" writes schemeID="A" and the content 123,
    /// with the other four attributes left out.
    /// </summary>
    public class IdentifierType
    {
        [XmlAttribute("schemeID")] public string SchemeID { get; set; }
        [XmlAttribute("schemeName")] public string SchemeName { get; set; }
        [XmlAttribute("schemeAgencyName")] public string SchemeAgencyName { get; set; }
        [XmlAttribute("schemeAgencyID")] public string SchemeAgencyID { get; set; }
        [XmlAttribute("schemeURI")] public string SchemeURI { get; set; }
        [XmlText] public string Text { get; set; }
    }
    /// <summary>
    /// These subclasses add no members; the element name still comes from the property that holds
    /// them.
    /// </summary>
    public class ID : IdentifierType { }
    public class CompanyID : IdentifierType { }
    public class ProfileID : IdentifierType { }

    /// <summary>
    /// Same pattern as IdentifierType, applied to code-list values: the list attributes and name
    /// are optional, and Text is the code itself.
    /// </summary>
    public class CodeType
    {
        [XmlAttribute("listID")] public string ListID { get; set; }
        [XmlAttribute("listAgencyName")] public string ListAgencyName { get; set; }
        [XmlAttribute("listName")] public string ListName { get; set; }
        [XmlAttribute("listURI")] public string ListURI { get; set; }
        [XmlAttribute("name")] public string Name { get; set; }
        [XmlAttribute("listSchemeURI")] public string ListSchemeURI { get; set; }
        [XmlText] public string Text { get; set; }
    }
    /// <summary>
    /// InvoiceTypeCode is also the declared type of DocumentTypeCode in DespatchDocumentReference
    /// and SummaryDocumentsLine, where it is written as cbc:DocumentTypeCode because the property
    /// name names the element.
    /// </summary>
    public class InvoiceTypeCode : CodeType { }
    public class DocumentCurrencyCode : CodeType { }
    public class TypeCode : CodeType { }
    public class PriceTypeCode : CodeType { }
    public class TaxExemptionReasonCode : CodeType { }
    public class AddressTypeCode : CodeType { }
    public class IdentificationCode : CodeType { }
    public class ItemClassificationCode : CodeType { }

    /// <summary>
    /// Text is written exactly as given, so the caller must format the number (separator, decimals)
    /// in the string; for example, CurrencyID "PEN" with Text "118.00" writes currencyID="PEN"
    /// around 118.00.
    /// </summary>
    public class AmountType
    {
        [XmlAttribute("currencyID")] public string CurrencyID { get; set; }
        [XmlText] public string Text { get; set; }
    }
    public class Amount : AmountType { }
    public class BaseAmount : AmountType { }
    public class AllowanceTotalAmount : AmountType { }
    public class ChargeTotalAmount : AmountType { }
    public class LineExtensionAmount : AmountType { }
    public class PayableAmount : AmountType { }
    public class PriceAmount : AmountType { }
    public class TaxAmount : AmountType { }
    public class TaxInclusiveAmount : AmountType { }
    public class TaxableAmount : AmountType { }
    public class PaidAmount : AmountType { }
    public class TotalAmount : AmountType { }
    public class TotalInvoiceAmount : AmountType { }
    /// <summary>
    /// These share the AmountType shape; their namespace is set where a property uses them, such as
    /// Ns.Sac inside SUNATRetentionInformation.
    /// </summary>
    public class SUNATNetTotalPaid : AmountType { }
    public class SUNATRetentionAmount : AmountType { }
    public class SUNATTotalPaid : AmountType { }

    /// <summary>
    /// unitCode and its two list attributes are optional, and Text carries the quantity as a string
    /// that is already formatted.
    /// </summary>
    public class QuantityType
    {
        [XmlAttribute("unitCode")] public string UnitCode { get; set; }
        [XmlAttribute("unitCodeListID")] public string UnitCodeListID { get; set; }
        [XmlAttribute("unitCodeListAgencyName")] public string UnitCodeListAgencyName { get; set; }
        [XmlText] public string Text { get; set; }
    }
    /// <summary>
    /// Each line type uses its own quantity class, and its property name yields
    /// cbc:InvoicedQuantity, cbc:CreditedQuantity or cbc:DebitedQuantity.
    /// </summary>
    public class InvoicedQuantity : QuantityType { }
    public class CreditedQuantity : QuantityType { }
    public class DebitedQuantity : QuantityType { }

    /// <summary>
    /// languageLocaleID is left out when null, and Text is the note content.
    /// </summary>
    public class Note
    {
        [XmlAttribute("languageLocaleID")] public string LanguageLocaleID { get; set; }
        [XmlText] public string Text { get; set; }
    }

    /// <summary>
    /// ID is in cbc, while SignatoryParty and DigitalSignatureAttachment are in cac; the attachment
    /// only carries an ExternalReference holding a cbc:URI string.
    /// </summary>
    public class Signature
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public SignatoryParty SignatoryParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public DigitalSignatureAttachment DigitalSignatureAttachment { get; set; }
    }
    public class SignatoryParty
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyIdentification PartyIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyName PartyName { get; set; }
    }
    public class DigitalSignatureAttachment { [XmlElement(Namespace = Ns.Cac)] public ExternalReference ExternalReference { get; set; } }
    public class ExternalReference { [XmlElement(Namespace = Ns.Cbc)] public string URI { get; set; } }

    /// <summary>
    /// Same members as AccountingCustomerParty: two optional cbc strings followed by a cac:Party.
    /// </summary>
    public class AccountingSupplierParty
    {
        [XmlElement(Namespace = Ns.Cbc)] public string CustomerAssignedAccountID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string AdditionalAccountID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Party Party { get; set; }
    }
    public class AccountingCustomerParty
    {
        [XmlElement(Namespace = Ns.Cbc)] public string CustomerAssignedAccountID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string AdditionalAccountID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Party Party { get; set; }
    }
    /// <summary>
    /// Every part is optional; for example, a Party with only PartyLegalEntity set writes just
    /// cac:PartyLegalEntity.
    /// </summary>
    public class Party
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyIdentification PartyIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyName PartyName { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyTaxScheme PartyTaxScheme { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyLegalEntity PartyLegalEntity { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Contact Contact { get; set; }
    }
    /// <summary>
    /// A null member leaves out its element, so an agent can be written with only an identification
    /// or only a legal entity.
    /// </summary>
    public class AgentParty
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyIdentification PartyIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyName PartyName { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PostalAddress PostalAddress { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PartyLegalEntity PartyLegalEntity { get; set; }
    }
    /// <summary>
    /// Inherits all four AgentParty members and writes them in the same order.
    /// </summary>
    public class ReceiverParty : AgentParty { }
    public class PartyIdentification { [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; } }
    public class PartyName { [XmlElement(Namespace = Ns.Cbc)] public string Name { get; set; } }
    public class Contact { [XmlElement(Namespace = Ns.Cbc)] public string Name { get; set; } }
    /// <summary>
    /// Callers set RegistrationName; XmlIgnore hides it from the serializer, which instead reads
    /// and writes RegistrationNameXml under the element name RegistrationName.
    /// </summary>
    public class PartyTaxScheme
    {
        [XmlIgnore] public string RegistrationName { get; set; }
        /// <summary>
        /// The getter converts through TextoXml.Nodos each time the object is serialized, and the
        /// setter converts back through TextoXml.Texto, so both properties reflect the one stored
        /// string.
        /// </summary>
        [XmlElement("RegistrationName", Namespace = Ns.Cbc)] public XmlNode[] RegistrationNameXml { get { return TextoXml.Nodos(RegistrationName); } set { RegistrationName = TextoXml.Texto(value); } }
        [XmlElement(Namespace = Ns.Cbc)] public CompanyID CompanyID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxScheme TaxScheme { get; set; }
    }
    public class PartyLegalEntity
    {
        [XmlIgnore] public string RegistrationName { get; set; }
        /// <summary>
        /// Same bridge as in PartyTaxScheme; a null RegistrationName gives a null array and so no
        /// element.
        /// </summary>
        [XmlElement("RegistrationName", Namespace = Ns.Cbc)] public XmlNode[] RegistrationNameXml { get { return TextoXml.Nodos(RegistrationName); } set { RegistrationName = TextoXml.Texto(value); } }
        [XmlElement(Namespace = Ns.Cac)] public Address RegistrationAddress { get; set; }
    }
    /// <summary>
    /// Converts between a plain string and the node array that the RegistrationNameXml properties
    /// expose to the serializer.
    /// </summary>
    internal static class TextoXml
    {
        /// <summary>
        /// This one shared XmlDocument only serves as the factory for new nodes, which are never
        /// inserted into it; XmlDocument is not safe for concurrent use, which is why Nodos locks
        /// it.
        /// </summary>
        private static readonly XmlDocument doc = new XmlDocument();
        public static XmlNode[] Nodos(string texto)
        {
            // Null input returns a null array, which leaves the element out of the output.
            if (texto == null) return null;
            lock (doc)
            {
                // A string wrapped as <![CDATA[...]]> is unwrapped and written as a real CDATA
                // section by cutting the 9-character opener and the 3-character closer; for
                // example, "<![CDATA[A&B]]>" (length 15) gives Substring(9, 3) = "A&B", written
                // unescaped. Passing both checks needs at least 12 characters, so the length
                // argument is never negative.
                if (texto.StartsWith("<![CDATA[") && texto.EndsWith("]]>")) return new XmlNode[] { doc.CreateCDataSection(texto.Substring(9, texto.Length - 12)) };
                // Any other string becomes a text node, which the writer escapes, so "A&B" is
                // written as A&amp;B.
                return new XmlNode[] { doc.CreateTextNode(texto) };
            }
        }
        /// <summary>
        /// Reading joins the InnerText of all the nodes, so CDATA and text content come back as
        /// plain text without the CDATA markers, while null stays null.
        /// </summary>
        public static string Texto(XmlNode[] nodos) { return nodos == null ? null : string.Concat(System.Array.ConvertAll(nodos, n => n.InnerText)); }
    }
    /// <summary>
    /// Used as RegistrationAddress in PartyLegalEntity; AddressLine holds a single cbc:Line, not a
    /// list.
    /// </summary>
    public class Address
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AddressTypeCode AddressTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string CityName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string CountrySubentity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string District { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AddressLine AddressLine { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Country Country { get; set; }
    }
    /// <summary>
    /// Unlike Address, this has StreetName and no ID, AddressTypeCode or AddressLine; AgentParty
    /// uses it.
    /// </summary>
    public class PostalAddress
    {
        [XmlElement(Namespace = Ns.Cbc)] public string StreetName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string CityName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string CountrySubentity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string District { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Country Country { get; set; }
    }
    public class AddressLine { [XmlElement(Namespace = Ns.Cbc)] public string Line { get; set; } }
    /// <summary>
    /// The country code is a CodeType, so it can carry listID and related attributes.
    /// </summary>
    public class Country { [XmlElement(Namespace = Ns.Cbc)] public IdentificationCode IdentificationCode { get; set; } }

    public class OrderReference { [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; } }
    /// <summary>
    /// IssueDate is a plain string, so the caller supplies the date text in its final form.
    /// </summary>
    public class DespatchDocumentReference
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoiceTypeCode DocumentTypeCode { get; set; }
    }
    /// <summary>
    /// Reuses every member of DespatchDocumentReference; BillingReference holds one instance.
    /// </summary>
    public class InvoiceDocumentReference : DespatchDocumentReference { }
    public class BillingReference { [XmlElement(Namespace = Ns.Cac)] public InvoiceDocumentReference InvoiceDocumentReference { get; set; } }
    /// <summary>
    /// All three values are plain cbc strings with no attributes.
    /// </summary>
    public class DiscrepancyResponse
    {
        [XmlElement(Namespace = Ns.Cbc)] public string ReferenceID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string ResponseCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string Description { get; set; }
    }

    /// <summary>
    /// PaymentMeansID reuses the ID class, so it can carry scheme attributes just like ID.
    /// </summary>
    public class PaymentTerms
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ID PaymentMeansID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public Amount Amount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string PaymentDueDate { get; set; }
    }
    /// <summary>
    /// ChargeIndicator and MultiplierFactorNumeric are strings written as given, while Amount and
    /// BaseAmount each carry their own currencyID.
    /// </summary>
    public class AllowanceCharge
    {
        [XmlElement(Namespace = Ns.Cbc)] public string ChargeIndicator { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TypeCode AllowanceChargeReasonCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string MultiplierFactorNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public Amount Amount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public BaseAmount BaseAmount { get; set; }
    }

    /// <summary>
    /// Both lists use XmlElement without a wrapper, so each item becomes a sibling element; two
    /// TaxAmount entries write two cbc:TaxAmount elements, and a null or empty list writes none.
    /// </summary>
    public class TaxTotal
    {
        [XmlElement(Namespace = Ns.Cbc)] public List<TaxAmount> TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxSubtotal> TaxSubtotal { get; set; }
    }
    public class TaxSubtotal
    {
        [XmlElement(Namespace = Ns.Cbc)] public TaxableAmount TaxableAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxAmount TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxCategory TaxCategory { get; set; }
    }
    /// <summary>
    /// Percent and TierRange are strings written exactly as given, and TaxScheme nests the tax
    /// identity beneath the category.
    /// </summary>
    public class TaxCategory
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string Percent { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxExemptionReasonCode TaxExemptionReasonCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string TierRange { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxScheme TaxScheme { get; set; }
    }
    public class TaxScheme
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string Name { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string TaxTypeCode { get; set; }
    }
    /// <summary>
    /// Each total is optional, and the present ones appear in the order declared here.
    /// </summary>
    public class LegalMonetaryTotal
    {
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmount LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxInclusiveAmount TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AllowanceTotalAmount AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ChargeTotalAmount ChargeTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public PayableAmount PayableAmount { get; set; }
    }

    /// <summary>
    /// Only the invoice line has an AllowanceCharge; TaxTotal is a single element here, whereas
    /// SummaryDocumentsLine holds a list.
    /// </summary>
    public class InvoiceLine
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoicedQuantity InvoicedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmount LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PricingReference PricingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AllowanceCharge AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Item Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Price Price { get; set; }
    }
    /// <summary>
    /// Credit and debit lines differ from each other only in their quantity member.
    /// </summary>
    public class CreditNoteLine
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CreditedQuantity CreditedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmount LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PricingReference PricingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Item Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Price Price { get; set; }
    }
    public class DebitNoteLine
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DebitedQuantity DebitedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmount LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PricingReference PricingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Item Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Price Price { get; set; }
    }
    /// <summary>
    /// SellersItemIdentification, CommodityClassification and AdditionalItemProperty each appear at
    /// most once, since none of them is a list.
    /// </summary>
    public class Item
    {
        [XmlElement(Namespace = Ns.Cbc)] public string Description { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string AdditionalInformation { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public SellersItemIdentification SellersItemIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public CommodityClassification CommodityClassification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AdditionalItemProperty AdditionalItemProperty { get; set; }
    }
    public class SellersItemIdentification { [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; } }
    public class CommodityClassification { [XmlElement(Namespace = Ns.Cbc)] public ItemClassificationCode ItemClassificationCode { get; set; } }
    /// <summary>
    /// NameCode is a TypeCode, so it can carry list attributes beside the code, while Name and
    /// Value are plain strings.
    /// </summary>
    public class AdditionalItemProperty
    {
        [XmlElement(Namespace = Ns.Cbc)] public string Name { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TypeCode NameCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string Value { get; set; }
    }
    /// <summary>
    /// Holds one AlternativeConditionPrice, whose PriceTypeCode is a CodeType with optional list
    /// attributes.
    /// </summary>
    public class PricingReference { [XmlElement(Namespace = Ns.Cac)] public AlternativeConditionPrice AlternativeConditionPrice { get; set; } }
    public class AlternativeConditionPrice
    {
        [XmlElement(Namespace = Ns.Cbc)] public PriceAmount PriceAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public PriceTypeCode PriceTypeCode { get; set; }
    }
    /// <summary>
    /// Price holds only PriceAmount, which carries its currencyID attribute.
    /// </summary>
    public class Price { [XmlElement(Namespace = Ns.Cbc)] public PriceAmount PriceAmount { get; set; } }

    /// <summary>
    /// Mixes three namespaces: LineID, DocumentTypeCode and ID go in cbc; the party, billing
    /// reference, status, allowance and taxes go in cac; the perception reference, TotalAmount and
    /// BillingPayment go in sac. BillingPayment and TaxTotal are lists written as repeated
    /// siblings.
    /// </summary>
    public class SummaryDocumentsLine
    {
        [XmlElement(Namespace = Ns.Cbc)] public string LineID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoiceTypeCode DocumentTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingCustomerParty AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public BillingReference BillingReference { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public SUNATPerceptionSummaryDocumentReference SUNATPerceptionSummaryDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Status Status { get; set; }
        /// <summary>
        /// Written as sac:TotalAmount because this attribute places it in Ns.Sac.
        /// </summary>
        [XmlElement(Namespace = Ns.Sac)] public TotalAmount TotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public List<BillingPayment> BillingPayment { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AllowanceCharge AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxTotal> TaxTotal { get; set; }
    }
    /// <summary>
    /// TotalInvoiceAmount is declared as TotalAmount but written as cbc:TotalInvoiceAmount, since
    /// the property name sets the element name.
    /// </summary>
    public class SUNATPerceptionSummaryDocumentReference
    {
        [XmlElement(Namespace = Ns.Sac)] public string SUNATPerceptionSystemCode { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string SUNATPerceptionPercent { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TotalAmount TotalInvoiceAmount { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string SUNATTotalCashed { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxableAmount TaxableAmount { get; set; }
    }
    /// <summary>
    /// ConditionCode is a plain cbc string.
    /// </summary>
    public class Status { [XmlElement(Namespace = Ns.Cbc)] public string ConditionCode { get; set; } }
    /// <summary>
    /// Each list entry in SummaryDocumentsLine writes one of these, holding a PaidAmount with
    /// currency and an InstructionID string.
    /// </summary>
    public class BillingPayment
    {
        [XmlElement(Namespace = Ns.Cbc)] public PaidAmount PaidAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string InstructionID { get; set; }
    }
    /// <summary>
    /// Identifies the voided document by a cbc type-code string plus separate sac serial and number
    /// strings; since all are strings, none can carry attributes.
    /// </summary>
    public class VoidedDocumentsLine
    {
        [XmlElement(Namespace = Ns.Cbc)] public string LineID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string DocumentTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string DocumentSerialID { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string DocumentNumberID { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string VoidReasonDescription { get; set; }
    }

    /// <summary>
    /// TotalInvoiceAmount and Payment carry their own currencyID through their amount types, and
    /// SUNATRetentionInformation is written in sac.
    /// </summary>
    public class SUNATRetentionDocumentReference
    {
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TotalInvoiceAmount TotalInvoiceAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Payment Payment { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public SUNATRetentionInformation SUNATRetentionInformation { get; set; }
    }
    /// <summary>
    /// XmlType sets the namespace for members that declare none of their own, so ID, PaidAmount and
    /// PaidDate are written in Ns.Cbc; the Payment element itself takes Ns.Cac from the property
    /// that holds it.
    /// </summary>
    [XmlType(Namespace = Ns.Cbc)]
    public class Payment
    {
        /// <summary>
        /// ID here is a plain string, unlike the ID class used elsewhere, so it has no scheme
        /// attributes.
        /// </summary>
        public string ID { get; set; }
        public PaidAmount PaidAmount { get; set; }
        public string PaidDate { get; set; }
    }
    /// <summary>
    /// ExchangeRate is written in cac, while the three retention values are in sac.
    /// </summary>
    public class SUNATRetentionInformation
    {
        [XmlElement(Namespace = Ns.Sac)] public SUNATRetentionAmount SUNATRetentionAmount { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string SUNATRetentionDate { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public SUNATNetTotalPaid SUNATNetTotalPaid { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ExchangeRate ExchangeRate { get; set; }
    }
    /// <summary>
    /// All four values are strings written verbatim, so the rate and date formats come from the
    /// caller.
    /// </summary>
    public class ExchangeRate
    {
        [XmlElement(Namespace = Ns.Cbc)] public string SourceCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string TargetCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string CalculationRate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string Date { get; set; }
    }
}
