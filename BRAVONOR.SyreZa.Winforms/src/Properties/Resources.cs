/*
 * Gives typed, read-only access to the images embedded in the assembly's Resources resource file.
 * A single ResourceManager is created on first use. Every property looks up its image through that
 * manager by a fixed key and casts the result to Bitmap.
 */
namespace BRAVONOR.SyreZa.Winforms.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// All members are static, so the class is used without creating instances.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Holds the manager after first use; it is null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every image property goes through this getter, so the first image read creates the
        /// manager.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name must equal the namespace-qualified name of the embedded .resources
                // file. If it does not, lookups throw MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BRAVONOR.SyreZa.Winforms.Properties.Resources", typeof(Resources).Assembly);
                // There is no lock, so concurrent first reads can each create a manager, and the
                // field keeps the last one written.
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject returns null for a key that is not in the resource file, so the property then
        /// returns null. An entry stored as another type makes the cast throw InvalidCastException.
        /// </summary>
        internal static Bitmap Accounting_16x16 { get { return (Bitmap)ResourceManager.GetObject("Accounting_16x16"); } }
        internal static Bitmap AddFile_16x16 { get { return (Bitmap)ResourceManager.GetObject("AddFile_16x16"); } }
        internal static Bitmap Add_16x16 { get { return (Bitmap)ResourceManager.GetObject("Add_16x16"); } }
        internal static Bitmap Apply_16x16 { get { return (Bitmap)ResourceManager.GetObject("Apply_16x16"); } }
        internal static Bitmap BOCustomer_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOCustomer_16x16"); } }
        internal static Bitmap BOFileAttachment_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOFileAttachment_16x16"); } }
        internal static Bitmap BOLocalization_32x32 { get { return (Bitmap)ResourceManager.GetObject("BOLocalization_32x32"); } }
        internal static Bitmap BONote_16x16 { get { return (Bitmap)ResourceManager.GetObject("BONote_16x16"); } }
        internal static Bitmap BOOrderItem_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOOrderItem_16x16"); } }
        internal static Bitmap BOProductGroup_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOProductGroup_16x16"); } }
        internal static Bitmap BOProduct_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOProduct_16x16"); } }
        internal static Bitmap BOReport_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOReport_16x16"); } }
        internal static Bitmap BOSale_16x16 { get { return (Bitmap)ResourceManager.GetObject("BOSale_16x16"); } }
        /// <summary>
        /// The key string, not the property name, selects the image. Renaming only the property
        /// keeps it working, while changing only the key makes it return null.
        /// </summary>
        internal static Bitmap Backward_32x32 { get { return (Bitmap)ResourceManager.GetObject("Backward_32x32"); } }
        internal static Bitmap Barcode_16x16 { get { return (Bitmap)ResourceManager.GetObject("Barcode_16x16"); } }
        internal static Bitmap Barcode_32x32 { get { return (Bitmap)ResourceManager.GetObject("Barcode_32x32"); } }
        internal static Bitmap Build_16x16 { get { return (Bitmap)ResourceManager.GetObject("Build_16x16"); } }
        internal static Bitmap Calendar_16x16 { get { return (Bitmap)ResourceManager.GetObject("Calendar_16x16"); } }
        internal static Bitmap Cancel_16x16 { get { return (Bitmap)ResourceManager.GetObject("Cancel_16x16"); } }
        internal static Bitmap Clear_32x32 { get { return (Bitmap)ResourceManager.GetObject("Clear_32x32"); } }
        internal static Bitmap Close_16x16 { get { return (Bitmap)ResourceManager.GetObject("Close_16x16"); } }
        internal static Bitmap Copy_32x32 { get { return (Bitmap)ResourceManager.GetObject("Copy_32x32"); } }
        internal static Bitmap DefineName_16x16 { get { return (Bitmap)ResourceManager.GetObject("DefineName_16x16"); } }
        internal static Bitmap DeleteList_16x16 { get { return (Bitmap)ResourceManager.GetObject("DeleteList_16x16"); } }
        internal static Bitmap Download_16x16 { get { return (Bitmap)ResourceManager.GetObject("Download_16x16"); } }
        /// <summary>
        /// Each read of a property calls GetObject again rather than reusing an earlier result.
        /// </summary>
        internal static Bitmap ExportToPDF_16x16 { get { return (Bitmap)ResourceManager.GetObject("ExportToPDF_16x16"); } }
        internal static Bitmap ExportToXLSX_16x16 { get { return (Bitmap)ResourceManager.GetObject("ExportToXLSX_16x16"); } }
        internal static Bitmap ExportToXML_16x16 { get { return (Bitmap)ResourceManager.GetObject("ExportToXML_16x16"); } }
        internal static Bitmap Forward_32x32 { get { return (Bitmap)ResourceManager.GetObject("Forward_32x32"); } }
        internal static Bitmap Home_16x16 { get { return (Bitmap)ResourceManager.GetObject("Home_16x16"); } }
        internal static Bitmap Image_32x32 { get { return (Bitmap)ResourceManager.GetObject("Image_32x32"); } }
        internal static Bitmap ListNumbers_16x16 { get { return (Bitmap)ResourceManager.GetObject("ListNumbers_16x16"); } }
        internal static Bitmap New_16x16 { get { return (Bitmap)ResourceManager.GetObject("New_16x16"); } }
        internal static Bitmap Open_16x16 { get { return (Bitmap)ResourceManager.GetObject("Open_16x16"); } }
        internal static Bitmap Paste_32x32 { get { return (Bitmap)ResourceManager.GetObject("Paste_32x32"); } }
        internal static Bitmap Print_16x16 { get { return (Bitmap)ResourceManager.GetObject("Print_16x16"); } }
        internal static Bitmap Question_16x16 { get { return (Bitmap)ResourceManager.GetObject("Question_16x16"); } }
        internal static Bitmap RenameDataSource_16x16 { get { return (Bitmap)ResourceManager.GetObject("RenameDataSource_16x16"); } }
        internal static Bitmap Save_16x16 { get { return (Bitmap)ResourceManager.GetObject("Save_16x16"); } }
        internal static Bitmap SendTXT_16x16 { get { return (Bitmap)ResourceManager.GetObject("SendTXT_16x16"); } }
        internal static Bitmap Trash_16x16 { get { return (Bitmap)ResourceManager.GetObject("Trash_16x16"); } }
        internal static Bitmap TreeView_16x16 { get { return (Bitmap)ResourceManager.GetObject("TreeView_16x16"); } }
        internal static Bitmap Up2_16x16 { get { return (Bitmap)ResourceManager.GetObject("Up2_16x16"); } }
        internal static Bitmap ViewMergedData_16x16 { get { return (Bitmap)ResourceManager.GetObject("ViewMergedData_16x16"); } }
        internal static Bitmap Zoom_16x16 { get { return (Bitmap)ResourceManager.GetObject("Zoom_16x16"); } }
        /// <summary>
        /// Here, as in the other entries, the key and the property name match character for
        /// character, including the underscores.
        /// </summary>
        internal static Bitmap ajax_loader__1_ { get { return (Bitmap)ResourceManager.GetObject("ajax_loader__1_"); } }
        internal static Bitmap omnichannel_retail { get { return (Bitmap)ResourceManager.GetObject("omnichannel_retail"); } }
        /// <summary>
        /// Adding an image requires both the entry in the resource file and a property here with
        /// the same key.
        /// </summary>
        internal static Bitmap sunatx32 { get { return (Bitmap)ResourceManager.GetObject("sunatx32"); } }
    }
}
