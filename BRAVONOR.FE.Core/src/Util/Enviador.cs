using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Xml;
using BRAVONOR.FE.Core.wsSunat;
using BRAVONOR.Utility;
using System.ServiceModel;

namespace BRAVONOR.FE.Core.Util
{
    /// <summary>
    /// Sends invoices and daily summaries to the tax service and keeps the outcome of the last call
    /// in CodigoError, MensajeError, ExisteNota and archivo.
    /// </summary>
    public class Enviador
    {
        public string CodigoError { get; private set; }
        public string MensajeError { get; private set; }
        public bool ExisteNota { get; private set; }
        public RespuestaArchivo archivo { get; set; }

        /// <summary>
        /// Permite enviar un comprobante de pago a SUNAT.
        /// </summary>
        /// <param name="rutaXML">Ruta donde se almacenará el archivo XML temporal (comprimido).</param>
        /// <param name="rutaCDR">Ruta donde se almacenará el archivo XML CDR temporal (comprimido).</param>
        /// <param name="usuario">Usuario SEE</param>
        /// <param name="clave">Clave SEE</param>
        /// <returns>True si envió y recibe respuesta de SUNAT, caso contrario False.</returns>
        public bool EnviarSUNATDocumento(string rutaXML, string rutaCDR, string usuario, string clave)
        {
            // Comprimimos el archivo XML.
            string archivoComprimido = Compresion.Comprimir(rutaXML, "", true);
            // The zip's file name, not the full path, is sent as the document name, so the
            // compressed file must keep the name the service expects.
            FileInfo fileInfo = new FileInfo(archivoComprimido);
            string fileName = fileInfo.Name;
            byte[] fileContent = File.ReadAllBytes(archivoComprimido);

            // Creamos el cliente del servicio.
            billServiceClient svc = new billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            // This overload passes clave as given, so it must already be plain text, unlike the
            // byte-array overloads, which decrypt it.
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, clave);
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {
                //Ejecutamos el método del Servicio enviándole el archivo.
                svc.Open();
                byte[] contentBytes = svc.sendBill(fileName, fileContent);
                svc.Close();

                // Guardamos el archivo CDR devuelto por la SUNAT.
                FileStream FileStreamCDR = new FileStream(rutaCDR, FileMode.Create);
                // A null response throws here before the null check below, so that check only ever
                // sees an empty array.
                FileStreamCDR.Write(contentBytes, 0, contentBytes.Length);
                FileStreamCDR.Close();

                // Descomprimimos el archivos CDR.
                Compresion.Descomprimir(rutaCDR, "",true);
                // Every "zip" in the path is replaced, not just the extension, so a folder or name
                // containing "zip" yields a wrong path.
                string rutaCDRXML = rutaCDR.Replace("zip", "xml");

                #region Leemos Respuesta SUNAT XML
                if (contentBytes != null && contentBytes.Length != 0)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(rutaCDRXML);

                    CodigoError = doc.GetElementsByTagName("cbc:ResponseCode")[0].InnerText;
                    if (doc.GetElementsByTagName("cbc:Note").Count > 0)
                    {
                        MensajeError = string.Format("{0}|{1}", doc.GetElementsByTagName("cbc:Description")[0].InnerText, doc.GetElementsByTagName("cbc:Note")[0].InnerText);
                        ExisteNota = true;
                    }
                    else
                    {
                        MensajeError = doc.GetElementsByTagName("cbc:Description")[0].InnerText;
                        ExisteNota = false;
                    }

                    doc = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    MensajeError = MensajeError.Replace("'", string.Empty);
                }
                else
                {
                    // "4" marks a reply with no CDR; the method still returns true.
                    CodigoError = "4";
                    MensajeError = "No se obtuvo CDR";
                    ExisteNota = false;                    
                }

                #endregion
                
                return true;
            }
            catch (Exception ex)
            {
                // A fault code such as "soap-env:Client.0306" keeps only the part after the first
                // dot, "0306"; a code with no dot is kept whole. Only exceptions of exactly type
                // FaultException match, not FaultException<T>.
                string codeException = ex.GetType() == typeof(FaultException) ? CodigoFalla((FaultException)ex) : ex.GetType().Name;

                CodigoError = codeException;
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Permite enviar un Resumen a SUNAT. Devuelve un número de ticket.
        /// </summary>
        /// <param name="rutaXML">Ruta donde se almacenará el archivo XML temporal (comprimido).</param>
        /// <param name="rutaCDR">Ruta donde se almacenará el archivo XML CDR temporal (comprimido).</param>
        /// <param name="usuario">Usuario SEE</param>
        /// <param name="clave">Clave SEE</param>
        /// <returns>True si envió y recibe respuesta de SUNAT, caso contrario False.</returns>
        public bool EnviarSUNATResumen(string rutaXML, string rutaCDR, string usuario, string clave)
        {
            // Comprimimos el archivo XML.
            string archivoComprimido = Compresion.Comprimir(rutaXML, "", true);
            FileInfo fileInfo = new FileInfo(archivoComprimido);
            string fileName = fileInfo.Name;
            byte[] fileContent = File.ReadAllBytes(archivoComprimido);
            string ticket = string.Empty;

            // Creamos el cliente del servicio.
            billServiceClient svc = new billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, clave);
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {
                //Ejecutamos el método del Servicio enviándole el archivo.
                svc.Open();
                // The summary is processed asynchronously, so the reply is a ticket, not a CDR; it
                // is returned through MensajeError for a later getStatus query.
                ticket = svc.sendSummary(fileName, fileContent);
                svc.Close();
                MensajeError = ticket;

                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }            
        }

