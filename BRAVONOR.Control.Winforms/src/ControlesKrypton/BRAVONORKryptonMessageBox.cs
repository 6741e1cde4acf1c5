/*
 * Static helpers that show Krypton message boxes for information, warnings, success notices,
 * yes/no questions and errors. Every method fills a blank title the same way before showing the
 * dialog. Only Pregunta returns the user's choice; the rest just block until the box is closed.
 */
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using ComponentFactory.Krypton.Toolkit;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    public class BRAVONORKryptonMessageBox
    {
        /// <summary>
        /// A null, empty or whitespace-only titulo is replaced by Configuracion.NombreEmpresa when
        /// that is non-blank, and otherwise by Application.ProductName. A title passed in
        /// explicitly is used unchanged.
        /// </summary>
        public static void Mensaje(string texto, string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            KryptonMessageBox.Show(texto, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MensajeAdvertencia(string texto, string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            KryptonMessageBox.Show(texto, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Both arguments are optional: a blank texto becomes the fixed success message, and a
        /// blank titulo falls back as in Mensaje.
        /// </summary>
        public static void MensajeRegistroSatisfactorio(string texto = "", string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            if (string.IsNullOrWhiteSpace(texto))
            {
                texto = "Se registro satisfactoriamente";
            }
            KryptonMessageBox.Show(texto, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Works like MensajeRegistroSatisfactorio, but a blank texto becomes the fixed deletion
        /// message.
        /// </summary>
        public static void MensajeElimnacionSatisfactorio(string texto = "", string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            if (string.IsNullOrWhiteSpace(texto))
            {
                texto = "Se elimino satisfactoriamente.";
            }
            KryptonMessageBox.Show(texto, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns true only when the user picks Yes; No or closing the box gives false. The boton
        /// argument chooses which button has focus, so passing Button2 makes Enter answer No.
        /// </summary>
        public static bool Pregunta(string texto, string titulo = "", MessageBoxDefaultButton boton = MessageBoxDefaultButton.Button1)
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            return KryptonMessageBox.Show(texto, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, boton) == DialogResult.Yes;
        }

        /// <summary>
        /// The two texts are joined with a space, a newline and a space. For example,
        /// Error("Fallo", "Reintente") shows "Fallo " on one line and " Reintente" on the next;
        /// with no textoAdicional the message still ends in that newline.
        /// </summary>
        public static void Error(string texto, string textoAdicional = "", string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            KryptonMessageBox.Show(string.Format("{0} \n {1}", texto, textoAdicional), titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Only exception.Message is shown, not inner exceptions or the stack trace. A null
        /// exception throws NullReferenceException before any box appears.
        /// </summary>
        public static void Error(System.Exception exception, string textoAdicional = "", string titulo = "")
        {
            if (string.IsNullOrWhiteSpace(titulo))
            {
                if (!string.IsNullOrWhiteSpace(Configuracion.NombreEmpresa))
                    titulo = Configuracion.NombreEmpresa;
                else
                    titulo = Application.ProductName;
            }
            KryptonMessageBox.Show(string.Format("{0} \n {1}", exception.Message, textoAdicional), titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
