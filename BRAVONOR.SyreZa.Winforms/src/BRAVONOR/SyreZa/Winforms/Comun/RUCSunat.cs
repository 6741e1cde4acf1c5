/*
 * Plain data holder for a taxpayer record, made only of string auto-properties with no behaviour.
 */
namespace BRAVONOR.SyreZa.Winforms.Comun
{
    /// <summary>
    /// Every field is a string, including code-like ones such as ruc and ubigeo, so nothing here
    /// checks their format.
    /// </summary>
    public class RUCSunat
    {
        public string ruc { get; set; }
        public string nombre { get; set; }
        public string estado { get; set; }
        public string condicion { get; set; }
        public string ubigeo { get; set; }
        public string tip_via { get; set; }
        public string nom_via { get; set; }
        public string cod_zona { get; set; }
        public string nom_zona { get; set; }
        public string numero { get; set; }
        public string interior { get; set; }
        public string lote { get; set; }
        public string departamento { get; set; }
        public string manzana { get; set; }
        public string kilometro { get; set; }
        public string nose { get; set; }
    }
}
