/*
 * Asks a remote SOAP validation service about one electronic payment document and packs the answer
 * into a RespuestaArchivo. ConsultarValidezCPE builds a client and attaches a
 * PasswordDigestBehavior made from the user and the password returned by
 * Criptografia.Desencriptar. It then opens the channel, calls validaCDPcriterios, and copies the
 * content, status code and message into the result. Failures are not thrown to the caller: each
 * caught exception becomes a message on the returned object.
 */
using BRAVONOR.FE.Core.wsSunatValidez;
using BRAVONOR.Utility;
using System;
using System.ServiceModel;

namespace BRAVONOR.FE.Core.Util
{
    public class Verificador
    {
        public RespuestaArchivo ConsultarValidezCPE(string usuario, string clave, string rucEmisor, string tipoCDP, string serieCDP, string numeroCDP, string tipoDocIdReceptor, string numeroDocIdReceptor, string fechaEmision, double importeTotal, string nroAutorizacion = "")
        {
            RespuestaArchivo resp = new RespuestaArchivo();
            statusResponse objStatus = new statusResponse();

            billValidServiceClient servicioValudacion = new billValidServiceClient();

            PasswordDigestBehavior passDigest =
                new PasswordDigestBehavior(usuario, Criptografia.Desencriptar(clave));
            servicioValudacion.Endpoint.Behaviors.Add(passDigest);


            try
            {
                servicioValudacion.Open();
                // Each text argument is trimmed inside the try, so a null one throws
                // NullReferenceException, which the general catch reports; importeTotal and
                // nroAutorizacion pass as given.
                objStatus = servicioValudacion.validaCDPcriterios(rucEmisor.Trim(), tipoCDP.Trim(),
                    serieCDP.Trim(), numeroCDP.Trim(), tipoDocIdReceptor.Trim(), numeroDocIdReceptor.Trim(),
                    fechaEmision.Trim(), importeTotal, nroAutorizacion);
                resp.Archivo = objStatus.content;
                servicioValudacion.Close();

                resp.CodigoRespuesta = objStatus.statusCode;
                resp.MensajeRespuesta = objStatus.statusMessage;

                return resp;
            }
            catch (FaultException e)
            {
                resp.MensajeRespuesta = string.Format("{0}", e.Message, e.StackTrace);
                // objStatus is still the empty statusResponse from the start unless the call had
                // already returned, as when Close throws.
                resp.CodigoRespuesta = objStatus.statusCode;
                return resp;
            }
            catch (CommunicationException cEx)
            {
                resp.MensajeRespuesta = string.Format("{0}", cEx.Message, cEx.StackTrace);
                resp.CodigoRespuesta = objStatus.statusCode;
                return resp;
            }
            catch (Exception ex)
            {
                // GetBaseException reaches the innermost cause, and ToString keeps its type and
                // stack trace in the message.
                resp.MensajeRespuesta = ex.GetBaseException().ToString();
                resp.CodigoRespuesta = objStatus.statusCode;
                return resp;
            }

        }
    }
}
