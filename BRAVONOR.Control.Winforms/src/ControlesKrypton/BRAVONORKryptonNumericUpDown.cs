/*
 * A Krypton numeric spinner with a clear button, fixed colours, right-aligned text with thousands
 * separators, and an upper limit of ten nines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonNumericUpDown : KryptonNumericUpDown
    {
        public BRAVONORKryptonNumericUpDown()
        {
            // The close-style button sits on the near edge, and clicking it resets Value to zero
            // through btnLimpiar_Click.
            ButtonSpecAny ValorAntiguo = new ButtonSpecAny();
            ValorAntiguo.ToolTipBody = "Limpiar";
            ValorAntiguo.Type = PaletteButtonSpecStyle.Close;
            ValorAntiguo.Edge = PaletteRelativeEdgeAlign.Near;
            ValorAntiguo.Click += btnLimpiar_Click;
            ButtonSpecs.Add(ValorAntiguo);
            StateActive.Border.Color1 = Color.Black;
            StateNormal.Back.Color1 = Color.PaleGoldenrod;
            StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            AlwaysActive = false;
            Maximum = 9999999999;
            TextAlign = HorizontalAlignment.Right;
            ThousandsSeparator = true;
        }

        public string Texto
        {
            get
            {
                // This is the displayed text, which can include thousands separators, not the
                // numeric Value.
                return Text.Trim();
            }
        }

        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            Value = 0;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting the whole text on focus lets a typed number replace the old one instead of
            // being inserted into it.
            Select(0, Text.Length);
        }
    }
}
