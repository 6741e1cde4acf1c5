/*
 * Fills a day's exchange rate by downloading an SBS sheet for the previous day and reading
 * table-cell text.
 */
using System;
using System.Net;
using System.Web;

namespace BRAVONOR.Utility {
    public class TipoCambio
    {
        public DateTime Fecha { get; set; }
        public decimal ValorCompra { get; set; }
        public decimal ValorVenta { get; set; }
        
        public void ObtenerSBS(DateTime fecha)
        {
            // Both range bounds are fecha minus one day in dd/MM/yyyy form, so the query covers a
            // single day.
            string Direccion = string.Format("http://www.sbs.gob.pe/app/stats/tipo_cambio_moneda_excel.asp?fecha1={0}&fecha2={0}&moneda=02", fecha.AddDays(-1).ToString("dd/MM/yyyy"), fecha.AddDays(-1).ToString("dd/MM/yyyy"));
            WebClient request = new WebClient();
            string Cotizacion = request.DownloadString(Direccion).Replace("&nbsp;", string.Empty);
            // As Utilidades.ObtenerTipoCambioSBS reads the sheet: cells 6 and 7 are purchase and sale.
            var celdas = System.Text.RegularExpressions.Regex.Matches(Cotizacion, "<td[^>]*>([^<]*)</td>");
            // Fewer than eight cells leaves all three properties unchanged; Fecha stores the
            // requested date, not the queried day.
            if (celdas.Count > 7) { Fecha = fecha; ValorCompra = Convert.ToDecimal(celdas[6].Groups[1].Value); ValorVenta = Convert.ToDecimal(celdas[7].Groups[1].Value); }
        }
    }
}
