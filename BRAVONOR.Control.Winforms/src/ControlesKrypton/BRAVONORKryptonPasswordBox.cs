/*
 * A Krypton text box for passwords. It masks input with '*' and adds two buttons: one clears the
 * text and one shows or hides the characters. It shares the yellow background and black border
 * used by the other controls in this namespace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonPasswordBox : KryptonTextBox
    {
        public BRAVONORKryptonPasswordBox()
        {
            PasswordChar = '*';
            ButtonSpecAny ValorAntiguo = new ButtonSpecAny();
            ValorAntiguo.ToolTipBody = "Limpiar";
            ValorAntiguo.Type = PaletteButtonSpecStyle.Close;
            ValorAntiguo.Edge = PaletteRelativeEdgeAlign.Near;
            ValorAntiguo.Click += btnLimpiar_Click;
            ButtonSpecs.Add(ValorAntiguo);

            // This button starts in the checked state, but the show/hide handler reads
            // PasswordChar and never this check state.
            ButtonSpecAny Checkbox = new ButtonSpecAny();
            Checkbox.ToolTipBody = "Ver Clave";
            Checkbox.Checked = ButtonCheckState.Checked;
            Checkbox.Type = PaletteButtonSpecStyle.PinVertical;
            Checkbox.Click += btnVerClave_Click;
            ButtonSpecs.Add(Checkbox);
            StateActive.Border.Color1 = Color.Black;
            StateNormal.Back.Color1 = Color.PaleGoldenrod;
            AlwaysActive = false;
            StateDisabled.Back.Color1 = Color.PaleGoldenrod;
            StateDisabled.Content.Color1 = Color.Black;
        }

        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            Clear();
        }

        public string Texto
        {
            get
            {
                // Returns the real typed characters with outer spaces trimmed, whatever the mask.
                return Text.Trim();
            }
        }
        /// <summary>
        /// Setting PasswordChar to '\0' turns masking off, so each click switches between plain
        /// text and '*'. Any other mask character is treated as hidden and set back to '*'.
        /// </summary>
        public void btnVerClave_Click(object sender, EventArgs e)
        {
            if (PasswordChar == '*')
                PasswordChar = '\0';
            else
                PasswordChar = '*';
        }
    }
}
