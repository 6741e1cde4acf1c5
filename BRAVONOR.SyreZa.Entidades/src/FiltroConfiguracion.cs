/*
 * Holds a configuration's id, code, value, company and state as strings, each null by default.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroConfiguracion
    {
        public string IdConfiguracion { get; set; }
        public string Codigo { get; set; }
        public string Valor { get; set; }
        public string IdEmpresa { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
