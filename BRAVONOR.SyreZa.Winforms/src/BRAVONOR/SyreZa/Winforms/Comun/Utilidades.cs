/*
 * Fetches an exchange rate from the SBS website and returns it as a TipoCambio. Both methods
 * follow the same path: download the page with a synchronous HttpWebRequest, parse it with
 * HtmlAgilityPack, check that the page has more than one table row, then read buy and sell values
 * from table cells, returning null when the row check fails. ObtenerTipoCambioSBS queries a dated
 * range and lets network errors propagate. ObtenerTipoCambioActualSBS reads the current-rate page
 * and turns a WebException into an error message box plus a null result.
 */
using System;
using System.Linq;
using System.Net;
using BRAVONOR.SyreZa.Entidades.Entidad;
using HtmlAgilityPack;
using System.IO;
namespace BRAVONOR.SyreZa.Winforms.Comun
{
    public class Utilidades 
    {
        /// <summary>
        /// La documentacion de la resolucion de superitendencia N°458-2015 indica que el tipo de cambio que se debe presentar en la comunicacion a sunat 
        /// corresponde al del dia hábil anterior a la fecha en la que se genera el documento electrónico. 
        /// Para ello la págna de la sbs realiza un formulario donde se debe indicar la fecha 1 (indica el rango desde) y la fecha 2 (indica el rango hasta).
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public TipoCambio ObtenerTipoCambioSBS(DateTime fecha)
        {
            TipoCambio tc = new TipoCambio();
            // The day before fecha, formatted dd/MM/yyyy, fills {0}, which is used for both fecha1
            // and fecha2, so the query spans a single day.
            string url = string.Format(@"http://www.sbs.gob.pe/app/stats/tipo_cambio_moneda_excel.asp?fecha1={0}&fecha2={0}&moneda=02",fecha.AddDays(-1).ToString("dd/MM/yyyy"),fecha.AddDays(-1).ToString("dd/MM/yyyy"));
            string html = string.Empty;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Lets the server send a gzip-compressed body, which is inflated before the reader
            // sees it.
            request.AutomaticDecompression = DecompressionMethods.GZip;

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {
               html = reader.ReadToEnd();
            }

            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);


            // More than one tr is taken to mean that a data row exists beyond the header;
            // otherwise the method returns null.
            if (doc.DocumentNode.SelectNodes("//tr").Count() >1)
            {
                // Fecha is set to the requested date, not to the previous day that was actually
                // queried.
                tc.Fecha = fecha;
                // Cells are picked by position in the whole document (the 7th and 8th td), so any
                // change in the page layout shifts them; Convert.ToDecimal parses with the current
                // culture.
                tc.ValorCompra=Convert.ToDecimal(doc.DocumentNode.SelectNodes("//td")[6].InnerText);
                tc.ValorVenta = Convert.ToDecimal(doc.DocumentNode.SelectNodes("//td")[7].InnerText);
            
                return tc;
            }
            else
            {
                return null;
            
            }

        }

        public TipoCambio ObtenerTipoCambioActualSBS()
        {
            TipoCambio tc = new TipoCambio();
            string html = string.Empty;
            string urlAddress = "http://www.sbs.gob.pe/app/pp/SISTIP_PORTAL/Paginas/Publicacion/TipoCambioPromedio.aspx";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlAddress);
          

            try
            {
                
                request.AutomaticDecompression = DecompressionMethods.GZip;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    html = reader.ReadToEnd();
                }

                HtmlDocument doc = new HtmlDocument();
                doc.LoadHtml(html);


                if (doc.DocumentNode.SelectNodes("//tr").Count() > 1)
                {
                    // The date comes from the value attribute of the date input element and is
                    // parsed with the current culture; an empty value makes Convert.ToDateTime
                    // throw a FormatException, which reaches the general catch.
                    tc.Fecha = Convert.ToDateTime(doc.GetElementbyId("ctl00_cphContent_rdpDate_dateInput").GetAttributeValue("value", ""));
                    // Buy and sell are the first and second td carrying class APLI_fila2, in
                    // document order.
                    tc.ValorCompra = Convert.ToDecimal(doc.DocumentNode.SelectNodes("//td").Where(n => n.HasClass("APLI_fila2")).ToList()[0].InnerText);
                    tc.ValorVenta = Convert.ToDecimal(doc.DocumentNode.SelectNodes("//td").Where(n => n.HasClass("APLI_fila2")).ToList()[1].InnerText);

                    return tc;
                }
                else
                {
                    return null;

                }

            }
            catch (WebException wex)
            {
                BRAVONOR.Control.Winforms.Controles.bravonorMessageBox.MensajeError(wex, "", "");
                return null;

            }
            catch (Exception ex)
            {
                // Any other failure, such as a parse error, is rethrown to the caller.
                throw ex;
            }

            

        }
      
    }
}
