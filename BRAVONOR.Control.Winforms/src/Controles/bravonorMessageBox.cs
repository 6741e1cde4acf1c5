/*
 * Shows the classic WinForms message boxes (information, yes/no question and error), and all three
 * get their caption from one shared fallback helper.
 */
using System;
using System.Windows.Forms;

namespace BRAVONOR.Control.Winforms.Controles
{
    /// <summary>
    /// Mensajes de los formularios clásicos (MessageBox de WinForms). Sin título usa el de BRAVONORKryptonMessageBox.
    /// </summary>
    public static class bravonorMessageBox
    {
        /// <summary>
        /// A non-blank titulo wins, then a non-blank Configuracion.NombreEmpresa, then
        /// Application.ProductName; with NombreEmpresa left at its empty default, a blank titulo
        /// shows the product name.
        /// </summary>
        private static string Titulo(string titulo)
        {
            if (!string.IsNullOrWhiteSpace(titulo))
                return titulo;
            return !string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa) ? Configuracion.NombreEmpresa : Application.ProductName;
        }

        public static void MensajeAviso(string mensaje, string titulo)
        {
            MessageBox.Show(mensaje, Titulo(titulo), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// True solo si se responde Sí.
        /// </summary>
        public static bool MensajePregunta(string mensaje, string titulo, MessageBoxDefaultButton boton)
        {
            return MessageBox.Show(mensaje, Titulo(titulo), MessageBoxButtons.YesNo, MessageBoxIcon.Question, boton) == DialogResult.Yes;
        }

        public static void MensajeError(Exception ex, string textoAdicional, string titulo)
        {
            // The exception message and the extra text are joined by a space, a newline and a
            // space, so they appear on two lines.
            MessageBox.Show(string.Format("{0} \n {1}", ex.Message, textoAdicional), Titulo(titulo), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
