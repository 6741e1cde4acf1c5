/*
 * Holds a vehicle visit's id, plate and company as strings, plus a visit date pair defaulting to
 * DateTime.MinValue.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroVehiculoVisita
    {
        public string IdVehiculoVisita { get; set; }
        public string Placa { get; set; }
        public string IdEmpresa { get; set; }        
        public DateTime FechaVisitaInicio { get; set; }
        public DateTime FechaVisitaFin { get; set; }
    }
}
