/*
 * Uses public fields instead of properties for its three string values.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroLocalComprobante
    {
        public string IdLocal;
        public string IdTipoComprobante;
        public string Serie;
    }
}
