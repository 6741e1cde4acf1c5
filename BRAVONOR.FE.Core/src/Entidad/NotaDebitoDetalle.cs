/*
 * Holds one debit note line item as plain settable properties (codes, description, quantity and
 * unit, tax affectation, unit and total values, IGV and ISC amounts, brand), with no logic or
 * validation of its own.
 */
using System.Xml.Serialization;
using BRAVONOR.FE.Core.UBL2_1;

namespace BRAVONOR.FE.Core.Entidad
{
    /// <summary>
    /// Esta clase representa cada uno de los items de la nota de débito
    /// </summary>
    public class NotaDebitoDetalle
    {
        public string Codigo { get; set; }
        public string CodigoSunat { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public string Gratuito { get; set; }
        public string CodigoAfectacion { get; set; }
        public decimal ValorVentaUnitario { get; set; }
        public decimal PrecioVentaUnitario { get; set; }
        public decimal ValorVentaTotal { get; set; }
        public decimal ValorIGVTotal { get; set; }
        /// <summary>
        /// The class computes nothing, so whoever fills the item must keep these ISC values
        /// consistent with each other.
        /// </summary>
        public decimal PorcentajeISC { get; set; }
        public string SistemaISC { get; set; }
        public decimal ValorISCTotal { get; set; }
        public decimal ValorBaseISCTotal { get; set; }
        public string NombreUnidadMedida { get; set; }
        public string Marca { get; set; }
    }
}
