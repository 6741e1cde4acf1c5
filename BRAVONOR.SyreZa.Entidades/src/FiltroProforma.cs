using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    /// <summary>
    /// Holds proforma values with no logic; apart from the date pair, every property is a string
    /// that stays null until assigned.
    /// </summary>
    public class FiltroProforma
    {
        public string IdProforma { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string IdVendedor { get; set; }
        public string IdPersonaCliente { get; set; }
        /// <summary>
        /// FechaRegistroInicio and FechaRegistroFin default to DateTime.MinValue, and no order
        /// between them is enforced here.
        /// </summary>
        public DateTime FechaRegistroInicio { get; set; }
        public DateTime FechaRegistroFin { get; set; }
        public string IdTipoFormaPago { get; set; }
        public string IdTipoPeriodoCredito { get; set; }
        public string Periodo { get; set; }
        public string IdTipoEstadoAtencion { get; set; }
        public string IdTipoEstadoPago { get; set; }
        public string Placa { get; set; }
    }
}
