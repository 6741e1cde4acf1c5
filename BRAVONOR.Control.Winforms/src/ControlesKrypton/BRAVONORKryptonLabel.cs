/*
 * Krypton label that takes the group box caption style on construction.
 */
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonLabel : KryptonLabel
    {
        public BRAVONORKryptonLabel()
        {
            LabelStyle = LabelStyle.GroupBoxCaption;
        }
    }
}
