// Adds SUNAT's WS-Security header (wsse:Security/wsse:UsernameToken, plain-text password) to every request.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace BRAVONOR.FE.Core.Util
{
    /// <summary>
    /// Built with a user name and password that are read on each outgoing request. Because both
    /// properties are settable, values changed later apply to requests sent afterwards.
    /// </summary>
    public class PasswordDigestMessageInspector : IClientMessageInspector
    {
        public string Usuario { get; set; }
        public string Password { get; set; }

        public PasswordDigestMessageInspector(string usuario, string password)
        {
            Usuario = usuario;
            Password = password;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Takes a fresh copy of the current credentials for every message, so each request
            // gets its own Security header.
            request.Headers.Add(new CabeceraSeguridad(Usuario, Password));
            // Returning null means AfterReceiveReply receives a null correlation state; that
            // method leaves the reply untouched anyway.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }

        private class CabeceraSeguridad : MessageHeader
        {
            private const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            private const string PasswordText = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
            private readonly string usuario, password;

            public CabeceraSeguridad(string usuario, string password) { this.usuario = usuario; this.password = password; }

            public override string Name => "Security";
            public override string Namespace => Wsse;

            /// <summary>
            /// Overridden so the element is written with the wsse prefix bound to the WS-Security
            /// namespace. The base class closes this element after the contents are written.
            /// </summary>
            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", Name, Namespace);
            }

            /// <summary>
            /// Writes UsernameToken with Username and Password children. The Type attribute is
            /// written without a namespace and marks the password as the PasswordText profile. The
            /// two WriteEndElement calls close Password first, then UsernameToken.
            /// </summary>
            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", "UsernameToken", Wsse);
                writer.WriteElementString("wsse", "Username", Wsse, usuario);
                writer.WriteStartElement("wsse", "Password", Wsse);
                writer.WriteAttributeString("Type", PasswordText);
                writer.WriteString(password);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
