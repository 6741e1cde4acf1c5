// UBL 2.1 / SUNAT document roots for XmlSerializer (Invoice, CreditNote, DebitNote, SummaryDocuments, VoidedDocuments, Retention).
using System.Collections.Generic;
using System.Xml.Serialization;
using BRAVONOR.FE.Core.UBL2_1.Comun;

namespace BRAVONOR.FE.Core.UBL2_1
{
    /// <summary>
    /// Holds the namespace URIs shared by the document roots below and builds the prefix table each
    /// root declares. The values are const so they can be used as XmlElement and XmlRoot attribute
    /// arguments, which must be compile-time constants.
    /// </summary>
    internal static class Ns
    {
        /// <summary>
        /// Cac, Cbc and Ext are the UBL aggregate, basic and extension namespaces. Sac holds the
        /// SUNAT-specific elements, such as the summary, voided and retention lines and the
        /// retention code, percent and total paid.
        /// </summary>
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Sac = "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1";
        /// <summary>
        /// Each of these six is the namespace of one root element. It is passed both to XmlRoot and
        /// to Declaraciones, so the root's own namespace becomes the default one and the root
        /// element is written without a prefix.
        /// </summary>
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string CreditNote = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2";
        public const string DebitNote = "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2";
        public const string Summary = "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1";
        public const string Voided = "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1";
        public const string Retention = "urn:sunat:names:specification:ubl:peru:schema:xsd:Retention-1";