        /// <summary>
        /// Servicio para obtener el CDR resumen de un documento enviado a SUNAT a través del método Send Summary.
        /// </summary>
        /// <param name="ticket">El ticket generado por el método Send Summary.</param>
        /// <param name="rutaCDR">Ruta en la que se almacenará el CDR generado como producto de las validaciones por parte de SUNAT. En formato .zip</param>
        /// <param name="usuario">Usuario SEE</param>
        /// <param name="clave">Clave SEE</param>
        /// <returns>True si obtuvo respuesta de SUNAT, caso contrario False.</returns>
        public bool ObtenerCDRResumenes(string ticket, string rutaCDR, string usuario, string clave)
        {
            statusResponse objRespuesta = new statusResponse();
            billServiceClient svc = new billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, clave);
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {

                svc.Open();
                objRespuesta = svc.getStatus(ticket);
                svc.Close();

                // Only "0" and "99" come with a CDR to save; any other status leaves just
                // CodigoError set.
                if (objRespuesta.statusCode == "0" || objRespuesta.statusCode == "99")
                {
                    // Guardamos el archivo CDR devuelto por la SUNAT.
                    using (FileStream FileStreamCDR = new FileStream(rutaCDR, FileMode.Create))
                    {
                        // Content null at status "0" or "99" throws here, and the method returns
                        // false.
                        FileStreamCDR.Write(objRespuesta.content, 0, objRespuesta.content.Length);
                    }
                    // Descomprimimos el archivos CDR.
                    Compresion.Descomprimir(rutaCDR, "",true);
                    string rutaCDRXML = rutaCDR.Replace("zip", "xml");



                    #region Leemos Respuesta SUNAT XML

                    XmlDocument doc = new XmlDocument();
                    doc.Load(rutaCDRXML);

                    CodigoError = doc.GetElementsByTagName("cbc:ResponseCode")[0].InnerText;
                    if (doc.GetElementsByTagName("cbc:Note").Count > 0)
                    {
                        MensajeError = string.Format("{0}|{1}", doc.GetElementsByTagName("cbc:Description")[0].InnerText, doc.GetElementsByTagName("cbc:Note")[0].InnerText);
                        ExisteNota = true;
                    }
                    else
                    {
                        MensajeError = doc.GetElementsByTagName("cbc:Description")[0].InnerText;
                        ExisteNota = false;
                    }

                    doc = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    #endregion

                }
                else
                {
                    CodigoError = objRespuesta.statusCode;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Single quotes are stripped only from error text here; a successful CDR message
                // keeps them.
                MensajeError = ex.Message.Replace("'", string.Empty);
                return false;
            }

        }
        
