/*
 * Gives typed access to the bitmaps embedded in this assembly under the Properties.Resources base
 * name. Each image property passes its own name to one helper, which reads it through a single
 * ResourceManager created on first use.
 */
namespace BRAVONOR.Control.Winforms.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        /// <summary>
        /// Starts null and is filled by the first read of ResourceManager below.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Built on the first read, bound to the base name and to this assembly, and reused for
        /// every later lookup.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BRAVONOR.Control.Winforms.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Looks the name up for the current UI culture and casts the result to Bitmap: a name
        /// missing from the resources gives null, and a stored object that is not a Bitmap makes
        /// the cast throw.
        /// </summary>
        private static Bitmap Imagen(string nombre) { return (Bitmap)ResourceManager.GetObject(nombre); }

        /// <summary>
        /// Each property runs a fresh lookup on every read, and its resource key is the same string
        /// as the property name.
        /// </summary>
        internal static Bitmap AddFile_16x16 { get { return Imagen("AddFile_16x16"); } }
        internal static Bitmap BOReport_16x16 { get { return Imagen("BOReport_16x16"); } }
        internal static Bitmap Close_16x16 { get { return Imagen("Close_16x16"); } }
        internal static Bitmap ConvertToRange_16x16 { get { return Imagen("ConvertToRange_16x16"); } }
        internal static Bitmap Edit_16x16 { get { return Imagen("Edit_16x16"); } }
        internal static Bitmap Export_16x16 { get { return Imagen("Export_16x16"); } }
        internal static Bitmap MasterFilter_16x16 { get { return Imagen("MasterFilter_16x16"); } }
        internal static Bitmap Print_16x16 { get { return Imagen("Print_16x16"); } }
        internal static Bitmap Save_16x16 { get { return Imagen("Save_16x16"); } }
        internal static Bitmap Send_16x16 { get { return Imagen("Send_16x16"); } }
        internal static Bitmap Trash_16x16 { get { return Imagen("Trash_16x16"); } }
        internal static Bitmap Zoom_16x16 { get { return Imagen("Zoom_16x16"); } }
        internal static Bitmap cerrar { get { return Imagen("cerrar"); } }
        internal static Bitmap editar { get { return Imagen("editar"); } }
        internal static Bitmap eliminar { get { return Imagen("eliminar"); } }
        internal static Bitmap exportar { get { return Imagen("exportar"); } }
        internal static Bitmap guardar { get { return Imagen("guardar"); } }
        internal static Bitmap importar { get { return Imagen("importar"); } }
        internal static Bitmap imprimir { get { return Imagen("imprimir"); } }
        internal static Bitmap nuevo { get { return Imagen("nuevo"); } }
        internal static Bitmap logo_bravonor { get { return Imagen("logo_bravonor"); } }
    }
}
