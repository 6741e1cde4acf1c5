/*
 * Static helpers shared by the WinForms screens, mostly thin wrappers over
 * bravonorDbConnections.DefaultConnection and the Tipos and Impresoras collections.
 * InformacionCierreCaja and the lookup in EnviarCierreTurno build SQL text with string.Format
 * after passing their arguments through EscaparSql. Two licence checks gate use of the system.
 * VerificacionPagos asks a remote service, and ValidacionActivacionLocal reads an encrypted
 * Configuracion row. Both return true when the system should stop, and both show their warnings
 * through BRAVONORKryptonMessageBox. EnviarCierreTurno combines a database query, a report
 * rendered to PDF and an SMTP mailer, and marks the shift as mailed once sending succeeds.
 */
using BRAVONOR.Control.Winforms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;


using System.Web.Script.Serialization;
using System.Configuration;

namespace BRAVONOR.SyreZa.Winforms.Comun
{
    public static class Funciones
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien. A null input comes back as null, which string.Format then
        /// writes as an empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// obtien los datos de arqueo de caja
        /// </summary>
        /// <param name="IdTurnoCaja">id del turno a consulta</param>
        /// <param name="IdTipoMoneda">id de la moneda</param>
        /// <returns></returns>
        public static DataTable InformacionCierreCaja(string IdTurnoCaja, string IdTipoMoneda)
        {
            // Calls the stored procedure with both ids passed as quoted string literals.
            string sql = string.Format("exec p1_informacion_cierre_caja '{0}','{1}'", EscaparSql(IdTurnoCaja), EscaparSql(IdTipoMoneda));

            try
            {
                return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Se obtiene la informacion de la Impresora para proformas
        /// </summary>
        /// <returns>Impresora</returns>
        public static Impresora ObtenerImpresoraProforma()
        {
            // Returned unfilled when the proforma type is not found, when the connected local has
            // no comprobante of that type, or when no printer matches.
            Impresora impresora = new Impresora();
            //obtener el tipo de proforma
            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo() { Grupo = "TIPO_DOCUMENTO_PROFORMA", Nombre = "PROFORMA" });

            if (tipos.Count > 0)
            {
                if (Variables.localConectado.Comprobantes.Count(c => c.IdTipoComprobante == tipos[0].IdTipo) > 0)
                {
                    Impresoras impresoras = new Impresoras();
                    // If several comprobantes of the local share the proforma type, the printer of
                    // the first one is used.
                    impresoras.Buscar(new FiltroImpresora() { IdImpresora = Variables.localConectado.Comprobantes.First(c => c.IdTipoComprobante == tipos[0].IdTipo).IdImpresora });
                    if (impresoras.Count > 0)
                    {
                        impresora = impresoras[0];
                    }
                }
            }

            return impresora;
        }

        /// <summary>
        /// Se obtiene un elemento de tipo
        /// </summary>
        /// <param name="Grupo">Codigo del Grupo</param>
        /// <param name="Nombre">Nombre del tipo </param>
        /// <returns></returns>
        public static Tipo ObtenerTipo(string Grupo, string Nombre)
        {
            Tipo tipo = new Tipo();

            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo() { Grupo = Grupo, Nombre = Nombre });
            // Takes the first element of the search result, so the Grupo and Nombre pair has to
            // match at least one row.
            tipo = tipos[0];

            return tipo;
        }

        /// <summary>
        /// Se obtienen una lista de elementos de tipo
        /// </summary>
        /// <param name="Grupo">Codigo del Grupo a buscar</param>
        /// <param name="Nombre">Texto a buscar en los nombres de tipo(opcional)</param>
        /// <returns></returns>
        public static Tipos ObtenerTipos(string Grupo, string Nombre = "")
        {
            Tipos tipos = new Tipos();
            // Nombre defaults to an empty string, which reaches the filter unchanged.
            tipos.Buscar(new FiltroTipo() { Grupo = Grupo, Nombre = Nombre });

            return tipos;
        }

