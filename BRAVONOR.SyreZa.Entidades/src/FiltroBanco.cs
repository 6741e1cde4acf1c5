/*
 * Five string properties for a bank, each null until assigned; no logic.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroBanco
    {
        public string IdBanco { get; set; }
        public string IdEmpresa { get; set; }
        public string Nombre { get; set; }
        public string Abreviatura { get; set; }
        public string IdPersona { get; set; }
    }
}
