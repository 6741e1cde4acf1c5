/*
 * Result holder for a service call: status code and message, file name, extension, document text,
 * acceptance or rejection code, and raw bytes.
 */
namespace BRAVONOR.FE.Core.Util
{
    public class RespuestaArchivo
    {
        public string CodigoRespuesta { get; set; }
        public string MensajeRespuesta { get; set; }
        public string NombreArchivo { get; set; }
        public string Documento { get; set; }
        public string ExtensionArchivo { get; set; }
        public string CodigoAceptacionRechazo { get; set; }
        public byte[] Archivo { get; set; }
    }
}