        /// <summary>
        /// Asks a remote endpoint about the company's payment status; its base address is decrypted
        /// from the Security app setting. Returns true only when the service answers with an id and
        /// an expiry date earlier than the server's date. An empty answer or a missing id returns
        /// false. Any exception also returns false, after the error is shown to the user.
        /// </summary>
        public static bool VerificacionPagos()
        {
            bool lOk = false;
            string urlAddress = Criptografia.Desencriptar(ConfigurationManager.AppSettings["Security"]);

            DateTime fechaHoy = DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            // Sends the company document and the server date plus five days, formatted as
            // yyyy-MM-dd.
            urlAddress = string.Format("{0}?id={1}&fecha_vencimiento={2}", urlAddress, Variables.empresaConectada.Documento, fechaHoy.AddDays(5).ToString("yyyy-MM-dd"));

            WebClient webClient = new WebClient();

            webClient.UseDefaultCredentials = true;
            try
            {
                string result;

                // Non-breaking-space entities are stripped before the text is parsed as JSON.
                result = webClient.DownloadString(urlAddress).Replace("&nbsp;", string.Empty);

                if (!string.IsNullOrWhiteSpace(result))
                {
                    var js = new JavaScriptSerializer();
                    VerificacionPago verificacion = js.Deserialize<VerificacionPago>(result);

                    if (verificacion.id != null)
                    {
                        // When the expiry has passed, the service message is shown and true is
                        // reported. Otherwise the warning counts the remaining days as the
                        // whole-day difference plus one. For example, with the expiry at midnight
                        // three days ahead and the server clock at 10:00, the gap is 2 days 14
                        // hours, so Days is 2 and the message says 3.
                        if (Convert.ToDateTime(verificacion.fecha_vecimiento) < fechaHoy.Date)
                        {
                            BRAVONORKryptonMessageBox.MensajeAdvertencia(verificacion.mensaje, "");
                            lOk = true;
                        }
                        else
                        {

                            BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("EL SISTEMA NO FUNCIONARA EN {0} DIAS. \n MOTIVO:\n {1}", ((Convert.ToDateTime(verificacion.fecha_vecimiento) - fechaHoy).Days + 1), verificacion.mensaje), "");
                        }
                        return lOk;
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
                return false;
            }

            return lOk;
        }

        /// <summary>
        /// Sends the company document with numberdocument=0 to a remote endpoint. The reply is not
        /// inspected; only a failure reaches the user, as an error box.
        /// </summary>
        public static void RegistrarEmpresa()
        {
            string urlAddress = Criptografia.Desencriptar("VOtGhkn4Z0aOANQAiWEHEwotaWlcdlEk//jRW9mwjIA2CrekNtx6CRnEDeJ2us85Isz8+ij3TJ3s6WYAqvyHUw==");

            urlAddress = string.Format("{0}?id={1}&numberdocument={2}", urlAddress, Variables.empresaConectada.Documento,0);

            WebClient webClient = new WebClient();

            webClient.UseDefaultCredentials = true;
            try
            {
                string result;

                result = webClient.DownloadString(urlAddress).Replace("&nbsp;", string.Empty);
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }
        /// <summary>
        /// Reads the Valor of the EMPRESA configuration row, decrypts it and splits it on '-',
        /// taking the second piece as the expiry date. Returns true once the server date reaches
        /// that date; during the last days before it, the method only warns.
        /// </summary>
        public static bool ValidacionActivacionLocal(string rucEmpresa)
        {
            bool lOK = false;

            string sql = "SELECT Valor FROM Configuracion WHERE Codigo='EMPRESA'";

            DataTable dataTable = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

            string keyEmpresa = Criptografia.Desencriptar(dataTable.Rows[0]["Valor"].ToString()).Split('-')[0];
            DateTime fechaVencimiento = Convert.ToDateTime(Criptografia.Desencriptar(dataTable.Rows[0]["Valor"].ToString()).Split('-')[1]);
            DateTime fechaServer = DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            if (fechaServer.Date >= fechaVencimiento)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("VENCIO EL TIEMPO DE ACTIVACIÓN DEL SISTEMA.\nPARA VOLVER A A ACTIVARLO COMUNICARSE AL 555 000 111", "");
                lOK = true;
            }
            else
            {
                // Days truncates the gap. With the expiry 3 days and 6 hours away, Days is 3 and
                // the warning shows 4 days. Any gap of up to 5 whole days triggers the warning.
                if ((fechaVencimiento - fechaServer).Days <= 5)
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("EL SISTEMA NO FUNCIONARA EN {0} DIAS.\nCOMUNICARSE AL 555 000 111.", (fechaVencimiento - fechaServer).Days + 1), "");
                }
            }

