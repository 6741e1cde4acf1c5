/*
 * Extension helpers that turn bytes or a user-chosen file into an in-memory image, and that resize
 * an image.
 */
using System.Drawing;
using System.IO;

namespace BRAVONOR.Utility
{
    public static class Imagen
    {
        public static Image ConvierteByteAImagen(this byte[] datos)
        {
            // Null or empty input gives null instead of an exception.
            if (datos == null || datos.Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream(datos))
            {
                // Copying into a new Bitmap detaches the image from the stream, which is disposed
                // on return.
                return new Bitmap(Image.FromStream(ms));
            }
        }

        public static Image SeleccionarImagen()
        {
            string archivo = Archivo.SeleccionarArchivo("Imagenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif", "Seleccionar Imagen");
            if (string.IsNullOrEmpty(archivo))
                return null;
            return ConvierteByteAImagen(File.ReadAllBytes(archivo));
        }

        public static Image RedimensionarImagen(this Image imagen, int ancho, int alto)
        {
            return new Bitmap(imagen, ancho, alto);
        }
    }
}
