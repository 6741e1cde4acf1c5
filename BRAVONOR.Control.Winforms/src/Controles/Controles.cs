using System.Windows.Forms;

namespace BRAVONOR.Control.Winforms.Controles
{
    /// <summary>
    /// Controles clásicos de los formularios bravonor: subclases de los de WinForms, sin miembros propios.
    /// </summary>
    public class bravonorToolStrip : ToolStrip
    {
    }

    public class bravonorStatusStrip : StatusStrip
    {
    }

    public class bravonorPanel : Panel
    {
    }

    public class bravonorLabel : Label
    {
    }

    public class bravonorGroupBox : GroupBox
    {
    }

    public class bravonorButton : Button
    {
    }

    public class bravonorContextMenuStrip : ContextMenuStrip
    {
    }

    public class bravonorFlowLayoutPanel : FlowLayoutPanel
    {
    }
}
