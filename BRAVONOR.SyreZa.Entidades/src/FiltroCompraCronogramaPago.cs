/*
 * Holds values for one purchase payment-schedule entry.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroCompraCronogramaPago
    {
        public string IdCompra { get; set; }
        /// <summary>
        /// NumeroCuota is an int, so it reads as 0 when not set.
        /// </summary>
        public int NumeroCuota { get; set; }
        public string IdEmpresa { get; set; }
        public DateTime FechaPagoInicio { get; set; }
        public DateTime FechaPagoFin { get; set; }
        public string IdTipoEstadoPago { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
