/*
 * Holds order values with no behavior; all ids and states are strings, null until set.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroPedido
    {
        public string IdPedido { get; set; }
        public string Periodo { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string IdVendedor { get; set; }
        public string IdPersonaCliente { get; set; }
        public string IdTipoMoneda { get; set; }
        public string IdTipoFormaPago { get; set; }
        public string IdTipoPeriodoCredito { get; set; }
        public string IdTipoEstadoFacturacion { get; set; }
        /// <summary>
        /// Two date pairs, FechaInicio/FechaFin and FechaFacturacionInicio/FechaFacturacionFin, are
        /// independent DateTime properties that default to DateTime.MinValue.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaFacturacionInicio { get; set; }
        public DateTime FechaFacturacionFin { get; set; }
       
    }
}
