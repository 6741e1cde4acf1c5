// SUNAT billValidService (validaCDPcriterios) contract and client; the endpoint comes from system.serviceModel/client (contract "wsSunatValidez.billValidService").
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BRAVONOR.FE.Core.wsSunatValidez
{
    [ServiceContract(Namespace = "http://service.sunat.gob.pe", ConfigurationName = "wsSunatValidez.billValidService")]
    public interface billValidService
    {
        /// <summary>
        /// ReplyAction "*" accepts any reply action, and the XmlSerializer handles both the bodies
        /// and any faults.
        /// </summary>
        [OperationContract(Action = "urn:validaCDPcriterios", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        validaCDPcriteriosResponse validaCDPcriterios(validaCDPcriteriosRequest request);
    }

    /// <summary>
    /// Has the same three fields as the statusResponse of the other consult service but is a
    /// separate type in this namespace. Results from the two clients are therefore not
    /// interchangeable without copying.
    /// </summary>
    [XmlType(Namespace = "http://service.sunat.gob.pe")]
    public class statusResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 0)] public byte[] content { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)] public string statusCode { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)] public string statusMessage { get; set; }
    }

    [MessageContract(WrapperName = "validaCDPcriterios", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class validaCDPcriteriosRequest
    {
        /// <summary>
        /// The nine members are written as unqualified children of the validaCDPcriterios wrapper,
        /// so their sequence on the wire follows these Order values, not the parameter names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string rucEmisor;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tipoCDP;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string serieCDP;
        /// <summary>
        /// numeroCDP is a string here, so it is sent exactly as given: "00012" stays "00012",
        /// whereas the int number of getStatusCdr would send 12.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 3)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string numeroCDP;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 4)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string tipoDocIdReceptor;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 5)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string numeroDocIdReceptor;
        /// <summary>
        /// fechaEmision is passed through as text with no date conversion, so the caller decides
        /// its format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 6)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string fechaEmision;
        /// <summary>
        /// importeTotal is a double and is written in invariant-culture form: 118.0 goes out as 118
        /// and 1180.5 as 1180.5, never with a comma separator.
        /// </summary>
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 7)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public double importeTotal;
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 8)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string nroAutorizacion;
    }

    [MessageContract(WrapperName = "validaCDPcriteriosResponse", WrapperNamespace = "http://service.sunat.gob.pe", IsWrapped = true)]
    public class validaCDPcriteriosResponse
    {
        [MessageBodyMember(Namespace = "http://service.sunat.gob.pe", Order = 0)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public statusResponse cdpvalidado;
    }

    /// <summary>
    /// Uses the same constructor pattern as the consult client: the configured endpoint, a named
    /// endpoint, or an explicit binding and address.
    /// </summary>
    public class billValidServiceClient : ClientBase<billValidService>, billValidService
    {
        public billValidServiceClient() { }

        public billValidServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public billValidServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Forwards the message contract to the channel. It can be reached only through a
        /// billValidService reference.
        /// </summary>
        validaCDPcriteriosResponse billValidService.validaCDPcriterios(validaCDPcriteriosRequest request) { return Channel.validaCDPcriterios(request); }

        public statusResponse validaCDPcriterios(string rucEmisor, string tipoCDP, string serieCDP, string numeroCDP, string tipoDocIdReceptor, string numeroDocIdReceptor, string fechaEmision, double importeTotal, string nroAutorizacion)
        {
            var peticion = new validaCDPcriteriosRequest { rucEmisor = rucEmisor, tipoCDP = tipoCDP, serieCDP = serieCDP, numeroCDP = numeroCDP, tipoDocIdReceptor = tipoDocIdReceptor, numeroDocIdReceptor = numeroDocIdReceptor, fechaEmision = fechaEmision, importeTotal = importeTotal, nroAutorizacion = nroAutorizacion };
            // Casting to the interface reaches the explicit implementation. The inner cdpvalidado
            // result is returned, and it is null if the reply lacked that element.
            return ((billValidService)this).validaCDPcriterios(peticion).cdpvalidado;
        }
    }
}
