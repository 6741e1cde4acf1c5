/*
 * Holds transfer values between an exit and an entry warehouse, with no behavior.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroTraslado
    {
        public string IdTraslado { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocalSalida { get; set; }
        public string IdAlmacenSalida { get; set; }
        public string IdLocalEntrada { get; set; }
        public string IdAlmacenEntrada { get; set; }
        /// <summary>
        /// The exit and entry dates each have their own start and end pair, all four defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaSalidaInicio { get; set; }
        public DateTime FechaSalidaFin { get; set; }
        public DateTime FechaEntradaInicio { get; set; }
        public DateTime FechaEntradaFin { get; set; }
        public string IdTipoComprobante { get; set; }
        public string Serie { get; set; }
        public string Correlativo { get; set; }
        public string IdUsuarioSalida { get; set; }
        public string IdUsuarioEntrada { get; set; }
        public string Periodo { get; set; }
    }
}
