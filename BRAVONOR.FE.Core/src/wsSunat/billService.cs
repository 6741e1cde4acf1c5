// SUNAT billService (sendBill, sendPack, sendSummary, getStatus) contract for the generated billServiceClient.
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.wsSunat
{
    /// <summary>
    /// Each operation takes and returns a message contract, so the wrapper element names and the
    /// child order come from the classes below. ConfigurationName is the contract name that an
    /// endpoint in configuration must reference.
    /// </summary>
    [ServiceContract(Namespace = "http://service.sunat.gob.pe", ConfigurationName = "wsSunat.billService")]
    public interface billService
    {
        /// <summary>
        /// ReplyAction "*" lets any reply action match this operation. XmlSerializerFormat with
        /// SupportFaults makes the XmlSerializer handle both message bodies and faults, instead of
        /// the data contract serializer.
        /// </summary>
        [OperationContract(Action = "urn:getStatus", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        getStatusResponse getStatus(getStatusRequest request);

        /// <summary>
        /// sendBill answers with the response bytes in the same call. sendPack and sendSummary
        /// return only a ticket string, the same kind of value that getStatus takes as its single
        /// input.
        /// </summary>
        [OperationContract(Action = "urn:sendBill", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        sendBillResponse sendBill(sendBillRequest request);

        [OperationContract(Action = "urn:sendPack", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        sendPackResponse sendPack(sendPackRequest request);

        [OperationContract(Action = "urn:sendSummary", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        sendSummaryResponse sendSummary(sendSummaryRequest request);
    }

    /// <summary>
    /// Result of getStatus: content travels as base64 text and is decoded into bytes, and
    /// statusCode is a string. This type has no statusMessage, unlike the same-named classes in the
    /// other service namespaces, which are distinct types and cannot be swapped for it.
    /// </summary>
    [XmlType(Namespace = "http://service.sunat.gob.pe")]
    public class statusResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 0)] public byte[] content { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)] public string statusCode { get; set; }
    }

    /// <summary>
    /// IsWrapped puts the members inside a getStatus element in the service namespace. Unqualified
    /// makes the ticket child carry no namespace, so the body is a getStatus element in the service
    /// namespace that holds a ticket element in no namespace.
    /// </summary>
    [MessageContract(WrapperName = "getStatus", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class getStatusRequest
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ticket;
    }

    [MessageContract(WrapperName = "getStatusResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class getStatusResponse
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public statusResponse status;
    }

    /// <summary>
    /// The three send requests share one shape, in this Order: fileName, then the file bytes sent
    /// as base64 text, then partyType.
    /// </summary>
    [MessageContract(WrapperName = "sendBill", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendBillRequest
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string fileName;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary")] public byte[] contentFile;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string partyType;
    }

    [MessageContract(WrapperName = "sendPack", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendPackRequest
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string fileName;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary")] public byte[] contentFile;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string partyType;
    }

    [MessageContract(WrapperName = "sendSummary", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendSummaryRequest
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string fileName;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary")] public byte[] contentFile;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string partyType;
    }

    [MessageContract(WrapperName = "sendBillResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendBillResponse
    {
        /// <summary>
        /// The application response comes back as base64 text and arrives here already decoded to
        /// bytes. If the element is missing, the field stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary")] public byte[] applicationResponse;
    }

    [MessageContract(WrapperName = "sendPackResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendPackResponse
    {
        /// <summary>
        /// The sendPack and sendSummary responses carry only the ticket string, with no content
        /// bytes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ticket;
    }

    [MessageContract(WrapperName = "sendSummaryResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class sendSummaryResponse
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ticket;
    }
}
