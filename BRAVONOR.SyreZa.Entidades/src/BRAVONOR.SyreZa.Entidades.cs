/*
 * Holds person values as settable properties, with no logic of its own. Strings left unset stay
 * null and the three DateTime properties stay at DateTime.MinValue, so code that reads the object
 * cannot tell an unset date from that value.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroPersona
    {
        public string IdPersona { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUbigeo { get; set; }
        public string IdTipoDocumento { get; set; }
        public string Documento { get; set; }
        public string Nombre { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string Direccion { get; set; }
        public string IdTipoSexo { get; set; }
        public string IdTipoEstadoCivil { get; set; }
        public string IdTipoCargo { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoCelular { get; set; }
        public DateTime FechaContrato { get; set; }
        public DateTime FechaFinContrato { get; set; }
        /// <summary>
        /// Activo and the three Es properties are strings rather than booleans, so their accepted
        /// values are set by whatever fills and reads them.
        /// </summary>
        public string Activo { get; set; }
        public string CorreoElectronico { get; set; }
        public string Observacion { get; set; }
        public string EsCliente { get; set; }
        public string EsProveedor { get; set; }
        public string EsPersonalInterno { get; set; }
        public string IdTipoPrecio { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
