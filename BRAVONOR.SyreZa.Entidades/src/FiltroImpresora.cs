/*
 * Five string properties for a printer within a local, each null until set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroImpresora
    {
        public string IdImpresora { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string Nombre { get; set; }
        public string Marca { get; set; }
    }
}
