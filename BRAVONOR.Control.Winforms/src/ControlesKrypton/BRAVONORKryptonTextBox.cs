/*
 * A Krypton text box with a clear button, shared colours and a trimmed Texto accessor. It also
 * selects all of its text whenever it gets focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonTextBox : KryptonTextBox
    {
        public BRAVONORKryptonTextBox()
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
            // Setting the disabled content colour to black keeps read-only values as legible as
            // editable ones on the same yellow background.
            StateDisabled.Content.Color1 = Color.Black;
        }

        public string Texto
        {
            get
            {
                return Text.Trim();
            }
        }
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Clear empties the text, and the box keeps focus for new input.
            Clear();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting from 0 through Text.Length highlights all of the text, so typing after
            // tabbing in overwrites the old value.
            this.Select(0, this.Text.Length);
        }
    }
}
