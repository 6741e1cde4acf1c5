/*
 * Holds one payment entry: its type, its amount and a date kept as text.
 */
namespace BRAVONOR.FE.Core.Entidad
{
    public class FacturaFormaPago
    {
        public string Tipo { get; set; }
        public decimal Monto { get; set; }
        public string Fecha { get; set; }
    }
}
