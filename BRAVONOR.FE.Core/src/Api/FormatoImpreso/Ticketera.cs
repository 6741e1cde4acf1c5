using BRAVONOR.FE.Core.Entidad;
using BRAVONOR.Utility;
using System.Data;

namespace BRAVONOR.FE.Api.FormatoImpreso
{
    /// <summary>
    /// Texto impreso (ticket de 40 columnas) de una venta o nota de credito, armado con FormatoTicket
    /// desde la base de datos. Ticket o Factura arma el texto; Imprime lo envia a la impresora
    /// (direccion de red) y ObtenerTexto lo devuelve.
    /// </summary>
    public class Ticketera
    {
        private FormatoTicket formato;

        #region Formatos

        /// <summary>
        /// Ticket de la venta idVenta. n es la codificacion del texto para la impresora (0: la del sistema).
        /// </summary>
        public void Ticket(string idVenta, string direccionRed, string marca, string nroSerie, int n = 0)
        {
            Armar(Datos.Venta, idVenta, direccionRed, nroSerie, n, null);
            Cortar(marca);
        }

        /// <summary>
        /// Comprobante electronico en formato ticket: la nota de credito del cliente con ese id o, si no
        /// existe, la venta.
        /// </summary>
        public void Factura(string id, string direccionRed, string marca, string nroSerie, int n)
        {
            Armar(Datos.Existe(Datos.Nota, id) ? Datos.Nota : Datos.Venta, id, direccionRed, nroSerie, n, null);
            Cortar(marca);
        }

        /// <summary>
        /// Texto sin comandos de impresora, para la representacion impresa en PDF (Proceso).
        /// </summary>
        internal string Texto(string origen, string id, string nroSerie, string hash)
        {
            Armar(origen, id, string.Empty, nroSerie, 0, hash);
            return formato.ObtenerTexto();
        }

        #endregion

        #region Impresion

        public void Imprime()
        {
            formato.Imprime();
        }

        public string ObtenerTexto()
        {
            return formato.ObtenerTexto();
        }

        #endregion

        #region Armado

        /// <summary>
        /// hash null toma el CodigoHash guardado del comprobante.
        /// </summary>
        private void Armar(string origen, string id, string direccionRed, string nroSerie, int encoding, string hash)
        {
            DataRow c = Datos.Comprobante(origen, id);
            Empresa empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"]));
            string tipo = Datos.Texto(c["TipoComprobante"]);
            string codigoTipo = Datos.Texto(c["CodigoTipoComprobante"]);
            bool electronico = codigoTipo == "01" || codigoTipo == "03" || codigoTipo == "07" || codigoTipo == "08";
            string documento = Datos.Texto(c["Documento"]);

            formato = new FormatoTicket(direccionRed, string.Format("{0} {1}", tipo, documento), encoding);

            formato.TextoCentro(empresa.RazonSocial);
            formato.TextoCentro("RUC " + empresa.Ruc);
            if (empresa.Direccion.Length <= 40)
                formato.TextoCentro(empresa.Direccion);
            else
                Partir(empresa.Direccion);
            formato.TextoCentro(string.Format("{0}-{1}-{2}", empresa.Departamento, empresa.Provincia, empresa.Distrito));
            formato.TextoCentro(empresa.Telefono);
            formato.LineasGuion();
            formato.TextoCentro(electronico ? tipo + " ELECTRONICA" : tipo);
            formato.TextoCentro(documento);
            formato.TextoIzquierda("Fecha: " + Datos.Fecha(c["FechaEmision"]).ToString("dd/MM/yyyy HH:mm"));
            if (!string.IsNullOrWhiteSpace(nroSerie))
                formato.TextoIzquierda("Serie impresora: " + nroSerie);
            formato.TextoIzquierda(string.Format("{0}: {1}", Datos.Texto(c["TipoDocumentoCliente"]), Datos.Texto(c["DocumentoCliente"])));
            Partir("Cliente: " + Datos.Texto(c["Cliente"]));
            if (origen == Datos.Nota)
            {
                foreach (DataRow d in Datos.DocumentosModificados(id).Rows)
                    formato.TextoIzquierda("Doc. modificado: " + Datos.Texto(d["Documento"]));
                Partir("Motivo: " + Datos.Texto(c["Motivo"]));
            }

            formato.LineasGuion();
            formato.Encabezado();
            foreach (DataRow d in Datos.Detalle(origen, id).Rows)
            {
                string descripcion = Datos.Texto(d["Descripcion"]);
                // Como en Comun.Ticketera: un nombre de mas de 16 caracteres va en sus propias lineas.
                if (descripcion.Length > 16)
                {
                    Partir(descripcion);
                    descripcion = string.Empty;
                }
                formato.AgregaArticulo(descripcion, Datos.Decimal(d["Cantidad"]), decimal.Round(Datos.Decimal(d["PrecioVentaUnitario"]), 2), decimal.Round(Datos.Decimal(d["Importe"]), 2));
            }

            formato.LineasGuion();
            decimal total = Datos.Decimal(c["MontoTotal"]);
            if (electronico)
            {
                formato.AgregaTotales("Op. Gravada", Datos.Decimal(c["MontoBaseImponible"]));
                formato.AgregaTotales("IGV", Datos.Decimal(c["MontoTotalIGV"]));
            }
            formato.AgregaTotales("Total", total);
            Partir(string.Format("Son: {0} {1}", Numero.ConvertirAImporteLetras(total.ToString("N2")), Datos.Texto(c["Moneda"]) == "PEN" ? "SOLES" : "DOLARES AMERICANOS"));

            if (electronico)
            {
                formato.LineasGuion();
                Partir("Hash: " + (hash ?? Datos.Texto(c["CodigoHash"])));
                formato.TextoIzquierda("Representacion impresa de la");
                formato.TextoIzquierda(tipo + " ELECTRONICA");
            }
            formato.LineasGuion();
            formato.TextoCentro("Gracias por su compra");
        }

        private void Cortar(string marca)
        {
            formato.Avance();
            if (marca == "EPSON")
                formato.CortaTicket();
            if (marca == "STAR")
                formato.CortaTicketStart();
        }

        /// <summary>
        /// Texto en lineas de 40 caracteres alineadas a la izquierda.
        /// </summary>
        private void Partir(string texto)
        {
            texto = texto ?? string.Empty;
            if (texto.Length == 0)
                formato.TextoIzquierda(texto);
            for (int i = 0; i < texto.Length; i += 40)
                formato.TextoIzquierda(texto.Substring(i, System.Math.Min(40, texto.Length - i)));
        }

        #endregion
    }
}
