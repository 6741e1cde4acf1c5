/*
 * Gives typed access to five bitmaps embedded in this assembly under
 * BRAVONOR.DataBase.Properties.Resources, read through one lazily built ResourceManager.
 */
namespace BRAVONOR.DataBase.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// Created on first use and reused afterwards.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BRAVONOR.DataBase.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Every read queries the ResourceManager: an unknown name yields null, and an object that
        /// is not a Bitmap makes the cast throw.
        /// </summary>
        internal static Bitmap Nuevo { get { return (Bitmap)ResourceManager.GetObject("Nuevo"); } }
        internal static Bitmap Modificar { get { return (Bitmap)ResourceManager.GetObject("Modificar"); } }
        internal static Bitmap Eliminar { get { return (Bitmap)ResourceManager.GetObject("Eliminar"); } }
        internal static Bitmap Propiedades { get { return (Bitmap)ResourceManager.GetObject("Propiedades"); } }
        internal static Bitmap Salir { get { return (Bitmap)ResourceManager.GetObject("Salir"); } }
    }
}
