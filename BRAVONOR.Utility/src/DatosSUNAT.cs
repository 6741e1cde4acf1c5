/*
 * Looks up a RUC through an HTTP endpoint whose URL template comes from the RutaConsultaRUC app
 * setting, and maps the JSON reply onto RUCSunat. An empty or whitespace reply returns a RUCSunat
 * with every field null; download and parse errors are rethrown.
 */
using System;
using System.Configuration;
using System.Net;
using System.Web.Script.Serialization;

namespace BRAVONOR.Utility
{
    public class DatosSUNAT
    {
        public RUCSunat ObtenerDatosPorRUC(string ruc)
        {
            var respuesta = new RUCSunat();

            WebClient mWebClient = new WebClient();

            try
            {
                // The setting must contain a {0} placeholder for the RUC; a missing setting makes
                // Format throw.
                var mUrl = string.Format(string.Format(ConfigurationManager.AppSettings["RutaConsultaRUC"], ruc));

                mWebClient.UseDefaultCredentials = true;

                // Non-breaking space entities are stripped from the reply before parsing.
                var htmlText = mWebClient.DownloadString(mUrl).Replace("&nbsp;", string.Empty);

                if(!string.IsNullOrWhiteSpace(htmlText))
                {
                    respuesta = new JavaScriptSerializer().Deserialize<RUCSunat>(htmlText);
                }

                return respuesta;
            }
            catch (Exception ex)
            {                
                throw ex;
            }
        }
    }

    /// <summary>
    /// Fields are filled by JavaScriptSerializer, which matches JSON keys to these property names.
    /// </summary>
    public class RUCSunat
    {
        public string ruc { get; set; }

        public string nombre { get; set; }

        public string estado { get; set; }

        public string condicion { get; set; }

        public string ubigeo { get; set; }

        public string tip_via { get; set; }

        public string nom_via { get; set; }

        public string cod_zona { get; set; }

        public string nom_zona { get; set; }

        public string numero { get; set; }

        public string interior { get; set; }

        public string lote { get; set; }

        public string departamento { get; set; }

        public string manzana { get; set; }

        public string kilometro { get; set; }

        public string nose { get; set; }

    }
}
