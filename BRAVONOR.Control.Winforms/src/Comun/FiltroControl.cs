/*
 * A plain data holder that pairs a control's name and text with a value's name and text.
 */
namespace BRAVONOR.Control.Winforms.Comun
{
    public class FiltroControl
    {
        public string NombreControl { get; set; }
        public string TextoControl { get; set; }
        public string NombreValor { get; set; }
        public string TextoValor { get; set; }

        public FiltroControl()
        {

        }
    }
}
