/*
 * Holds one line of a sale document as plain auto-properties with no validation or logic, so every
 * value is stored exactly as a caller sets it.
 */
namespace BRAVONOR.FE.Core.Entidad
{
    public class BoletaDetalle
    {
        public string Codigo { get; set; }
        public string CodigoSunat { get; set; }
        public string PlacaVehiculo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The decimal amounts default to zero, and nothing here derives the totals from Cantidad
        /// or the unit values, so whoever fills the object must keep them consistent.
        /// </summary>
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public string Gratuito { get; set; }
        public string CodigoAfectacion { get; set; }
        public decimal ValorVentaUnitario { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ValorDescuento { get; set; }
        public decimal PrecioVentaUnitario { get; set; }
        public decimal ValorVentaTotal { get; set; }
        public decimal ValorIGVTotal { get; set; }

        public decimal PorcentajeISC { get; set; }
        public string SistemaISC { get; set; }
        public decimal ValorISCTotal { get; set; }
        public decimal ValorBaseISCTotal { get; set; }

        public string NombreUnidadMedida { get; set; }

        public string Marca { get; set; }
    }
}
