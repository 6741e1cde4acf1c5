/*
 * Plugs into a WCF client endpoint and adds a message inspector built from the stored username and
 * password. Only the client hook does anything; the other three endpoint hooks are empty.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace BRAVONOR.FE.Core.Util
{
    public class PasswordDigestBehavior : IEndpointBehavior
    {
        public string Usuario { get; set; }
        public string Password { get; set; }

        public PasswordDigestBehavior(string username, string password)
        {
            Usuario = username;
            Password = password;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // The current Usuario and Password values go to the inspector when the client runtime
            // is built, so later changes to these properties do not reach an inspector already
            // added.
            clientRuntime.MessageInspectors.Add(new PasswordDigestMessageInspector(this.Usuario, this.Password));
        }

        /// <summary>
        /// Empty, so attaching this behavior to a service endpoint has no effect.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            
        }
    }
}
