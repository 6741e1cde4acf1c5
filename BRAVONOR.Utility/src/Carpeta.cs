/*
 * Shows a Windows Forms folder browser rooted at My Computer and returns the selected folder path,
 * or an empty string when the dialog is cancelled.
 */
using System;

namespace BRAVONOR.Utility
{
    public class Carpeta
    {
        public static string SeleccionarCarpeta()
        {
            // Here an empty string, not null, signals a cancel, unlike the file dialog in Archivo.
            string filename = string.Empty;

            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;

            try
            {
                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filename = folderBrowserDialog.SelectedPath;
                }
                return filename;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
