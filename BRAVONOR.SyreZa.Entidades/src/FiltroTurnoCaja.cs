/*
 * Holds cash-shift values with no logic.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroTurnoCaja
    {
        public string IdTurnoCaja { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string IdEstacionTrabajo { get; set; }
        public string IdUsuario { get; set; }
        public string IdTipoEstado { get; set; }
        /// <summary>
        /// The opening and closing times each have a start and end pair, and all four default to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime FechaInicioApertura { get; set; }
        public DateTime FechaFinApertura { get; set; }
        public DateTime FechaInicioCierre { get; set; }
        public DateTime FechaFinCierre { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
