namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    /// <summary>
    /// Mensajes escritos sobre el texto mismo ("Escriba Nombre".MensajeAdvertencia()), como en frmRegistroUsuario:
    /// los de BRAVONORKryptonMessageBox con titulo por defecto.
    /// </summary>
    public static class BRAVONORKryptonMessageBoxExtension
    {
        public static void Mensaje(this string texto)
        {
            BRAVONORKryptonMessageBox.Mensaje(texto);
        }

        public static void MensajeAdvertencia(this string texto)
        {
            BRAVONORKryptonMessageBox.MensajeAdvertencia(texto);
        }

        public static bool Pregunta(this string texto)
        {
            return BRAVONORKryptonMessageBox.Pregunta(texto);
        }
    }
}
