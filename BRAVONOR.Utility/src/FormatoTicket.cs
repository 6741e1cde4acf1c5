/*
 * Builds the text of a receipt for a 40-column printer by appending lines to one string buffer,
 * then hands that buffer to ImpresionTicket.EnviarCadenaAImpresora. Each layout method cuts its
 * text to a fixed width and pads it with spaces to place it left, right, centered, at both ends,
 * or in item and total columns. The control-code methods append raw printer sequences to the same
 * buffer. Output follows the order of the calls, and nothing clears the buffer.
 */
using System;

namespace BRAVONOR.Utility
{
    public class FormatoTicket
    {
        /// <summary>
        /// Scratch fields shared by the layout methods; each method sets them before reading them,
        /// so no value carries over between calls.
        /// </summary>
        string parte1;
        string parte2;
        /// <summary>
        /// The ticket accumulated so far; ObtenerTexto returns it and Imprime sends it.
        /// </summary>
        string textoAImprimir = "";
        string nombreImpresora;
        /// <summary>
        /// The constructor always overwrites this initializer, so the default argument leaves the
        /// document name empty.
        /// </summary>
        string nombreDocumento = "Impresion Ticket";
        int miMax;
        int miCort;
        /// <summary>
        /// Passed unchanged to ImpresionTicket.EnviarCadenaAImpresora along with the printer name.
        /// </summary>
        int encoding;

