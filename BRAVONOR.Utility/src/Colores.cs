/*
 * Returns a color's RGB complement, e.g. (10, 200, 255) becomes (245, 55, 0); the result is always
 * fully opaque because alpha is dropped.
 */
using System.Drawing;

namespace BRAVONOR.Utility
{
    public class Colores
    {
        public static Color Invertido(Color color)
        {
            return Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);
        }       
    }
}