        /// <summary>
        /// Permite el envio de un documento a SUNAT
        /// </summary>
        /// <param name="nombreArchivo">nombre del archivo del comprobante</param>
        /// <param name="archivoXML">bytes del archivo del comprobante</param>
        /// <returns></returns>
        public bool EnviarSUNATDocumento(string nombreArchivo,byte[] archivoXML, string usuario, string clave)
        {
            // Comprimimos el archivo XML.
            byte[] archivoComprimido = Compresion.ComprimirZipByte(nombreArchivo.Replace("zip","xml"), archivoXML);
            archivo = new RespuestaArchivo();

            // Creamos el cliente del servicio.
            billServiceClient svc = new billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario,Criptografia.Desencriptar(clave));
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {
                //Ejecutamos el método del Servicio enviándole el archivo.
                svc.Open();
                // The service gets the zip name while the content holds the ".xml" entry, so both
                // names must share the same base.
                byte[] contentBytes = svc.sendBill(nombreArchivo, archivoComprimido);
                svc.Close();

                #region Leemos Respuesta SUNAT XML

                if (contentBytes != null && contentBytes.Length != 0)
                {
                    // The CDR entry is the sent name prefixed with "R-", e.g.
                    // "R-20100066603-01-F001-1.xml" for "20100066603-01-F001-1.zip".
                    byte[] byteResultadoCDR = Compresion.DescomprimirZipByte(contentBytes, string.Format("R-{0}", nombreArchivo.Replace("zip", "xml")));
                    XmlDocument doc = new XmlDocument();
                    doc.Load(new MemoryStream(byteResultadoCDR));

                    CodigoError = doc.GetElementsByTagName("cbc:ResponseCode")[0].InnerText;
                    if (doc.GetElementsByTagName("cbc:Note").Count > 0)
                    {
                        MensajeError = string.Format("{0}|{1}", doc.GetElementsByTagName("cbc:Description")[0].InnerText, doc.GetElementsByTagName("cbc:Note")[0].InnerText);
                        ExisteNota = true;
                    }
                    else
                    {
                        MensajeError = doc.GetElementsByTagName("cbc:Description")[0].InnerText;
                        ExisteNota = false;
                    }

                    doc = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    MensajeError = MensajeError.Replace("'", string.Empty);


                    archivo.CodigoRespuesta = CodigoError;
                    // Ranges: 0 accepted, 100 to 1999 exception, 2000 to 3999 rejected, 4000 and
                    // up accepted with observations, anything else "NO DEFINIDO".
                    if (Convert.ToInt32(archivo.CodigoRespuesta) == 0)
                    {
                        archivo.CodigoAceptacionRechazo = "ACEPTADO";
                    }
                    else
                    {
                        if (Convert.ToInt32(archivo.CodigoRespuesta) >= 100 && Convert.ToInt32(archivo.CodigoRespuesta) <= 1999)
                        {
                            archivo.CodigoAceptacionRechazo = "EXCEPCION";
                        }
                        else
                        {
                            if (Convert.ToInt32(archivo.CodigoRespuesta) >= 2000 && Convert.ToInt32(archivo.CodigoRespuesta) <= 3999)
                            {
                                archivo.CodigoAceptacionRechazo = "RECHAZADO";
                            }
                            else
                            {
                                if (Convert.ToInt32(archivo.CodigoRespuesta) >= 4000)
                                {
                                    archivo.CodigoAceptacionRechazo = "ACEPTADO CON OBSERVACIONES";
                                }
                                else
                                {
                                    archivo.CodigoAceptacionRechazo = "NO DEFINIDO";
                                }
                            }
                        }
                    }


                    archivo.MensajeRespuesta = MensajeError;
                    archivo.NombreArchivo = string.Format("R-{0}", nombreArchivo.Replace("zip", "xml"));
                    archivo.ExtensionArchivo = "xml";
                    archivo.Documento = string.Empty;
                    archivo.Archivo = byteResultadoCDR;

                }
                else
                {
                    CodigoError = "4";
                    MensajeError = "No se obtuvo CDR";
                    ExisteNota = false;

                    // No classification, file name or bytes are set for a missing CDR, so
                    // CodigoAceptacionRechazo keeps its default.
                    archivo.CodigoRespuesta = CodigoError;
                    archivo.MensajeRespuesta = MensajeError;
                    archivo.Documento = string.Empty;
                }

                #endregion

                return true;
            }
            catch (Exception ex)
            {
                // A fault code like "soap-env:Client.2335" yields "2335"; any other exception
                // records its type name.
                string codeException = ex.GetType() == typeof(FaultException) ? CodigoFalla((FaultException)ex) : ex.GetType().Name;
                CodigoError = codeException;
                MensajeError = ex.Message;
                archivo.CodigoRespuesta = CodigoError;
                archivo.CodigoAceptacionRechazo = "EXCEPCION";
                archivo.MensajeRespuesta = MensajeError;
                return false;
            }
        }

       
        private static string CodigoFalla(FaultException fault)
        {
            string[] partes = fault.Code.Name.Split('.');
            return partes.Length > 1 ? partes[1] : fault.Code.Name;
        }

        /// <summary>
        /// Permite Enviar el resumen diario a SUNAT.
        /// </summary>        
        public bool EnviarSUNATResumen(string nombreArchivo, byte[] archivoXML, string usuario, string clave)
        {
            // Comprimimos el archivo XML.
            byte[] archivoComprimido = Compresion.ComprimirZipByte(nombreArchivo.Replace("zip", "xml"), archivoXML);
            string ticket = string.Empty;
            archivo = new RespuestaArchivo();

            // Creamos el cliente del servicio.
            billServiceClient svc = new billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, Criptografia.Desencriptar(clave));
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {
                //Ejecutamos el método del Servicio enviándole el archivo.
                svc.Open();
                // The zip name is sent while its entry is named ".xml", matching
                // EnviarSUNATDocumento.
                ticket = svc.sendSummary(nombreArchivo, archivoComprimido);
                svc.Close();
                MensajeError = ticket;

                // "0" here only means a ticket was issued; acceptance is known after querying the
                // ticket.
                CodigoError = "0";
                archivo.CodigoRespuesta = "0";
                archivo.MensajeRespuesta = ticket;
                archivo.NombreArchivo = string.Empty;
                archivo.ExtensionArchivo = string.Empty;
                // Documento keeps the sent name so the ticket can be linked back to this summary.
                archivo.Documento = nombreArchivo;
                archivo.Archivo = null;

                return true;
            }
            catch (Exception ex)
            {
                // Non-fault exceptions record a hash code instead of the type name, so that code
                // differs per exception instance.
                string codeException = ex.GetType().FullName == "System.ServiceModel.FaultException" ? ((FaultException)ex).Code.Name.Split('.')[1] : ex.GetHashCode().ToString();
                CodigoError = codeException;
                MensajeError = ex.Message;

                archivo.CodigoRespuesta = CodigoError;
                archivo.CodigoAceptacionRechazo = "EXCEPCION";
                archivo.MensajeRespuesta = MensajeError;

                return false;
            }
        }        
    }
}