        public FormatoTicket(string nombreImpresora, string nombreDocumento = "", int encoding = 0)
        {
            this.nombreImpresora = nombreImpresora;
            this.nombreDocumento = nombreDocumento;
            this.encoding = encoding;
        }
        public void LineasGuion()
        {
            textoAImprimir += "----------------------------------------\n";
        }
        public void LineasAsterisco()
        {
            textoAImprimir += "****************************************\n";
        }
        public void LineasIgual()
        {
            textoAImprimir += "========================================\n";
        }
        public void LineasTotales()
        {
            textoAImprimir += "                             -----------\n";
        }
        public void Encabezado()
        {
            textoAImprimir += "Producto      Cantidad   Precio  Import\n";
        }
        /// <summary>
        /// Texts longer than 40 characters keep only their first 40.
        /// </summary>
        public void TextoIzquierda(string psTexto)
        {
            miMax = psTexto.Length;
            if (miMax > 40)
            {
                miCort = miMax - 40;
                parte1 = psTexto.Remove(40, miCort);
            }
            else
            {
                parte1 = psTexto;
            }
            // Agrega texto a linea existente
            textoAImprimir = textoAImprimir + parte1 + "\n";
        }
        public void TextoDerecha(string psTexto)
        {
            miMax = psTexto.Length;
            if (miMax > 40)
            {
                miCort = miMax - 40;
                parte1 = psTexto.Remove(40, miCort);
            }
            else
            {
                parte1 = psTexto;
            }
            // Padding uses the untruncated length, so a text of 40 or more characters gets none;
            // e.g. "Total" (5) gets 35 spaces.
            miMax = 40 - psTexto.Length;
            for (int x = 0; x < miMax; x++)
            {
                textoAImprimir += " ";
            }
            // Agrega texto a linea existente
            textoAImprimir = textoAImprimir + parte1 + "\n";
        }
        public void TextoCentro(string psTexto)
        {
            miMax = psTexto.Length;
            if (miMax > 40)
            {
                miCort = miMax - 40;
                parte1 = psTexto.Remove(40, miCort);
            }
            else
            {
                parte1 = psTexto;
            }
            // Integer division rounds the left padding down, e.g. "TOTAL" (5) gets (40 - 5) / 2 =
            // 17 spaces; no trailing spaces are added.
            miMax = (40 - parte1.Length) / 2;
            for (int x = 0; x < miMax; x++)
            {
                textoAImprimir += " ";
            }
            // Agrega texto a linea existente
            textoAImprimir = textoAImprimir + parte1 + "\n";
        }
        /// <summary>
        /// Each text is cut to 18 characters so both fit with at least 4 spaces between them; e.g.
        /// "Caja" (4) and "001" (3) are separated by 33 spaces.
        /// </summary>
        public void TextoExtremos(string psTexto1, string psTexto2)
        {
            miMax = psTexto1.Length;
            if (miMax > 18)
            {
                miCort = miMax - 18;
                parte1 = psTexto1.Remove(18, miCort);
            }
            else
            {
                parte1 = psTexto1;
            }
            textoAImprimir += parte1;

            miMax = psTexto2.Length;
            if (miMax > 18)
            {
                miCort = miMax - 18;
                parte2 = psTexto2.Remove(18, miCort);
            }
            else
            {
                parte2 = psTexto2;
            }
            miMax = 40 - (parte1.Length + parte2.Length);
            for (int x = 0; x < miMax; x++)
            {
                textoAImprimir += " ";
            }
            // Agrega texto a linea existente
            textoAImprimir = textoAImprimir + parte2 + "\n";
        }
        public void AgregaTotales(string psTexto, decimal pdTotal)
        {
            miMax = psTexto.Length;
            if (miMax > 25)
            {
                miCort = miMax - 25;
                parte1 = psTexto.Remove(25, miCort);
            }
            else
            {
                parte1 = psTexto;
            }
            textoAImprimir += parte1;

            // The currency format follows the current culture, so the symbol and separators vary;
            // a 25-character label plus a total of 15 or more characters leaves no gap.
            parte2 = pdTotal.ToString("c");
            miMax = 40 - (parte1.Length + parte2.Length);
            for (int x = 0; x < miMax; x++)
            {
                textoAImprimir += " ";
            }
            textoAImprimir = textoAImprimir + parte2 + "\n";
        }
        /// <summary>
        /// Writes one item row under Encabezado's columns: the name cut to 16 characters, then
        /// quantity, price and total right-aligned by padding; values failing the length check
        /// produce an error line instead.
        /// </summary>
        public void AgregaArticulo(string par1, decimal cant, decimal precio, decimal total)
        {
            // Validar rangos de cantidad(NNN) y Precio(999999.99) y Total(999999.99)
            if (cant.ToString("N0").Length <= 3 && precio.ToString("N2").Length <= 10 && total.ToString("N2").Length <= 11)
            {
                miMax = par1.Length;
                if (miMax > 16)
                {
                    miCort = miMax - 16;
                    parte1 = par1.Remove(16, miCort);
                }
                else
                {
                    parte1 = par1;
                }
                textoAImprimir += parte1;
                // Pads the name to 16 columns, adjusted by the quantity's one-decimal width; e.g.
                // quantity 2 formats as "2.0" with a dot decimal separator, giving 3 - 3 = 0, so
                // "Cafe" (4) gets 12 spaces.
                miMax = (3 - cant.ToString("N1").Length) + (16 - parte1.Length);
                for (int x = 0; x < miMax; x++)
                {
                    textoAImprimir += " ";
                }
                textoAImprimir += cant.ToString("N0");
                // The price fills a 10-character field, e.g. 12.50 (5 characters) gets 5 spaces.
                miMax = 10 - precio.ToString("N2").Length;
                for (int x = 0; x < miMax; x++)
                {
                    textoAImprimir += " ";
                }
                textoAImprimir += precio.ToString("N2");
                // The total is right-aligned in 8 characters, e.g. 25.00 gets 3 spaces; longer
                // totals get no padding.
                miMax = 8 - total.ToString("N2").Length;
                for (int x = 0; x < miMax; x++)
                {
                    textoAImprimir += " ";
                }
                textoAImprimir = textoAImprimir + total.ToString("N2") + "\n";
            }
            else
            {
                textoAImprimir += "Error, valor fuera de rango\n";
            }
        }
        /// <summary>
        /// Appends a control sequence to the buffer; like every other method, it reaches the
        /// printer only when Imprime is called.
        /// </summary>
        public void Avance()
        {
            textoAImprimir += "\u001Bd\u0002";
        }
        public void CortaTicket()
        {
            string escapa = Convert.ToString((char)29);         //GS (caracter de escape)
            string escapa2 = Convert.ToString((char)27);        //ESC
            string corte = "";

            corte = escapa2 + "@";                              //Reset a valor predeterminado         
            corte = corte + escapa + "V" + (char)(1);           //Codigo de corte parcial de papel disponible desde Epson TM-T20
            textoAImprimir += corte;
        }
        public void CortaTicketStart()
        {
            textoAImprimir += "\n";
            textoAImprimir += "\n";
            textoAImprimir += "\n";
            textoAImprimir += "\n";
            textoAImprimir += "\n";
            //Secuencia de alimentacion de papel al imprimir un Ticket 
            textoAImprimir += "\u001b" + "d" + "\0";            //Chr$(27) & Chr$(100) & Chr(0)
        }
        public void AbreCajon()
        {
            textoAImprimir += "\x1Bp" + "\x0" + "\x0F" + "\x96"; //Chr$(27) & Chr$(112) & Chr$(0) & Chr$(&HF) & Chr$(&H96)
        }
        /// <summary>
        /// Passes the whole buffer built so far; the buffer is not cleared afterwards, so a second
        /// call passes the earlier content again.
        /// </summary>
        public void Imprime()
        {
            //La impresión se envía a la cola de impresión y el trabajo lo retoma en segundo plano el Spooler de impresión
            ImpresionTicket.EnviarCadenaAImpresora(nombreImpresora, textoAImprimir, nombreDocumento, encoding);
        }
        public string ObtenerTexto()
        {
            return textoAImprimir;
        }
    }
}
