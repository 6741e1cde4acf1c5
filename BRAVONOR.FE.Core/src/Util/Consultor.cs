/*
 * Asks the SUNAT billing web service for the result of an earlier submission, either by summary
 * ticket or by receipt identifiers, and turns the zipped CDR it returns into a RespuestaArchivo.
 * Each method builds a new client with a PasswordDigestBehavior, sets process-wide
 * ServicePointManager options, then opens the channel, makes one call and closes it. The CDR is
 * unzipped in memory and parsed as XML for ResponseCode, Description and Note. The parsed values
 * are copied into the instance properties and into archivo, which every call replaces, so callers
 * read the results from the instance after the call returns.
 */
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
    /// Results live in instance properties, so overlapping calls on one instance would overwrite
    /// each other's outcome.
    /// </summary>
    public class Consultor
    {
        /// <summary>
        /// Holds the CDR ResponseCode, or the raw statusCode when no CDR is read, as text; the
        /// catch blocks leave it unchanged.
        /// </summary>
        public string CodigoError { get; private set; }
        /// <summary>
        /// Holds the Description, or "Description|Note" when a Note exists, with apostrophes
        /// removed; on failure it holds the exception message instead.
        /// </summary>
        public string MensajeError { get; private set; }
        public bool ExisteNota { get; private set; }
        /// <summary>
        /// Replaced with a new RespuestaArchivo at the start of each call, so a reference kept from
        /// an earlier call is not updated.
        /// </summary>
        public RespuestaArchivo archivo { get; set; }

        /// <summary>
        /// Servicio para obtener el CDR resumen de un documento enviado a SUNAT a través del método Send Summary.
        /// </summary>
        /// <param name="ticket">El ticket generado por el método Send Summary.</param>
        /// <param name="usuario">Usuario SEE</param>
        /// <param name="clave">Clave SEE</param>
        /// <returns>True si obtuvo respuesta de SUNAT, caso contrario False.</returns>
        public bool ObtenerCDRResumen(string ticket, string usuario, string clave, string nombreArchivo)
        {
            archivo = new RespuestaArchivo();
            statusResponse objRespuesta = new statusResponse();
            billServiceClient svc = new billServiceClient();
            // These ServicePointManager settings are static, so they affect every HTTP connection
            // in the process, not only this client.
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            // The password goes through Criptografia.Desencriptar before it is placed in the
            // WS-Security digest header.
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, Criptografia.Desencriptar(clave));
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {

                svc.Open();
                objRespuesta = svc.getStatus(ticket);
                svc.Close();

                // Only statusCode "0" or "99" leads to reading the returned content; any other
                // code goes to the else branch with no CDR.
                if (objRespuesta.statusCode == "0" || objRespuesta.statusCode == "99")
                {
                    byte[] archivoResultado = objRespuesta.content;
                    // With "0" or "99" but empty content, archivo keeps its defaults, the
                    // properties keep the previous call's values, and the method still returns
                    // true.
                    if (archivoResultado != null && archivoResultado.Length != 0)
                    {
                        // Asks for the zip entry named nombreArchivo plus ".xml", so nombreArchivo
                        // must be given without an extension.
                        byte[] byteResultadoCDR = Compresion.DescomprimirZipByte(archivoResultado, string.Format("{0}.xml", nombreArchivo));

                        #region Leemos Respuesta SUNAT XML

                        XmlDocument doc = new XmlDocument();
                        doc.Load(new MemoryStream(byteResultadoCDR));

                        // GetElementsByTagName matches the qualified name, so the XML must use the
                        // literal "cbc" prefix; a missing element gives a null node, the InnerText
                        // access throws, and the catch returns false.
                        CodigoError = doc.GetElementsByTagName("cbc:ResponseCode")[0].InnerText;
                        if (doc.GetElementsByTagName("cbc:Note").Count > 0)
                        {
                            // Only the first Note is kept, even if the CDR carries several.
                            MensajeError = string.Format("{0}|{1}", doc.GetElementsByTagName("cbc:Description")[0].InnerText, doc.GetElementsByTagName("cbc:Note")[0].InnerText);
                            ExisteNota = true;
                        }
                        else
                        {
                            MensajeError = doc.GetElementsByTagName("cbc:Description")[0].InnerText;
                            ExisteNota = false;
                        }

                        doc = null;
                        // Forces a full collection and blocks until pending finalizers finish
                        // before the method continues.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        MensajeError = MensajeError.Replace("'", string.Empty);

                        #endregion


                        archivo.CodigoRespuesta = CodigoError;
                        // Codes are compared as integers: "0" gives ACEPTADO, "150" EXCEPCION,
                        // "2335" RECHAZADO, "4032" ACEPTADO CON OBSERVACIONES, and 1–99 or
                        // negatives NO DEFINIDO; non-numeric text makes Convert.ToInt32 throw, so
                        // the method returns false.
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
                        archivo.NombreArchivo = nombreArchivo ;
                        archivo.ExtensionArchivo = "xml";
                        archivo.Documento = string.Empty;
                        // Stores the unzipped XML bytes, not the zip that the service returned.
                        archivo.Archivo = byteResultadoCDR;
                    }
                }
                else
                {
                    CodigoError = objRespuesta.statusCode;
                    // MensajeError is not read from the response here, so it and ExisteNota are
                    // cleared for this call.
                    MensajeError = string.Empty;
                    ExisteNota = false;

                    archivo.CodigoRespuesta = CodigoError;
                    // The same integer ranges apply to the raw statusCode, so a code such as "98"
                    // ends as NO DEFINIDO.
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
                    archivo.NombreArchivo = nombreArchivo;
                    archivo.ExtensionArchivo = "xml";
                    archivo.Documento = string.Empty;
                    // No CDR exists on this path, so Archivo is null.
                    archivo.Archivo = null;
                }

             
                // True only means a reply was received and processed; a rejection still returns
                // true, so callers must inspect CodigoAceptacionRechazo or CodigoError.
                return true;

            }
            catch (Exception ex)
            {
                // Only the message is updated here; archivo may already hold values written before
                // the exception.
                MensajeError = ex.Message.Replace("'", string.Empty);
                return false;
            }

        }

        #region Metodos Getstatus


        /// <summary>
        /// Servicio para obtener el CDR resumen del comprobante de pago validado por la SUNAT.
        /// </summary>
        /// <param name="rucEmisor">RUC del Emisor.</param>
        /// <param name="tipoComprobante">Tipo de comprobante de pago (01-Factura).</param>
        /// <param name="serieComprobante">Serie del comprobante de pago.</param>
        /// <param name="numeroComprobante">Número del comprobante de pago.</param>
        /// <returns>True si obtuvo respuesta de SUNAT, caso contrario False.</returns>
        public bool ObtenerCDRComprobante(string rucEmisor, string tipoComprobante, string serieComprobante, int numeroComprobante, string usuario, string clave)
        {
            archivo = new RespuestaArchivo();
            // Uses the wsSunatCDRs proxy rather than the wsSunat one used for ticket queries.
            wsSunatCDRs.statusResponse objRespuesta = new wsSunatCDRs.statusResponse();
            wsSunatCDRs.billServiceClient svc = new wsSunatCDRs.billServiceClient();
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            // numeroComprobante is formatted as a plain integer, so series "F001", type "01" and
            // number 5 give "R-<ruc>-01-F001-5" with no zero padding.
            string nombreArchivo = string.Format("R-{0}-{1}-{2}-{3}", rucEmisor, tipoComprobante, serieComprobante, numeroComprobante);
            PasswordDigestBehavior behavior1 = new PasswordDigestBehavior(usuario, Criptografia.Desencriptar(clave));
            svc.Endpoint.Behaviors.Add(behavior1);

            try
            {
                svc.Open();
                // Unlike the ticket query, statusCode is not checked here; only whether content
                // came back decides what happens next.
                objRespuesta = svc.getStatusCdr(rucEmisor, tipoComprobante, serieComprobante, numeroComprobante);
                svc.Close();

                byte[] archivoResultado = objRespuesta.content;
                // When no content is returned, archivo keeps its defaults, the properties keep
                // earlier values, and the method still returns true.
                if (archivoResultado != null && archivoResultado.Length != 0)
                {
                    byte[] byteResultadoCDR = Compresion.DescomprimirZipByte(archivoResultado, string.Format("{0}.xml", nombreArchivo));

                    #region Leemos Respuesta SUNAT XML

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

                    #endregion

                    // CodigoAceptacionRechazo is not set on this path, so it keeps the default
                    // from the new RespuestaArchivo.
                    archivo.CodigoRespuesta = CodigoError;
                    archivo.MensajeRespuesta = MensajeError;
                    archivo.NombreArchivo = nombreArchivo;
                    archivo.ExtensionArchivo = "xml";
                    
                    archivo.Documento = string.Empty;
                    // Archivo gets the unzipped CDR bytes; NombreArchivo carries no extension, and
                    // the extension is kept separately in ExtensionArchivo.
                    archivo.Archivo = byteResultadoCDR;
                }


                return true;
            }
            catch (Exception ex)
            {
                // The same message cleanup as the ticket query; CodigoError and archivo are not
                // touched on failure.
                MensajeError = ex.Message.Replace("'", string.Empty);
                return false;
            }

        }

        #endregion
    }
}
