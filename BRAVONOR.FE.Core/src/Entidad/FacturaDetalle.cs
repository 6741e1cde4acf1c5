/*
 * Holds one invoice line as plain settable properties: item codes and description, quantity and
 * unit, unit values, discount, and IGV and ISC totals. No member computes or checks any value, so
 * the caller must keep the totals consistent with the unit values.
 */
namespace BRAVONOR.FE.Core.Entidad
{
    public class FacturaDetalle
    {
        public string Codigo { get; set; }
        public string CodigoSunat { get; set; }
        public string PlacaVehiculo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        /// <summary>
        /// This is a string, not a bool, and nothing here limits which values it holds.
        /// </summary>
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
