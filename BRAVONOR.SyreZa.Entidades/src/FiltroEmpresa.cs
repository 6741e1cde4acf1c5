/*
 * Plain holder of company values. All of them are strings except Logo, a byte array, and like the
 * strings it is null until assigned.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroEmpresa
    {
        public string IdEmpresa { get; set; }
        public string IdTipoDocumento { get; set; }
        public string Documento { get; set; }
        public string RazonSocial { get; set; }
        public string RazonComercial { get; set; }
        public string PaginaWeb { get; set; }
        public byte[] Logo { get; set; }
        public string Telefono { get; set; }
        public string CorreoElectronico { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
