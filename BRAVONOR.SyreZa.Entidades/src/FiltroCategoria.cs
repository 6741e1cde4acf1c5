/*
 * Plain string holder for category values, linked to a family through IdFamilia; every property
 * starts as null and nothing validates it.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroCategoria
    {
        public string IdCategoria { get; set; }
        public string IdEmpresa { get; set; }
        public string IdFamilia { get; set; }
        public string Nombre { get; set; }
        public string Abreviatura { get; set; }
        public string Descripcion { get; set; }
        public string Color { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
