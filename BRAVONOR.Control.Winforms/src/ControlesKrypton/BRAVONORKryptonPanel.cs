/*
 * A Krypton panel subclass with no changes of its own.
 */
using System.Windows.Forms;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonPanel : ComponentFactory.Krypton.Toolkit.KryptonPanel
    {

    }
}