            return lOK;
        }

        /// <summary>
        /// Splits the text into consecutive pieces of tamanoCadena characters, with the last piece
        /// holding the remainder. For "abcdefghij" and 4, cont is 2, giving "abcd", "efgh" and then
        /// "ij". When the length is an exact multiple, the final piece is an empty string. A size
        /// of 0 throws DivideByZeroException.
        /// </summary>
        public static List<string> DividirCadena(string texto, int tamanoCadena)
        {
            List<string> textos = new List<string>();

            int cont = texto.Length / tamanoCadena;

            for (int i = 0; i < cont; i++)
            {
                textos.Add(texto.Substring(tamanoCadena * i, tamanoCadena));
            }

            textos.Add(texto.Substring(tamanoCadena * cont));

            return textos;

        }

        /// <summary>
        /// Extension method that converts an XmlDocument to an XDocument through an XmlNodeReader.
        /// MoveToContent first positions the reader on the root element so that XDocument.Load
        /// starts there. The reader is disposed once loading ends.
        /// </summary>
        public static XDocument fwToXDocument(this XmlDocument xmlDocument)
        {
            using (XmlNodeReader nodeReader = new XmlNodeReader(xmlDocument))
            {
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }

        /// <summary>
        /// Looks up open forms by their Name. The first match gets focus and true is returned, so a
        /// caller can bring the existing window forward instead of creating another one.
        /// </summary>
        public static bool ExisteFormulario (string nombreFormulario)
        {
            FormCollection formularios = Application.OpenForms;

            foreach (Form item in formularios)
            {
                if (item.Name == nombreFormulario)
                {
                    item.Focus();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mails the closing report of one shift. The query returns the shift only when it is
        /// CERRADO and CorreoEnviado is 'N', so nothing is sent for a shift that is still open or
        /// already mailed.
        /// </summary>
        public static void EnviarCierreTurno(string IdTurnoCaja)
        {
            string sql = string.Format("SELECT IdTurnoCaja,Empresa,Local,FechaApertura,FechaCierre,TotalSoles,(SELECT Valor FROM Configuracion C WHERE C.IdConfiguracion='0008' AND C.IdEmpresa=V.IdEmpresa) CorreoReceptor FROM v1_lista_cajas V WHERE Estado='CERRADO' AND CorreoEnviado='N' AND IdTurnoCaja='{0}'", EscaparSql(IdTurnoCaja));

            DataTable datos = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

            if (datos.Rows.Count > 0){
                foreach (DataRow dato in datos.Rows){

                    string subject = string.Format("{0} - Cierre de Turno Local: {1} Fecha Cierre {2}", dato["Empresa"].ToString(), dato["Local"].ToString(), dato["FechaCierre"].ToString());
                    string body = string.Format("El presente correo es para informar que se cerro el turno en el local {0}, los datos son los siguientes: <br/>Fecha Apertura: {1} <br/>Fecha Cierre: {2} <br/>Monto Cierre: {3} <br/>Ademas se envia adjunto el reporte de cierre de turno, con la informacion detallada de los articulos vendidos,cobros realizados, gastos realizados y comprobantes emitidos.<br/><br/><br/>Este correo fue enviado de forma automatica por el sistema.", dato["Local"].ToString(),dato["FechaApertura"].ToString(),dato["FechaCierre"].ToString(),dato["TotalSoles"].ToString());

                    ReporteFramework rep = new ReporteFramework();

                    // The shift report is rendered to PDF bytes, which are attached through a
                    // MemoryStream.
                    byte[] bytes = rep.ReporteCierreTurno(dato["IdTurnoCaja"].ToString()).Render("PDF");

                    // SMTP settings come from the connected company. The stored password is
                    // decrypted, and SSL is on only when SSLCorreo is "S".
                    BRAVONOR.Utility.Correo mailer = new Utility.Correo(Variables.empresaConectada.SMTPCorreoEnvio,
                    System.Convert.ToInt32(Variables.empresaConectada.PuertoCorreoEnvio),
                    Variables.empresaConectada.CorreoElectronicoEnvio,
                    Criptografia.Desencriptar(Variables.empresaConectada.ClaveCorreoElectronicoEnvio),
                    false, Variables.empresaConectada.SSLCorreo == "S", Variables.empresaConectada.RazonSocial);

                    // The stored recipient list uses ';' between addresses and is turned into a
                    // comma-separated list for the mailer.
                    string receptor = dato["CorreoReceptor"].ToString().Replace(";",",");

                    List<Attachment> attach = new List<Attachment>();
                    attach.Add(new Attachment(new MemoryStream(bytes), string.Format("Cierre_de_Turno_{0}.pdf", dato["IdTurnoCaja"].ToString())));

                    if (mailer.EnviarCorreo(receptor, subject, body, true, attach, "", ""))
                    {
                        Logger.Info("Funciones.EnviarCierreTurno", string.Format("Se envio Cierre de turno {0} a los correos", dato["IdTurnoCaja"].ToString(),receptor));
                        // The flag is set only after a successful send, so a failed send leaves
                        // the shift eligible for another attempt.
                        sql = string.Format("UPDATE TurnoCaja SET CorreoEnviado='S' WHERE IdTurnoCaja='{0}'", dato["IdTurnoCaja"].ToString());

                        bravonorDbConnections.DefaultConnection.EjecutarConsulta(sql);
                    }

                }
            }
        }
    }

}
