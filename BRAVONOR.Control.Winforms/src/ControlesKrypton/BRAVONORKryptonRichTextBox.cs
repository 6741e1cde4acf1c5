/*
 * A Krypton rich text box with a near-edge clear button, a black active border, and a pale yellow
 * background in normal and disabled states. Disabled content stays black, so the text remains
 * readable.
 */
using System;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonRichTextBox : KryptonRichTextBox
    {
        public BRAVONORKryptonRichTextBox()
        {
            ButtonSpecAny ValorAntiguo = new ButtonSpecAny();
            ValorAntiguo.ToolTipBody = "Limpiar";
            ValorAntiguo.Type = PaletteButtonSpecStyle.Close;
            ValorAntiguo.Edge = PaletteRelativeEdgeAlign.Near;
            ValorAntiguo.Click += btnLimpiar_Click;
            ButtonSpecs.Add(ValorAntiguo);
            StateActive.Border.Color1 = Color.Black;
            StateNormal.Back.Color1 = Color.PaleGoldenrod;
            AlwaysActive = false;
            StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            StateDisabled.Content.Color1 = Color.Black;
        }

        public string Texto
        {
            get
            {
                // Trimming removes leading and trailing whitespace, including line breaks, so a
                // body made only of blank lines returns an empty string.
                return Text.Trim();
            }
        }
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            Clear();
        }
    }
}
