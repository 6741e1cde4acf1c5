/*
 * Carries one line's data as settable properties with no validation or computation: codes,
 * description and unit texts as strings, quantity and amounts as decimals.
 */
namespace BRAVONOR.FE.Core.Entidad
{
    public class NotaCreditoDetalle
    {
        public string Codigo { get; set; }
        public string CodigoSunat { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        /// <summary>
        /// Kept as free text rather than a boolean, so any string or null is accepted.
        /// </summary>
        public string Gratuito { get; set; }
        public string CodigoAfectacion { get; set; }
        public decimal ValorVentaUnitario { get; set; }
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
