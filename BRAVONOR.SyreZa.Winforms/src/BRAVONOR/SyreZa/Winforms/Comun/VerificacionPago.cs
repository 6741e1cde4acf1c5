/*
 * Holds the JSON answer that Funciones.VerificacionPagos deserializes; fecha_vecimiento is parsed
 * there with Convert.ToDateTime.
 */
namespace BRAVONOR.SyreZa.Winforms.Comun
{
    public class VerificacionPago
    {
        public string id { get; set; }
        public string guid { get; set; }
        public string flag { get; set; }
        public string fecha_vecimiento { get; set; }
        public string mensaje { get; set; }
    }
}
