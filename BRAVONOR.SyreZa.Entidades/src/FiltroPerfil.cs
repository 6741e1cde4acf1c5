/*
 * Three string values for a profile, null until set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroPerfil
    {
        public string IdPerfil { get; set; }
        public string IdEmpresa { get; set; }
        public string Nombre { get; set; }
    }
}
