/*
 * Holds purchase values with no behavior.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroCompra
    {
        public string IdCompra { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string IdTipoComprobante { get; set; }
        public string Serie { get; set; }
        public string Correlativo { get; set; }
        /// <summary>
        /// Dates come in two start and end pairs, FechaInicio/FechaFin and
        /// FechaVencimientoInicio/FechaVencimientoFin. Each defaults to DateTime.MinValue, and
        /// nothing here checks that a start precedes its end.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string IdPersonaProveedor { get; set; }
        public string IdTipoMoneda { get; set; }
        public string IdTipoFormaPago { get; set; }
        public string IdTipoPeriodoCredito { get; set; }
        public DateTime FechaVencimientoInicio { get; set; }
        public DateTime FechaVencimientoFin { get; set; }
        public string IdTipoEstadoPago { get; set; }        
    }
}
