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
            // Both placeholders are {0}, so one day before fecha (e.g. 15/03/2024 gives
            // 14/03/2024) serves as start and end; the extra argument is ignored.
            string Direccion = string.Format("http://www.sbs.gob.pe/app/stats/tipo_cambio_moneda_excel.asp?fecha1={0}&fecha2={0}&moneda=02", fecha.AddDays(-1).ToString("dd/MM/yyyy"), fecha.AddDays(-1).ToString("dd/MM/yyyy"));
            WebClient request = new WebClient();
            // Non-breaking space entities are stripped from the downloaded sheet; network failures
            // throw from DownloadString.
            string Cotizacion = request.DownloadString(Direccion).Replace("&nbsp;", string.Empty);
          
        }
    }
}
