/*
 * Krypton header that starts with an empty description and a logo image aligned to the far end.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.Properties;
using BRAVONOR.Utility;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonHeader : KryptonHeader
    {
        public BRAVONORKryptonHeader()
        {
            Values.Description = "";
            StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Far;
            // The logo resource goes through RedimensionarImagen with 64 and 32 first.
            Values.Image = Resources.logo_bravonor.RedimensionarImagen(64, 32);
        }
    }
}
