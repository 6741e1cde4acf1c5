/*
 * Composes a proforma receipt for a ticket printer through a FormatoTicket, which is built from
 * the printer's network address, the document name and the encoding. Proforma fills the formato
 * line by line with the company header, proforma number and date, client, items, total and
 * remarks. It ends with a paper feed and, for EPSON or STAR printers, that brand's cut command.
 * Imprime and ObtenerTexto only delegate to the formato, so Proforma has to run first or they find
 * the field null. Long texts are wrapped by hand into 40-character slices.
 */
using BRAVONOR.Control.Winforms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.Utility;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Comun
{
    public class Ticketera
    {
        /// <summary>
        /// Created anew on each Proforma call; null until the first one.
        /// </summary>
        private FormatoTicket formato;
        private Impresora impresora;
        private string nombreDocumento;
        /// <summary>
        /// Passed unchanged to FormatoTicket; 0 when not given.
        /// </summary>
        private int encoding;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="impresora">Impresora</param>        
        /// <param name="nombreDocumento">Nombre del documento a imprimir</param>
        public Ticketera(Impresora impresora, string nombreDocumento = "", int encoding = 0)
        {
            // The constructor only stores its settings; nothing reaches the printer until Proforma
            // and Imprime run.
            this.impresora = impresora;
            this.nombreDocumento = nombreDocumento;
            this.encoding = encoding;
        }

        /// <summary>
        /// Imprime Proforma
        /// </summary>
        /// <param name="proforma">Proforma</param>
        public void Proforma(Proforma proforma)
        {
            formato = new FormatoTicket(impresora.DireccionRed, this.nombreDocumento, this.encoding);
            string fin;

            formato.TextoCentro(Variables.empresaConectada.RazonSocial);
            formato.TextoCentro("RUC " + Variables.empresaConectada.Documento);
            formato.TextoCentro(string.Format("{0}-{1}-{2}", Variables.empresaConectada.Departamento, Variables.empresaConectada.Provincia, Variables.empresaConectada.Distrito));

            // An address over 40 characters is printed left-aligned in 40-character slices. A
            // 95-character address gives slices starting at 0, 40 and 80, and the last one is 15
            // characters long.
            if (Variables.empresaConectada.Direccion.Length <= 40)
            {
                formato.TextoCentro(Variables.empresaConectada.Direccion);
            }
            else
            {
                for (int i = 0; i < Variables.empresaConectada.Direccion.Length; i += 40)
                {
                    fin = string.Empty;
                    if (Variables.empresaConectada.Direccion.Substring(i).Length > 40)
                    {
                        fin = Variables.empresaConectada.Direccion.Substring(i, 40);
                    }
                    else
                    {
                        fin = Variables.empresaConectada.Direccion.Substring(i);
                    }
                    formato.TextoIzquierda(fin);
                }
            }

            formato.TextoCentro(Variables.empresaConectada.Telefono);

            formato.LineasGuion();
            // The id is padded to eight digits, so 125 prints as 00000125.
            formato.TextoCentro(string.Format("Proforma #{0}", proforma.IdProforma.ToString().PadLeft(8, '0')));
            formato.TextoCentro(string.Format("Fecha: {0}", proforma.FechaRegistro.ToString("dd/MM/yyyy")));

            string Cliente = string.Format("{0} {1} {2}", proforma.Cliente.Nombre, proforma.Cliente.ApellidoPaterno, proforma.Cliente.ApellidoMaterno);

            // Names up to 31 characters share the line with the "Cliente:" label (8 + 31 = 39).
            // Longer names move to their own line and are wrapped at 40.
            if (Cliente.Length > 31)
            {
                formato.TextoIzquierda(string.Format("Cliente:"));
                if (Cliente.Length <= 40)
                {
                    formato.TextoIzquierda(Cliente);
                }
                else
                {
                    for (int i = 0; i < Cliente.Length; i += 40)
                    {
                        fin = string.Empty;
                        if (Cliente.Substring(i).Length > 40)
                        {
                            fin = Cliente.Substring(i, 40);
                        }
                        else
                        {
                            fin = Cliente.Substring(i);
                        }
                        formato.TextoIzquierda(fin);
                    }
                }
            }
            else
            {
                formato.TextoIzquierda(string.Format("Cliente:{0}", Cliente));
            }


            formato.LineasGuion();
            formato.TextoIzquierda("Articulos");

            foreach (ProformaDetalle det in proforma.Detalles)
            {
                // Names longer than 16 characters are printed on their own line or lines first.
                // The item row is then added with an empty name, so it carries only quantity,
                // price and amount.
                if (det.Articulo.NombreCorto.ToString().Length > 16)
                {

                    if (det.Articulo.NombreCorto.Length <= 40)
                    {
                        formato.TextoIzquierda(det.Articulo.NombreCorto);
                    }
                    else
                    {
                        for (int i = 0; i < det.Articulo.NombreCorto.Length; i += 40)
                        {
                            fin = string.Empty;
                            if (det.Articulo.NombreCorto.Substring(i).Length > 40)
                            {
                                fin = det.Articulo.NombreCorto.Substring(i, 40);
                            }
                            else
                            {
                                fin = det.Articulo.NombreCorto.Substring(i);
                            }
                            formato.TextoIzquierda(fin);

                        }
                    }
                    // Price and amount are rounded for printing by formatting them with N2 and
                    // parsing them back; for example, 12.346 becomes 12.35.
                    formato.AgregaArticulo("", decimal.Parse(det.Cantidad.ToString()), decimal.Parse(det.PrecioVentaUnitario.ToString("N2")),
                                            decimal.Parse(det.Importe.ToString("N2")));
                }
                else
                {
                    formato.AgregaArticulo(det.Articulo.NombreCorto, decimal.Parse(det.Cantidad.ToString()), decimal.Parse(det.PrecioVentaUnitario.ToString("N2")),
                                            decimal.Parse(det.Importe.ToString("N2")));
                }
            }

            formato.LineasGuion();
            formato.AgregaTotales("Total", proforma.MontoTotal);
            formato.LineasGuion();

            // Remarks use the same 40-character wrapping as the address.
            if (proforma.Observacion.Length <= 40)
            {
                formato.TextoIzquierda(proforma.Observacion);
            }
            else
            {
                for (int i = 0; i < proforma.Observacion.Length; i += 40)
                {
                    fin = string.Empty;
                    if (proforma.Observacion.Substring(i).Length > 40)
                    {
                        fin = proforma.Observacion.Substring(i, 40);
                    }
                    else
                    {
                        fin = proforma.Observacion.Substring(i);
                    }
                    formato.TextoIzquierda(fin);
                }
            }

            formato.LineasGuion();
            formato.TextoCentro("Fin Proforma");

            formato.Avance();

            // The cut command is chosen by brand; printers of any other brand get the feed but no
            // cut.
            if (impresora.Marca == "EPSON")
                formato.CortaTicket();

            if (impresora.Marca == "STAR")
                formato.CortaTicketStart();

         
        }

        /// <summary>
        /// Imprime el contenido del texto del formato con el que se creo el objeto
        /// </summary>
        public void Imprime()
        {
            // Sends the text built by the last Proforma call to the printer.
            formato.Imprime();
        }

        /// <summary>
        /// Retorna un string con formato del texto para imprimir
        /// </summary>
        /// <returns></returns>
        public string ObtenerTexto()
        {
            // Returns the text built by the last Proforma call without printing it.
            return formato.ObtenerTexto();
        }
    }
}
