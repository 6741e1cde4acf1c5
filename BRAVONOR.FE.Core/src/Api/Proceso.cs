/*
 * Turns database rows into SUNAT electronic documents and exchanges them with SUNAT. The three
 * comprobante generators share one path: they read the header and detail through Datos, total them
 * with Montos, fill an entity, then call GenerarXML and Firmar and throw if either fails. Generado
 * then stores the id, origin and signature digest in the instance, and the PDF methods reuse that
 * digest only when both id and origin match, so the order of calls on one instance matters. The
 * summary and cancellation generators return a "-1" response instead of throwing. Every SUNAT call
 * runs through SinContexto.
 */
using BRAVONOR.FE.Core.Entidad;
using BRAVONOR.FE.Core.Util;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BRAVONOR.FE.Api
{
    /// <summary>
    /// Comprobantes electronicos (SUNAT) desde la base de datos: lee el comprobante y la empresa, llena la
    /// Entidad de FE.Core, genera y firma el XML con el certificado de la empresa y lo envia con Enviador o
    /// Consultor. Devuelve el archivo en RespuestaArchivo; quien llama (Comun.FacturacionElectronica) lo
    /// guarda en ComprobanteArchivo y actualiza Venta, ResumenDiario o ComunicadoBaja.
    /// Archivos: RUC-TT-SERIE-NUMERO y RUC-RC|RA-yyyyMMdd-n (sin extension; la da ExtensionArchivo).
    /// </summary>
    public class Proceso
    {
        // Ultimo comprobante generado por esta instancia: FacturacionElectronica pide el PDF de una nota
        // de credito con GenerarBoletaTicketPDF(id) justo despues de GenerarNotaCreditoXML(id).
        private string ultimoId;
        private string ultimoOrigen;
        /// <summary>
        /// Digest of the last signed XML, so a PDF made right after generation shows this XML's
        /// digest without depending on CodigoHash.
        /// </summary>
        private string ultimoHash;

        #region Comprobantes

        /// <summary>
        /// Throws if the venta doesn't exist or if generation or signing fails. On success it
        /// returns the signed XML, with its digest in MensajeRespuesta.
        /// </summary>
        public RespuestaArchivo GenerarFacturaXML(string idVenta)
        {
            DataRow c = Datos.Comprobante(Datos.Venta, idVenta);
            DataTable d = Datos.Detalle(Datos.Venta, idVenta);
            Montos m = new Montos(c, d);
            // The emitter profile comes from the company of the venta row, and its Ruc later heads
            // the file name.
            Factura f = new Factura { empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"])) };
            f.IdSistema = idVenta;
            f.CodigoEstablecimientoEmisor = Datos.Texto(c["CodigoEstablecimiento"]);
            f.TipoDocumentoReceptor = Datos.Texto(c["CodigoTipoDocumentoCliente"]);
            f.DocumentoReceptor = Datos.Texto(c["DocumentoCliente"]);
            f.RazonSocialReceptor = Datos.Texto(c["Cliente"]);
            f.DireccionReceptor = Datos.Texto(c["DireccionCliente"]);
            f.UbigeoReceptor = Datos.Texto(c["UbigeoCliente"]);
            f.PaisReceptor = "PE";
            // The operation type is fixed, identically in GenerarBoletaXML, so every venta goes
            // out with the same one.
            f.TipoOperacion = "0101";
            f.Documento = Datos.Texto(c["Documento"]);
            f.Fecha = Datos.Fecha(c["FechaEmision"]);
            // Falls back to the issue date when the venta has no due date.
            f.FechaVecimiento = Vencimiento(c);
            f.TipoDocumento = Datos.Texto(c["CodigoTipoComprobante"]);
            f.Moneda = Datos.Texto(c["Moneda"]);
            // The taxed sum feeds both MontoBaseIGV and MontoGravado, and the header total feeds
            // both MontoPrecioVenta and MontoTotal; neither total is a sum of the detail.
            f.MontoBaseIGV = m.Gravado;
            f.PorcentajeIGV = m.PorcentajeIGV;
            f.MontoIGV = m.IGV;
            f.MontoGravado = m.Gravado;
            f.MontoExonerado = m.Exonerado;
            f.MontoInafecto = m.Inafecto;
            f.MontoGratuito = m.Gratuito;
            // Taxed plus exonerated plus unaffected, with free items left out: for example 100 +
            // 20 + 0, with 5 free, gives 120.
            f.MontoValorVenta = m.ValorVenta;
            f.MontoPrecioVenta = m.Total;
            f.MontoTotal = m.Total;
            // Detail lines are copied one to one in the order Datos.Detalle returns them, which is
            // by Item.
            foreach (DataRow r in d.Rows)
            {
                f.Detalle.Add(new FacturaDetalle
                {
                    Codigo = Datos.Texto(r["Codigo"]),
                    CodigoSunat = Datos.Texto(r["CodigoSunat"]),
                    Descripcion = Datos.Texto(r["Descripcion"]),
                    Cantidad = Datos.Decimal(r["Cantidad"]),
                    UnidadMedida = Datos.Texto(r["UnidadMedida"]),
                    NombreUnidadMedida = Datos.Texto(r["NombreUnidadMedida"]),
                    Gratuito = Datos.Texto(r["Gratuito"]),
                    CodigoAfectacion = Datos.Texto(r["CodigoAfectacion"]),
                    ValorVentaUnitario = Datos.Decimal(r["ValorVentaUnitario"]),
                    PorcentajeDescuento = Datos.Decimal(r["PorcentajeDescuento"]),
                    ValorDescuento = Datos.Decimal(r["ValorDescuento"]),
                    PrecioVentaUnitario = Datos.Decimal(r["PrecioVentaUnitario"]),
                    ValorVentaTotal = Datos.Decimal(r["ValorVentaTotal"]),
                    ValorIGVTotal = Datos.Decimal(r["ValorIGVTotal"])
                });
            }
            // The || operator short-circuits, so Firmar runs only after GenerarXML succeeded, and
            // either failure throws with the entity's message.
            if (!f.GenerarXML() || !f.Firmar())
                throw new Exception(f.MensajeError);
            // Records this venta as the last generated document, for a following PDF request.
            return Generado(Datos.Venta, idVenta, c, f.empresa.Ruc, f.Archivo);
        }

        /// <summary>
        /// Follows the same steps and field mapping as GenerarFacturaXML, but with the Boleta and
        /// BoletaDetalle entities.
        /// </summary>
        public RespuestaArchivo GenerarBoletaXML(string idVenta)
        {
            DataRow c = Datos.Comprobante(Datos.Venta, idVenta);
            DataTable d = Datos.Detalle(Datos.Venta, idVenta);
            Montos m = new Montos(c, d);
            Boleta b = new Boleta { empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"])) };
            b.IdSistema = idVenta;
            b.CodigoEstablecimientoEmisor = Datos.Texto(c["CodigoEstablecimiento"]);
            b.TipoDocumentoReceptor = Datos.Texto(c["CodigoTipoDocumentoCliente"]);
            b.DocumentoReceptor = Datos.Texto(c["DocumentoCliente"]);
            b.RazonSocialReceptor = Datos.Texto(c["Cliente"]);
            b.DireccionReceptor = Datos.Texto(c["DireccionCliente"]);
            b.UbigeoReceptor = Datos.Texto(c["UbigeoCliente"]);
            b.PaisReceptor = "PE";
            b.TipoOperacion = "0101";
            b.Documento = Datos.Texto(c["Documento"]);
            b.Fecha = Datos.Fecha(c["FechaEmision"]);
            b.FechaVecimiento = Vencimiento(c);
            b.TipoDocumento = Datos.Texto(c["CodigoTipoComprobante"]);
            b.Moneda = Datos.Texto(c["Moneda"]);
            b.MontoBaseIGV = m.Gravado;
            b.PorcentajeIGV = m.PorcentajeIGV;
            b.MontoIGV = m.IGV;
            b.MontoGravado = m.Gravado;
            b.MontoExonerado = m.Exonerado;
            b.MontoInafecto = m.Inafecto;
            b.MontoGratuito = m.Gratuito;
            b.MontoValorVenta = m.ValorVenta;
            b.MontoPrecioVenta = m.Total;
            b.MontoTotal = m.Total;
            foreach (DataRow r in d.Rows)
            {
                b.Detalle.Add(new BoletaDetalle
                {
                    Codigo = Datos.Texto(r["Codigo"]),
                    CodigoSunat = Datos.Texto(r["CodigoSunat"]),
                    Descripcion = Datos.Texto(r["Descripcion"]),
                    Cantidad = Datos.Decimal(r["Cantidad"]),
                    UnidadMedida = Datos.Texto(r["UnidadMedida"]),
                    NombreUnidadMedida = Datos.Texto(r["NombreUnidadMedida"]),
                    Gratuito = Datos.Texto(r["Gratuito"]),
                    CodigoAfectacion = Datos.Texto(r["CodigoAfectacion"]),
                    ValorVentaUnitario = Datos.Decimal(r["ValorVentaUnitario"]),
                    PorcentajeDescuento = Datos.Decimal(r["PorcentajeDescuento"]),
                    ValorDescuento = Datos.Decimal(r["ValorDescuento"]),
                    PrecioVentaUnitario = Datos.Decimal(r["PrecioVentaUnitario"]),
                    ValorVentaTotal = Datos.Decimal(r["ValorVentaTotal"]),
                    ValorIGVTotal = Datos.Decimal(r["ValorIGVTotal"])
                });
            }
            if (!b.GenerarXML() || !b.Firmar())
                throw new Exception(b.MensajeError);
            return Generado(Datos.Venta, idVenta, c, b.empresa.Ruc, b.Archivo);
        }

        /// <summary>
        /// Reads from the NOTA origin. Unlike the venta generators it sets no TipoOperacion or
        /// FechaVecimiento, and it carries the motive fields and the list of modified ventas.
        /// </summary>
        public RespuestaArchivo GenerarNotaCreditoXML(string idNotaCreditoCliente)
        {
            DataRow c = Datos.Comprobante(Datos.Nota, idNotaCreditoCliente);
            DataTable d = Datos.Detalle(Datos.Nota, idNotaCreditoCliente);
            Montos m = new Montos(c, d);
            NotaCredito n = new NotaCredito { empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"])) };
            n.IdSistema = idNotaCreditoCliente;
            n.CodigoEstablecimientoEmisor = Datos.Texto(c["CodigoEstablecimiento"]);
            n.TipoDocumentoReceptor = Datos.Texto(c["CodigoTipoDocumentoCliente"]);
            n.DocumentoReceptor = Datos.Texto(c["DocumentoCliente"]);
            n.RazonSocialReceptor = Datos.Texto(c["Cliente"]);
            n.DireccionReceptor = Datos.Texto(c["DireccionCliente"]);
            n.UbigeoReceptor = Datos.Texto(c["UbigeoCliente"]);
            n.PaisReceptor = "PE";
            n.Documento = Datos.Texto(c["Documento"]);
            n.Fecha = Datos.Fecha(c["FechaEmision"]);
            n.TipoDocumento = Datos.Texto(c["CodigoTipoComprobante"]);
            n.Moneda = Datos.Texto(c["Moneda"]);
            n.CodigoMotivo = Datos.Texto(c["CodigoMotivo"]);
            n.NombreMotivo = Datos.Texto(c["NombreMotivo"]);
            n.Motivo = Datos.Texto(c["Motivo"]);
            // NotaCredito lee los documentos modificados de un XML: <x><DocumentoModificado>...</x>.
            n.DocumentoModificado = new XElement("x", Datos.DocumentosModificados(idNotaCreditoCliente).Rows.Cast<DataRow>().Select(r =>
                new XElement("DocumentoModificado",
                    new XElement("Documento", Datos.Texto(r["Documento"])),
                    new XElement("TipoDocumento", Datos.Texto(r["CodigoTipoComprobante"])),
                    new XElement("Fecha", Datos.Fecha(r["FechaEmision"]).ToString("s"))))).ToString();
            n.MontoBaseIGV = m.Gravado;
            n.PorcentajeIGV = m.PorcentajeIGV;
            n.MontoIGV = m.IGV;
            n.MontoGravado = m.Gravado;
            n.MontoExonerado = m.Exonerado;
            n.MontoInafecto = m.Inafecto;
            n.MontoGratuito = m.Gratuito;
            n.MontoValorVenta = m.ValorVenta;
            n.MontoPrecioVenta = m.Total;
            n.MontoTotal = m.Total;
            foreach (DataRow r in d.Rows)
            {
                // Note detail lines carry no discount fields, unlike the factura and boleta lines.
                n.Detalle.Add(new NotaCreditoDetalle
                {
                    Codigo = Datos.Texto(r["Codigo"]),
                    CodigoSunat = Datos.Texto(r["CodigoSunat"]),
                    Descripcion = Datos.Texto(r["Descripcion"]),
                    Cantidad = Datos.Decimal(r["Cantidad"]),
                    UnidadMedida = Datos.Texto(r["UnidadMedida"]),
                    NombreUnidadMedida = Datos.Texto(r["NombreUnidadMedida"]),
                    Gratuito = Datos.Texto(r["Gratuito"]),
                    CodigoAfectacion = Datos.Texto(r["CodigoAfectacion"]),
                    ValorVentaUnitario = Datos.Decimal(r["ValorVentaUnitario"]),
                    PrecioVentaUnitario = Datos.Decimal(r["PrecioVentaUnitario"]),
                    ValorVentaTotal = Datos.Decimal(r["ValorVentaTotal"]),
                    ValorIGVTotal = Datos.Decimal(r["ValorIGVTotal"])
                });
            }
            if (!n.GenerarXML() || !n.Firmar())
                throw new Exception(n.MensajeError);
            // Stores NOTA as the last origin, so a following GenerarBoletaTicketPDF with this same
            // id prints the note and not a venta.
            return Generado(Datos.Nota, idNotaCreditoCliente, c, n.empresa.Ruc, n.Archivo);
        }

        /// <summary>
        /// Representacion impresa (PDF tamano ticket) de la venta: nombre, extension "pdf" y archivo.
        /// </summary>
        public RespuestaArchivo GenerarFacturaTicketPDF(string idVenta, string impresora, string marca, string nroSerieImpresora)
        {
            // Always treats the id as a venta; the stored digest is used only if the last
            // generated document was this same venta.
            return TicketPDF(Datos.Venta, idVenta, nroSerieImpresora);
        }

        /// <summary>
        /// Como GenerarFacturaTicketPDF; tambien da el PDF de la nota de credito recien generada por esta
        /// instancia con el mismo id.
        /// </summary>
        public RespuestaArchivo GenerarBoletaTicketPDF(string idVenta, string impresora, string marca, string nroSerieImpresora)
        {
            // Example: after GenerarNotaCreditoXML("15"), ultimoId is "15" and ultimoOrigen is
            // NOTA, so GenerarBoletaTicketPDF("15") prints note 15. Any other id, or a fresh
            // instance, prints venta "15".
            return TicketPDF(idVenta == ultimoId ? ultimoOrigen : Datos.Venta, idVenta, nroSerieImpresora);
        }

        #endregion

        #region Resumen diario y comunicado de baja

        /// <summary>
        /// Resumen diario (RC) de las boletas o notas (tipo) de la fecha de emision (yyyy-MM-dd) que se
        /// eligieron. CodigoRespuesta "0"; Documento = RC-yyyyMMdd-n.
        /// </summary>
        public RespuestaArchivo GenerarResumenDiarioXML(string idEmpresa, string fechaEmision, string tipo, string[] comprobantes)
        {
            // The emitter is taken directly from idEmpresa, not from any comprobante row.
            ResumenDiario resumen = new ResumenDiario { empresa = Datos.Emisor(idEmpresa) };
            // The date in the identifier comes from the database server's clock, the same clock
            // the count below compares against.
            DateTime hoy = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            // n is one more than the ResumenDiario rows already generated today for the company,
            // so two earlier rows give RC-yyyyMMdd-3. The count only sees saved rows, so the
            // caller must store each summary before generating the next one for the same day.
            int numero = Convert.ToInt32(Datos.Tabla("SELECT COUNT(*) FROM ResumenDiario WHERE IdEmpresa=@p0 AND DATE(FechaGeneracion)=DATE(@p1)", idEmpresa, hoy).Rows[0][0]) + 1;
            resumen.IdentificadorResumen = string.Format("RC-{0:yyyyMMdd}-{1}", hoy, numero);
            resumen.FechaGeneracionResumen = hoy;
            // Parsed with Convert.ToDateTime, so a string that isn't a date throws before any line
            // is built.
            resumen.FechaEmisionDocumentos = Convert.ToDateTime(fechaEmision);
            // An id with no row under the given tipo is skipped without an error, so the summary
            // can hold fewer lines than the ids passed.
            foreach (string id in comprobantes)
            {
                // El tipo separa las ventas (boletas) de las notas, cuyos ids pueden coincidir.
                DataTable tabla = Datos.Tabla("SELECT * FROM v1_cpe_comprobante WHERE IdTipoComprobante=@p0 AND IdComprobante=@p1", tipo, id);
                if (tabla.Rows.Count == 0)
                    continue;
                DataRow c = tabla.Rows[0];
                // The row's own origin decides which detail table Montos sums, so boletas and
                // notes in one call each use their own lines.
                string origen = Datos.Texto(c["Origen"]);
                Montos m = new Montos(c, Datos.Detalle(origen, id));
                // Each line gets the same Montos totals its document would have, always with
                // CodigoEstadoDocumento "1".
                ComprobanteNoFactura linea = new ComprobanteNoFactura
                {
                    IdSistema = id,
                    Documento = Datos.Texto(c["Documento"]),
                    TipoDocumento = Datos.Texto(c["CodigoTipoComprobante"]),
                    DocumentoReceptor = Datos.Texto(c["DocumentoCliente"]),
                    TipoDocumentoReceptor = Datos.Texto(c["CodigoTipoDocumentoCliente"]),
                    Fecha = Datos.Fecha(c["FechaEmision"]),
                    Moneda = Datos.Texto(c["Moneda"]),
                    CodigoEstadoDocumento = "1",
                    MontoTotal = m.Total,
                    MontoGravado = m.Gravado,
                    MontoExonerado = m.Exonerado,
                    MontoInafecto = m.Inafecto,
                    MontoGratuito = m.Gratuito,
                    MontoIGV = m.IGV
                };
                if (origen == Datos.Nota)
                {
                    DataTable modificados = Datos.DocumentosModificados(id);
                    // Only the first modified venta is referenced, taken in the Documento order of
                    // DocumentosModificados; a note with none leaves both fields unset.
                    if (modificados.Rows.Count > 0)
                    {
                        linea.DocumentoModificado = Datos.Texto(modificados.Rows[0]["Documento"]);
                        linea.TipoDocumentoModificado = Datos.Texto(modificados.Rows[0]["CodigoTipoComprobante"]);
                    }
                }
                resumen.Detalle.Add(linea);
            }
            // Failure returns an Error response with CodigoRespuesta "-1" instead of throwing.
            if (!resumen.GenerarXML() || !resumen.Firmar())
                return Error(resumen.MensajeError);
            // The file is named RUC-RC-yyyyMMdd-n and carries no digest message.
            return Resumen(resumen.empresa.Ruc, resumen.IdentificadorResumen, resumen.Archivo);
        }

        /// <summary>
        /// Comunicado de baja (RA) de una factura o su nota (fila de v1_cpe_cabecera_baja).
        /// CodigoRespuesta "0"; Documento = RA-yyyyMMdd-n.
        /// </summary>
        public RespuestaArchivo GenerarComunicadoBajaXML(string tipoComprobante, string idComprobante, string motivo)
        {
            // The view decides what can be cancelled, and a type and id pair with no row comes
            // back as a "-1" response.
            DataTable tabla = Datos.Tabla("SELECT * FROM v1_cpe_cabecera_baja WHERE IdTipoComprobante=@p0 AND IdComprobante=@p1", tipoComprobante, idComprobante);
            if (tabla.Rows.Count == 0)
                return Error(string.Format("El comprobante {0} no se puede dar de baja.", idComprobante));
            DataRow c = tabla.Rows[0];
            ResumenBaja baja = new ResumenBaja { empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"])) };
            baja.IdSistema = idComprobante;
            // The correlative, identifier and dates arrive prepared from the view, rather than
            // computed here as in the daily summary.
            baja.CorrelativoResumen = Convert.ToInt32(c["CorrelativoResumen"]);
            baja.IdentificadorResumen = Datos.Texto(c["IdentificadorResumen"]);
            baja.FechaGeneracionResumen = Datos.Fecha(c["FechaGeneracionResumen"]);
            baja.FechaEmisionDocumentos = Datos.Fecha(c["FechaEmisionDocumentos"]);
            // Each communication carries exactly one document, numbered row 1, with the caller's
            // text as the reason.
            baja.Detalle.Add(new ComprobanteElectronico
            {
                NumeroFila = 1,
                TipoDocumento = Datos.Texto(c["TipoDocumento"]),
                SerieDocumento = Datos.Texto(c["SerieDocumento"]),
                CorrelativoDocumento = Datos.Texto(c["CorrelativoDocumento"]),
                MotivoBaja = motivo
            });
            if (!baja.GenerarXML() || !baja.Firmar())
                return Error(baja.MensajeError);
            return Resumen(baja.empresa.Ruc, baja.IdentificadorResumen, baja.Archivo);
        }

        #endregion

        #region Envio y consulta

        /// <summary>
        /// sendBill del XML guardado de la factura o nota: devuelve el CDR (CodigoRespuesta "0" = aceptado).
        /// </summary>
        public RespuestaArchivo EnviarComprobanteASunat(string tipo, string id)
        {
            // The lookup uses the type id, which keeps ventas and notes with equal ids apart; a
            // missing comprobante throws, and so does a missing XML through Datos.Fila.
            DataTable tabla = Datos.Tabla("SELECT Origen, IdEmpresa, Documento, IdArchivoXML FROM v1_cpe_comprobante WHERE IdTipoComprobante=@p0 AND IdComprobante=@p1", tipo, id);
            if (tabla.Rows.Count == 0)
                throw new Exception(string.Format("No existe el comprobante {0}.", id));
            DataRow c = tabla.Rows[0];
            DataRow xml = Datos.Fila(string.Format("El comprobante {0} no tiene XML.", Datos.Texto(c["Documento"])),
                "SELECT Nombre, Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo=@p0", Datos.Texto(c["IdArchivoXML"]));
            Empresa empresa = Datos.Emisor(Datos.Texto(c["IdEmpresa"]));
            Enviador enviador = new Enviador();
            // The zip name is the stored file name plus ".zip", the SOL user is the RUC followed
            // by UsuarioSOL, and ClaveSOL is passed as stored; the response is then read from
            // enviador.archivo.
            SinContexto(() => enviador.EnviarSUNATDocumento(Datos.Texto(xml["Nombre"]) + ".zip", (byte[])xml["Archivo"], empresa.Ruc + empresa.UsuarioSOL, empresa.ClaveSOL));
            // Documento is set to the comprobante number so the caller can match the CDR to its
            // row.
            enviador.archivo.Documento = Datos.Texto(c["Documento"]);
            return enviador.archivo;
        }

        /// <summary>
        /// sendSummary del resumen diario guardado: MensajeRespuesta = ticket.
        /// </summary>
        public RespuestaArchivo EnviarResumenASunat(string idResumenDiario)
        {
            // Both views expose the same five columns keyed by IdSistema, so daily summaries and
            // cancellations share EnviarResumen.
            return EnviarResumen("v1_cpe_resumen_datos_envio", idResumenDiario);
        }

        public RespuestaArchivo EnviarComunicadoBajaASunat(string idComunicadoBaja)
        {
            return EnviarResumen("v1_cpe_baja_datos_envio", idComunicadoBaja);
        }

        /// <summary>
        /// getStatus del ticket: CDR "nombreArchivo.xml" del zip (nombreArchivo = R-RUC-RC-yyyyMMdd-n).
        /// </summary>
        public RespuestaArchivo ObtenerCDRResumen(string ticket, string usuario, string claveEncriptada, string nombreArchivo)
        {
            // On failure a missing response code becomes "-1" and the consultor's error text
            // replaces the message; a code already set is kept.
            Consultor consultor = new Consultor();
            if (!SinContexto(() => consultor.ObtenerCDRResumen(ticket, usuario, claveEncriptada, nombreArchivo)))
            {
                consultor.archivo.CodigoRespuesta = consultor.archivo.CodigoRespuesta ?? "-1";
                consultor.archivo.MensajeRespuesta = consultor.MensajeError;
            }
            // Documento is set to nombreArchivo whether the query succeeded or not.
            consultor.archivo.Documento = nombreArchivo;
            return consultor.archivo;
        }

        public RespuestaArchivo ObtenerCDRComunicadoBaja(string ticket, string usuario, string claveEncriptada, string nombreArchivo)
        {
            // getStatus works on the ticket alone, so cancellations use the same path as
            // summaries.
            return ObtenerCDRResumen(ticket, usuario, claveEncriptada, nombreArchivo);
        }

        public RespuestaArchivo ConsultarValidezCPE(string usuario, string claveEncriptada, string rucEmisor, string tipoCDP, string serieCDP, string numeroCDP, string tipoDocIdReceptor, string numeroDocIdReceptor, string fechaEmision, double importeTotal, string nroAutorizacion)
        {
            // The validity query also runs without the caller's SynchronizationContext.
            return SinContexto(() => new Verificador().ConsultarValidezCPE(usuario, claveEncriptada, rucEmisor, tipoCDP, serieCDP, numeroCDP, tipoDocIdReceptor, numeroDocIdReceptor, fechaEmision, importeTotal, nroAutorizacion));
        }

        #endregion

        #region Apoyo

        private RespuestaArchivo EnviarResumen(string vista, string id)
        {
            // The view name is part of the SQL text and the id is a parameter; any view passed
            // must have IdSistema and these five columns.
            DataRow r = Datos.Fila(string.Format("No existe el resumen {0}.", id),
                "SELECT DocumentoEmisor, UsuarioSOL, ClaveSOL, NombreArchivo, ArchivoXML FROM " + vista + " WHERE IdSistema=@p0", id);
            Enviador enviador = new Enviador();
            // The credentials are built as in EnviarComprobanteASunat: the emitter document
            // followed by the SOL user, and the key as stored.
            SinContexto(() => enviador.EnviarSUNATResumen(Datos.Texto(r["NombreArchivo"]) + ".zip", (byte[])r["ArchivoXML"], Datos.Texto(r["DocumentoEmisor"]) + Datos.Texto(r["UsuarioSOL"]), Datos.Texto(r["ClaveSOL"])));
            enviador.archivo.Documento = Datos.Texto(r["NombreArchivo"]);
            return enviador.archivo;
        }

        /// <summary>
        /// XML firmado de un comprobante; MensajeRespuesta lleva el hash (DigestValue de la firma), que
        /// FacturacionElectronica guarda en CodigoHash.
        /// </summary>
        private RespuestaArchivo Generado(string origen, string id, DataRow c, string ruc, byte[] xml)
        {
            // The signed bytes are parsed again only to read the signature digest.
            XmlDocument documento = new XmlDocument();
            using (MemoryStream ms = new MemoryStream(xml))
                documento.Load(ms);
            ultimoId = id;
            ultimoOrigen = origen;
            // Takes the first DigestValue in the XML-DSig namespace. If there is none, the indexer
            // returns null and reading InnerText throws.
            ultimoHash = documento.GetElementsByTagName("DigestValue", "http://www.w3.org/2000/09/xmldsig#")[0].InnerText;
            return Archivo(ruc, c, ultimoHash, "xml", xml);
        }

        /// <summary>
        /// Archivo de un comprobante (CodigoRespuesta "0"): NombreArchivo RUC-TT-SERIE-NUMERO.
        /// </summary>
        private static RespuestaArchivo Archivo(string ruc, DataRow c, string mensaje, string extension, byte[] archivo)
        {
            // NombreArchivo joins the RUC, the type code and the document: for example
            // 20123456789, 01 and F001-12 give 20123456789-01-F001-12.
            return new RespuestaArchivo
            {
                CodigoRespuesta = "0",
                MensajeRespuesta = mensaje,
                NombreArchivo = string.Format("{0}-{1}-{2}", ruc, Datos.Texto(c["CodigoTipoComprobante"]), Datos.Texto(c["Documento"])),
                ExtensionArchivo = extension,
                Archivo = archivo,
                Documento = Datos.Texto(c["Documento"])
            };
        }

        private static RespuestaArchivo Resumen(string ruc, string identificador, byte[] xml)
        {
            // Summaries are named RUC-identifier, for example RUC-RC-yyyyMMdd-n, and carry an
            // empty message.
            return new RespuestaArchivo { CodigoRespuesta = "0", MensajeRespuesta = string.Empty, NombreArchivo = ruc + "-" + identificador, ExtensionArchivo = "xml", Archivo = xml, Documento = identificador };
        }

        /// <summary>
        /// Llamada a un servicio SUNAT sin el SynchronizationContext del hilo: desde un formulario (WinForms)
        /// el cliente WCF de Mono a veces no recibe la respuesta ya enviada y el formulario queda colgado.
        /// </summary>
        private static T SinContexto<T>(Func<T> llamada)
        {
            // The current context is saved, cleared for the call and restored in finally, so even
            // a throwing call leaves the form's context in place.
            System.Threading.SynchronizationContext contexto = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { return llamada(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(contexto); }
        }

        private static RespuestaArchivo Error(string mensaje)
        {
            // Carries no file, name or extension, only the "-1" code and the message.
            return new RespuestaArchivo { CodigoRespuesta = "-1", MensajeRespuesta = mensaje, Documento = string.Empty };
        }

        private RespuestaArchivo TicketPDF(string origen, string id, string nroSerieImpresora)
        {
            DataRow c = Datos.Comprobante(origen, id);
            string ruc = Datos.Emisor(Datos.Texto(c["IdEmpresa"])).Ruc;
            // Passes the stored digest only when both id and origin match the last generated
            // document; otherwise null makes Ticketera print the saved CodigoHash.
            string texto = new FormatoImpreso.Ticketera().Texto(origen, id, nroSerieImpresora, id == ultimoId && origen == ultimoOrigen ? ultimoHash : null);
            // The PDF response carries an empty MensajeRespuesta, unlike the XML response, which
            // holds the digest.
            return Archivo(ruc, c, string.Empty, "pdf", Pdf(texto));
        }

        /// <summary>
        /// PDF de 80 mm de ancho (226 puntos) con el texto del ticket en Courier; el alto sigue a las lineas.
        /// </summary>
        private static byte[] Pdf(string texto)
        {
            // Lines are counted as pieces split on '\n', and the page height is 20 + lines * 10
            // points, so 30 lines give a 226 by 320 page. The margins are 6 on each side, 10 at
            // the top and 0 at the bottom.
            int lineas = texto.Split('\n').Length;
            iTextSharp.text.Document documento = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(226, 20 + lineas * 10f), 6, 6, 10, 0);
            using (MemoryStream ms = new MemoryStream())
            {
                iTextSharp.text.pdf.PdfWriter escritor = iTextSharp.text.pdf.PdfWriter.GetInstance(documento, ms);
                documento.Open();
                // A leading of 9 points with 8.5-point Courier uses 9 of the 10 points the page
                // reserves per line, so the text fits the computed height.
                documento.Add(new iTextSharp.text.Paragraph(9, texto, iTextSharp.text.FontFactory.GetFont("Courier", 8.5f, iTextSharp.text.BaseColor.Black)));
                // Closing the document writes the end of the PDF, so ToArray must come after it; a
                // MemoryStream still returns its bytes after being closed.
                documento.Close();
                escritor.Close();
                return ms.ToArray();
            }
        }

        private static DateTime Vencimiento(DataRow c)
        {
            // A missing due date comes back as the 1900 default of Datos.Fecha, so any year up to
            // 1900 means no due date was given.
            DateTime vencimiento = Datos.Fecha(c["FechaVencimiento"]);
            return vencimiento.Year <= 1900 ? Datos.Fecha(c["FechaEmision"]) : vencimiento;
        }

        /// <summary>
        /// Importes del comprobante por afectacion del IGV (catalogo 07: 10 gravado, 20 exonerado, 30
        /// inafecto) sumados del detalle; el total es el de la cabecera. PorcentajeIGV en por ciento
        /// (la venta lo guarda como fraccion, 0.18).
        /// </summary>
        private class Montos
        {
            public decimal Gravado, Exonerado, Inafecto, Gratuito, IGV, Total, PorcentajeIGV;
            public decimal ValorVenta { get { return Gravado + Exonerado + Inafecto; } }

            /// <summary>
            /// Each detail row adds its ValorVentaTotal to exactly one bucket. A row whose Gratuito
            /// is "S" counts as free whatever its code, then 20 counts as exonerated and 30 as
            /// unaffected, and any other code, blank included, counts as taxed. IGV adds every
            /// row's ValorIGVTotal, free rows included. Example: rows (100, code 10), (50, code 20)
            /// and (5, code 10, free) give Gravado 100, Exonerado 50 and Gratuito 5.
            /// </summary>
            public Montos(DataRow c, DataTable d)
            {
                foreach (DataRow r in d.Rows)
                {
                    decimal valor = Datos.Decimal(r["ValorVentaTotal"]);
                    string afectacion = Datos.Texto(r["CodigoAfectacion"]);
                    if (Datos.Texto(r["Gratuito"]) == "S")
                        Gratuito += valor;
                    else if (afectacion == "20")
                        Exonerado += valor;
                    else if (afectacion == "30")
                        Inafecto += valor;
                    else
                        Gravado += valor;
                    IGV += Datos.Decimal(r["ValorIGVTotal"]);
                }
                // The total is taken from the header and is not recomputed from the buckets.
                Total = Datos.Decimal(c["MontoTotal"]);
                PorcentajeIGV = Datos.Decimal(c["PorcentajeIGV"]);
                // A rate below 1 is read as a fraction, so 0.18 becomes 18, while 18 stays 18 and
                // 0 stays 0.
                if (PorcentajeIGV < 1)
                    PorcentajeIGV *= 100;
            }
        }

        #endregion
    }
}
