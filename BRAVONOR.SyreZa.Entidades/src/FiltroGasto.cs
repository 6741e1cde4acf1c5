/*
 * Holds expense values with no logic.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroGasto
    {
        public string IdGasto { get; set; }
        public string IdEmpresa { get; set; }
        public string IdTurnoCaja { get; set; }
        /// <summary>
        /// This date pair holds the only non-string properties, and both default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string IdTipoGasto { get; set; }
        public string IdUsuario { get; set; }
        public string IdPersonaResponsable { get; set; }
        public string Documento { get; set; }
        public string IdTipoMoneda { get; set; }
    }
}
