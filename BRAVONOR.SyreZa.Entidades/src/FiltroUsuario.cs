/*
 * Plain holder of user values, including Clave and the secret question and answer as plain
 * strings. FechaUltimoAcceso defaults to DateTime.MinValue and the rest default to null.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroUsuario
    {
        public string IdUsuario { get; set; }
        public string IdEmpresa { get; set; }
        public string IdPersona { get; set; }
        public string Nombre { get; set; }
        public string Clave { get; set; }
        public string PreguntaSecreta { get; set; }
        public string RespuestaSecreta { get; set; }
        public string Activo { get; set; }
        public DateTime FechaUltimoAcceso { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
