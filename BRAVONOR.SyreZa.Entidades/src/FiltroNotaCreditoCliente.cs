/*
 * Holds values for customer credit notes with no behavior.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroNotaCreditoCliente
    {
        public string IdNotaCreditoCliente { get; set; }
        public string Periodo { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string IdTurnoCaja { get; set; }
        public string IdTipoComprobante { get; set; }
        public string Serie { get; set; }
        public string Correlativo { get; set; }
        /// <summary>
        /// Two independent date pairs exist, FechaInicio/FechaFin and
        /// FechaRegistroInicio/FechaRegistroFin, each defaulting to DateTime.MinValue when not set.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaRegistroInicio { get; set; }
        public DateTime FechaRegistroFin { get; set; }
        public string IdPersonaCliente { get; set; }
        public string IdTipoNotaCredito { get; set; }
        public string IdTipoEstadoCanje { get; set; }
        public string IdTipoMoneda { get; set; }
    }
}
