/*
 * Sends email through an SmtpClient built once per instance for a given host and port, keeping the
 * sender address and display name for every message. One constructor leaves the client without
 * credentials; the other signs in with the sender address as user name and can first decrypt the
 * password with Criptografia.Desencriptar. The EnviarCorreo overloads differ in whether recipients
 * and attachments arrive as lists or as separated strings. Each logs the send or failure through
 * Logger, tagged with the class name from ToString; the first two report failure as false, the
 * third logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;


namespace BRAVONOR.Utility
{
    public class Correo
    {
        SmtpClient ClienteCorreo;
        MailMessage CorreoElectronico;
        string CorreoRemitente;
        string NombreRemitente;
        public Correo(string Dominio, int Puerto, string CorreoRemitente, string NombreRemitente = "")
        {
            ClienteCorreo = new SmtpClient(Dominio, Puerto);
            this.CorreoRemitente = CorreoRemitente;
            this.NombreRemitente = NombreRemitente;
        }

        public Correo(string Dominio, int Puerto, string CorreoRemitente, string Contrasenia, bool ContraseniaEncriptada = false, bool EsSSL = false, string NombreRemitente = "")
        {
            ClienteCorreo = new SmtpClient(Dominio, Puerto);
            // An encrypted password must come from Criptografia.Encriptar with its default key,
            // because Desencriptar here uses that key.
            if (ContraseniaEncriptada)
            {
                ClienteCorreo.Credentials = new NetworkCredential(CorreoRemitente, Criptografia.Desencriptar(Contrasenia));
            }
            else
            {
                ClienteCorreo.Credentials = new NetworkCredential(CorreoRemitente, Contrasenia);
            }            
            ClienteCorreo.EnableSsl = EsSSL;
            this.CorreoRemitente = CorreoRemitente;
            this.NombreRemitente = NombreRemitente;
        }

        /// <summary>
        /// Returns false without contacting the server when there are no recipients, the subject is
        /// blank or whitespace, or the body is empty; Destinos and Asunto must not be null, since
        /// Count and Trim are called on them.
        /// </summary>
        public bool EnviarCorreo(List<string> Destinos, string Asunto, string Mensaje, bool EsHtml = true, List<string> Archivos = null, List<string> DestinosCC = null, List<string> DestinosCCO = null)
        {
            var mDestinos = string.Empty;
            if (Destinos.Count == 0 || Asunto.Trim() == string.Empty || Mensaje == string.Empty)
            {
                return false;
            }
            else
            {
                // A new message is built on every call, replacing the one held in the field.
                CorreoElectronico = new MailMessage();
                CorreoElectronico.From = new MailAddress(CorreoRemitente, NombreRemitente, Encoding.UTF8);
                CorreoElectronico.Subject = Asunto;
                CorreoElectronico.IsBodyHtml = EsHtml;
                CorreoElectronico.Body = Mensaje;
                // Address and attachment errors are thrown here, before the try block, so they are
                // neither logged nor turned into false.
                foreach (var mDestinatario in Destinos)
                {
                    CorreoElectronico.To.Add(mDestinatario);
                    // mDestinos only feeds the log line; recipients are joined with commas,
                    // leaving a trailing comma.
                    mDestinos = mDestinos + mDestinatario + ",";
                }

                if (DestinosCC != null)
                {
                    foreach (var mDestinatario in DestinosCC)
                        CorreoElectronico.CC.Add(mDestinatario);
                }

                if (DestinosCCO != null)
                {
                    foreach (var mDestinatario in DestinosCCO)
                        CorreoElectronico.Bcc.Add(mDestinatario);
                }

                if (Archivos != null)
                {
                    if (Archivos.Count > 0)
                    {
                        foreach (var mArchivo in Archivos)
                        {
                            CorreoElectronico.Attachments.Add(new System.Net.Mail.Attachment(mArchivo));
                        }
                    }
                }

                // Send and the success log sit inside the try, so a server or network failure is
                // logged and reported as false.
                try
                {
                    ClienteCorreo.Send(CorreoElectronico);
                    Logger.Info(ToString(), string.Format("Se envio correo a {0}, con asunto {1}", mDestinos, Asunto));
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ToString(), ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Takes the To list as one string; semicolons become commas because
        /// MailAddressCollection.Add parses a comma-separated list, so "a;b" is added as two
        /// recipients.
        /// </summary>
        public bool EnviarCorreo(string Destinos, string Asunto, string Mensaje, bool EsHtml = true, List<System.Net.Mail.Attachment> Archivos = null, List<string> DestinosCC = null, List<string> DestinosCCO = null)
        {
            var mDestinos = string.Empty;
            if (string.IsNullOrWhiteSpace(Destinos) || Asunto.Trim() == string.Empty || Mensaje == string.Empty)
            {
                return false;
            }
            else
            {
                CorreoElectronico = new MailMessage();
                CorreoElectronico.From = new MailAddress(CorreoRemitente, NombreRemitente, Encoding.UTF8);
                CorreoElectronico.Subject = Asunto;
                CorreoElectronico.IsBodyHtml = EsHtml;
                CorreoElectronico.Body = Mensaje;
                CorreoElectronico.To.Add(Destinos.Replace(";",","));

                if (DestinosCC != null)
                {
                    foreach (var mDestinatario in DestinosCC)
                        CorreoElectronico.CC.Add(mDestinatario);
                }

                if (DestinosCCO != null)
                {
                    foreach (var mDestinatario in DestinosCCO)
                        CorreoElectronico.Bcc.Add(mDestinatario);
                }

                // The caller's Attachment objects are added to the message as they are.
                if (Archivos != null)
                {
                    if (Archivos.Count > 0)
                    {
                        foreach (var mArchivo in Archivos)
                        {
                            CorreoElectronico.Attachments.Add(mArchivo);
                        }
                    }
                }

                try
                {
                    ClienteCorreo.Send(CorreoElectronico);
                    Logger.Info(ToString(), string.Format("Se envio correo a {0}, con asunto {1}", Destinos, Asunto));
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ToString(), ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Works like the previous overload, but CC and BCC are separated strings that are skipped
        /// when blank, and a send failure is logged and rethrown instead of returning false.
        /// </summary>
        public bool EnviarCorreo(string Destinos, string Asunto, string Mensaje, bool EsHtml = true, List<System.Net.Mail.Attachment> Archivos = null, string DestinosCC = "", string DestinosCCO = "")
        {
            var mDestinos = string.Empty;
            if (string.IsNullOrWhiteSpace(Destinos) || Asunto.Trim() == string.Empty || Mensaje == string.Empty)
            {
                return false;
            }
            else
            {
                CorreoElectronico = new MailMessage();
                CorreoElectronico.From = new MailAddress(CorreoRemitente, NombreRemitente, Encoding.UTF8);
                CorreoElectronico.Subject = Asunto;
                CorreoElectronico.IsBodyHtml = EsHtml;
                CorreoElectronico.Body = Mensaje;
                CorreoElectronico.To.Add(Destinos.Replace(";", ","));

                if (!string.IsNullOrWhiteSpace(DestinosCC))
                {
                    CorreoElectronico.CC.Add(DestinosCC.Replace(";", ","));
                }

                if (!string.IsNullOrWhiteSpace(DestinosCCO))
                {
                    CorreoElectronico.Bcc.Add(DestinosCCO.Replace(";", ","));
                }

                if (Archivos != null)
                {
                    if (Archivos.Count > 0)
                    {
                        foreach (var mArchivo in Archivos)
                        {
                            CorreoElectronico.Attachments.Add(mArchivo);
                        }
                    }
                }

                try
                {
                    ClienteCorreo.Send(CorreoElectronico);
                    Logger.Info(ToString(), string.Format("Se envio correo a {0}, con asunto {1}", Destinos, Asunto));
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ToString(), ex);
                    throw ex;
                }
            }
        }
    }
}
