using System;
using System.Net.Sockets;
using System.Text;

namespace BRAVONOR.Utility
{
    public static class ImpresionTicket
    {
        /// <summary>
        /// Envia el texto en bruto a la impresora de red indicada como "host:puerto" (puerto 9100 si no se indica).
        /// </summary>
        public static void EnviarCadenaAImpresora(string nombreImpresora, string texto, string nombreDocumento, int encoding)
        {
            string[] partes = nombreImpresora.Split(':');
            int puerto = partes.Length > 1 ? Convert.ToInt32(partes[1]) : 9100;
            Encoding codificacion = encoding == 0 ? Encoding.Default : Encoding.GetEncoding(encoding);
            byte[] datos = codificacion.GetBytes(texto);
            using (TcpClient cliente = new TcpClient(partes[0], puerto))
            using (NetworkStream flujo = cliente.GetStream())
            {
                flujo.Write(datos, 0, datos.Length);
            }
        }
    }
}
