/*
 * Plain holder for sale payment values. NumeroPago defaults to 0 and the date pair to
 * DateTime.MinValue when not set.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroVentaPago
    {
        public string IdVenta { get; set; }
        public string IdTurnoCaja { get; set; }
        public int NumeroPago { get; set; }
        public string IdEmpresa { get; set; }
        public string IdTipoMedioPago { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string CodigoOperacion { get; set; }
    }
}
