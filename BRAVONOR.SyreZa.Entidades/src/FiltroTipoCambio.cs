/*
 * Declares FiltroTipocambio, spelled with a lower-case c, holding a currency type and a date pair.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroTipocambio
    {
        public string IdTipoMoneda { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
    }
}
