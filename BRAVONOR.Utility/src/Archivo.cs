/*
 * Shows a Windows Forms open-file dialog and returns the chosen path, or null when the user
 * cancels or closes it.
 */
using System;

namespace BRAVONOR.Utility
{
    public class Archivo
    {
        public static string SeleccionarArchivo(string filtro, string titulo = "Seleccionar Archivo", string directorioInicial = @"C:")
        {
            string filename = null;

            System.Windows.Forms.OpenFileDialog openFileDialog;
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            // The filter uses the dialog's pipe-separated format, such as "Texto|*.txt"; a
            // malformed filter makes the Filter setter throw.
            openFileDialog.Filter = filtro;
            openFileDialog.Title = titulo;
            openFileDialog.InitialDirectory = directorioInicial;

            try
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filename = openFileDialog.FileName;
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
