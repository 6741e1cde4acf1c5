/*
 * Plain holder of local values, with location fields such as IdUbigeo and Coordenada kept as
 * strings; all are null until set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroLocal
    {
        public string IdLocal { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUbigeo { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Urbanizacion { get; set; }
        public string Telefono { get; set; }
        public string Coordenada { get; set; }
        public string Activo { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
