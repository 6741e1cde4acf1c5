using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace BRAVONOR.Control.Winforms.Controles
{
    public class bravonorPictureBox : PictureBox
    {
        /// <summary>
        /// Imagen mostrada como bytes PNG, para guardarla en la base de datos; null si no hay imagen.
        /// </summary>
        public byte[] ImagenByte
        {
            get
            {
                if (Image == null)
                    return null;
                using (var ms = new MemoryStream())
                {
                    Image.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