        /// <summary>
        /// Builds a fresh prefix table on every call, so each document object owns its own instance
        /// and changing one document's Xmlns does not affect another's. raiz is mapped to the empty
        /// prefix, which makes it the default namespace: for Ns.Invoice the root is written as
        /// Invoice with that default xmlns, and cac, cbc, ext and the other prefixes are declared
        /// as attributes beside it.
        /// </summary>
        public static XmlSerializerNamespaces Declaraciones(string raiz)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("", raiz);
            ns.Add("cac", Cac);
            ns.Add("cbc", Cbc);
            // ccts, ds, qdt, udt and xsi are declared even though no property in this file writes
            // elements in them. Because the declarations sit on the root, any element written in
            // those namespaces inside the document can reuse these prefixes instead of declaring
            // its own.
            ns.Add("ccts", "urn:un:unece:uncefact:documentation:2");
            ns.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
            ns.Add("ext", Ext);
            ns.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
            ns.Add("sac", Sac);
            ns.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return ns;
        }
    }

    /// <summary>
    /// Shared shape of the two Invoice-rooted documents. It has no XmlRoot, so an XmlSerializer
    /// must be built for FacturaV2_1 or BoletaV2_1, which supply the root name and namespace. No
    /// Order values are set, so the element sequence follows the order in which the serializer
    /// reflects these properties, and moving a property moves its element in the output.
    /// </summary>
    public abstract class InvoiceV2_1
    {
        /// <summary>
        /// Because it is marked XmlNamespaceDeclarations, this property is not written as an
        /// element. Instead, its prefixes become xmlns attributes on the root, and the initializer
        /// means a new document already carries them.
        /// </summary>
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.Invoice);
        /// <summary>
        /// Initialized to an empty instance, so the ext:UBLExtensions element is present even
        /// before anything fills it. Setting it to null omits the element entirely.
        /// </summary>
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        /// <summary>
        /// Each root class has its own default pair of UBLVersionID and CustomizationID. Here they
        /// are 2.1 and 2.0; the summary uses 2.0 and 1.1, and the voided and retention roots use
        /// 2.0 and 1.0.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.1";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public ProfileID ProfileID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        /// <summary>
        /// IssueDate, IssueTime and DueDate are plain strings written exactly as set. The
        /// serializer does no date formatting, so the caller supplies the text form the schema
        /// expects.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string DueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoiceTypeCode InvoiceTypeCode { get; set; }
        /// <summary>
        /// A List with XmlElement is flattened: each item becomes its own cbc:Note sibling with no
        /// wrapping element. A null or empty list writes nothing.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public List<Note> Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentCurrencyCode DocumentCurrencyCode { get; set; }
        /// <summary>
        /// Because it is an int, LineCountNumeric is always written, as 0 when it was never set.
        /// The reference-typed properties, by contrast, disappear from the output when null.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public int LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public OrderReference OrderReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<DespatchDocumentReference> DespatchDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingSupplierParty AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingCustomerParty AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PaymentTerms> PaymentTerms { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AllowanceCharge AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public LegalMonetaryTotal LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<InvoiceLine> InvoiceLine { get; set; }
    }

    /// <summary>
    /// FacturaV2_1 and BoletaV2_1 produce the same root element and namespace and add no members.
    /// Their XML differs only by the values placed in the shared properties; the CLR type only
    /// decides which serializer instance handles the object.
    /// </summary>
    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    public class FacturaV2_1 : InvoiceV2_1 { }

    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    public class BoletaV2_1 : InvoiceV2_1 { }

    /// <summary>
    /// Repeats most Invoice members under the CreditNote root and namespace. It drops ProfileID,
    /// DueDate, OrderReference, DespatchDocumentReference, PaymentTerms and AllowanceCharge, and
    /// adds DiscrepancyResponse and BillingReference.
    /// </summary>
    [XmlRoot("CreditNote", Namespace = Ns.CreditNote)]
    public class NotaCreditoV2_1
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.CreditNote);
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.1";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueTime { get; set; }
        /// <summary>
        /// Reuses the InvoiceTypeCode type, but the element name comes from the property, so it is
        /// written as cbc:CreditNoteTypeCode.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public InvoiceTypeCode CreditNoteTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public List<Note> Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentCurrencyCode DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public int LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public DiscrepancyResponse DiscrepancyResponse { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<BillingReference> BillingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingSupplierParty AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingCustomerParty AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public LegalMonetaryTotal LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<CreditNoteLine> CreditNoteLine { get; set; }
    }

    /// <summary>
    /// Mirrors NotaCreditoV2_1 apart from three points: it has no type-code element at all, its
    /// monetary total is renamed, and it uses a DebitNoteLine list.
    /// </summary>
    [XmlRoot("DebitNote", Namespace = Ns.DebitNote)]
    public class NotaDebitoV2_1
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.DebitNote);
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.1";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public List<Note> Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentCurrencyCode DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public int LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public DiscrepancyResponse DiscrepancyResponse { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<BillingReference> BillingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingSupplierParty AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingCustomerParty AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxTotal TaxTotal { get; set; }
        /// <summary>
        /// The property keeps the LegalMonetaryTotal name and type, but the explicit element name
        /// writes it as cac:RequestedMonetaryTotal, so code reading this XML must look for that
        /// name.
        /// </summary>
        [XmlElement("RequestedMonetaryTotal", Namespace = Ns.Cac)] public LegalMonetaryTotal LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<DebitNoteLine> DebitNoteLine { get; set; }
    }

    /// <summary>
    /// Daily summary root with no line count or currency. It has a ReferenceDate next to IssueDate,
    /// and each SummaryDocumentsLine is written as a repeated sac element directly under the root.
    /// </summary>
    [XmlRoot("SummaryDocuments", Namespace = Ns.Summary)]
    public class ResumenDiarioV2_1
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.Summary);
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "1.1";
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string ReferenceDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingSupplierParty AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public List<SummaryDocumentsLine> SummaryDocumentsLine { get; set; }
    }

    /// <summary>
    /// Voided-documents root with the same member layout as the summary. Only the root namespace,
    /// the CustomizationID default and the line type differ.
    /// </summary>
    [XmlRoot("VoidedDocuments", Namespace = Ns.Voided)]
    public class ResumenBajaV2_1
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.Voided);
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "1.0";
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string ReferenceDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AccountingSupplierParty AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public List<VoidedDocumentsLine> VoidedDocumentsLine { get; set; }
    }

    /// <summary>
    /// Retention root, the only one here with AgentParty and ReceiverParty instead of supplier and
    /// customer parties. The system code and percent are kept as strings in sac, so their text goes
    /// out unchanged.
    /// </summary>
    [XmlRoot("Retention", Namespace = Ns.Retention)]
    public class RetencionV2
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; } = Ns.Declaraciones(Ns.Retention);
        [XmlElement(Namespace = Ns.Ext)] public UBLExtensions UBLExtensions { get; set; } = new UBLExtensions();
        [XmlElement(Namespace = Ns.Cbc)] public string UBLVersionID { get; set; } = "2.0";
        [XmlElement(Namespace = Ns.Cbc)] public string CustomizationID { get; set; } = "1.0";
        [XmlElement(Namespace = Ns.Cbc)] public ProfileID ProfileID { get; set; }
        /// <summary>
        /// Signature is declared before ID here, unlike in the other roots, so its element comes
        /// earlier in the output.
        /// </summary>
        [XmlElement(Namespace = Ns.Cac)] public Signature Signature { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ID ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public string IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AgentParty AgentParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ReceiverParty ReceiverParty { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string SUNATRetentionSystemCode { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public string SUNATRetentionPercent { get; set; }
        /// <summary>
        /// Note is a single string here, so at most one cbc:Note is written, whereas the other
        /// roots take a list.
        /// </summary>
        [XmlElement(Namespace = Ns.Cbc)] public string Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TotalInvoiceAmount TotalInvoiceAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public SUNATTotalPaid PayableRoundingAmount { get; set; }
        /// <summary>
        /// SUNATRetentionDocumentReference items are flattened into repeated sac elements that
        /// follow SUNATTotalPaid.
        /// </summary>
        [XmlElement(Namespace = Ns.Sac)] public SUNATTotalPaid SUNATTotalPaid { get; set; }
        [XmlElement(Namespace = Ns.Sac)] public List<SUNATRetentionDocumentReference> SUNATRetentionDocumentReference { get; set; }
    }
}
