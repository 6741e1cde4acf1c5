/*
 * Four string values for a seller, each null until set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroVendedor
    {
        public string IdVendedor { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string Activo { get; set; }
    }
}
