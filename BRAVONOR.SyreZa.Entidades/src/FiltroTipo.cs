/*
 * Plain holder for a typed code entry grouped by Grupo; all nine properties are strings, null
 * until set, and none is checked.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroTipo
    {
        public string IdTipo { get; set; }
        public string Grupo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Abreviatura { get; set; }
        public string Simbolo { get; set; }
        public string OtroCodigo { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
