// SUNAT billConsultService (getStatusCdr) contract and client; the endpoint comes from system.serviceModel/client (contract "wsSunatCDRs.billService").
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.wsSunatCDRs
{
    [ServiceContract(Namespace = "http://service.sunat.gob.pe", ConfigurationName = "wsSunatCDRs.billService")]
    public interface billService
    {
        /// <summary>
        /// Any reply action is accepted, and both the bodies and any faults go through the
        /// XmlSerializer.
        /// </summary>
        [OperationContract(Action = "urn:getStatusCdr", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        getStatusCdrResponse getStatusCdr(getStatusCdrRequest request);
    }

    /// <summary>
    /// Unlike the billService status type, this one adds statusMessage after statusCode; the Order
    /// values fix that element sequence.
    /// </summary>
    [XmlType(Namespace = "http://service.sunat.gob.pe")]
    public class statusResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 0)] public byte[] content { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)] public string statusCode { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)] public string statusMessage { get; set; }
    }

    [MessageContract(WrapperName = "getStatusCdr", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class getStatusCdrRequest
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string rucComprobante;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tipoComprobante;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string serieComprobante;
        /// <summary>
        /// numeroComprobante is an int, so it is always sent and any leading zeros are lost: a
        /// number the caller parsed from "00012" goes on the wire as 12.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 3)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public int numeroComprobante;
    }

    [MessageContract(WrapperName = "getStatusCdrResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class getStatusCdrResponse
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public statusResponse statusCdr;
    }

    /// <summary>
    /// The parameterless constructor uses the endpoint configured for this contract. The string
    /// overload picks a named endpoint, and the binding-and-address overload skips configuration
    /// entirely.
    /// </summary>
    public class billServiceClient : ClientBase<billService>, billService
    {
        public billServiceClient() { }

        public billServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public billServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Explicit interface implementation that forwards the request message to the channel. It
        /// can be reached only through a billService reference.
        /// </summary>
        getStatusCdrResponse billService.getStatusCdr(getStatusCdrRequest request) { return Channel.getStatusCdr(request); }

        public statusResponse getStatusCdr(string rucComprobante, string tipoComprobante, string serieComprobante, int numeroComprobante)
        {
            var peticion = new getStatusCdrRequest { rucComprobante = rucComprobante, tipoComprobante = tipoComprobante, serieComprobante = serieComprobante, numeroComprobante = numeroComprobante };
            // The cast is needed to call the explicit implementation. The unwrapped statusCdr is
            // returned, and it is null if the reply lacked that element.
            return ((billService)this).getStatusCdr(peticion).statusCdr;
        }
    }
}
