/*
 * Plain holder of article values with no behavior of its own; every string property is null until
 * assigned.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroArticulo
    {
        public string IdArticulo { get; set; }
        public string IdEmpresa { get; set; }
        public string IdTipoUnidadMedida { get; set; }
        public string IdCategoria { get; set; }
        public string IdMarca { get; set; }
        public string CodigoInterno { get; set; }
        public string CodigoProveedor { get; set; }
        public string NombreCorto { get; set; }
        public string NombreLargo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The two prices are decimals, so unlike the string properties they cannot be null and
        /// read as 0 when never set.
        /// </summary>
        public decimal PrecioUnitario { get; set; }
        public decimal PrecioCompra { get; set; }
        /// <summary>
        /// ManejaLote, ManejaVencimiento and Activo are strings rather than booleans.
        /// </summary>
        public string ManejaLote { get; set; }
        public string ManejaVencimiento { get; set; }
        public string Activo { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
        public string CodigoFabricante { get; set; }
    }
}
