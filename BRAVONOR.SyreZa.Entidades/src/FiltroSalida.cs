/*
 * Holds values for a stock exit document, linked to a sale through IdVenta, with no behavior.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroSalida
    {
        public string IdSalida { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string IdTipoComprobante { get; set; }
        public string Serie { get; set; }
        public string Correlativo { get; set; }
        public string IdPersona { get; set; }
        public string IdTipoOperacionSunat { get; set; }
        public string IdVenta { get; set; }
        public string IdUsuario { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are the only non-string members and default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
    }
}
