/*
 * Holds brand values with no logic. Logo is a byte array and the rest are strings, all null until
 * set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroMarca
    {
        public string IdMarca { get; set; }
        public string IdEmpresa { get; set; }
        public string Nombre { get; set; }
        public string Abreviatura { get; set; }
        public byte[] Logo { get; set; }
        public string Descripcion { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
