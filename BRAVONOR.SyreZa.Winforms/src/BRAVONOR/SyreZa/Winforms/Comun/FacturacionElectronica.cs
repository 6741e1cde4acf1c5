/*
 * Generates, sends and fetches responses for electronic tax documents of the connected company:
 * each public method asks FE.Api.Proceso to build or send an XML for a sale, credit note, daily
 * summary or cancellation notice. Any returned file is stored in dbo.ComprobanteArchivo, and its
 * identity and the response fields are written back to the owning rows. The methods keep no state
 * of their own and share the static Variables session (company, user, local) and the single
 * bravonorDbConnections.DefaultConnection. Summaries and notices pass through three calls chained
 * by the tables: the Generar method returns the new row id, the Enviar method saves the ticket it
 * gets back, and the ObtenerCDR method reads that ticket to request the response file. Each public
 * method logs failures through Logger.Error and rethrows them.
 */
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.DataBase.Util;
using BRAVONOR.FE.Api;
using BRAVONOR.FE.Core.Util;
using BRAVONOR.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace BRAVONOR.SyreZa.Winforms.Comun
{
    /// <summary>
    /// The class has no fields: each call creates its own Proceso and RespuestaArchivo. All shared
    /// context comes from Variables and DefaultConnection, so results depend on which company, user
    /// and local are connected when a method runs.
    /// </summary>
    public class FacturacionElectronica
    {

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the string-built
        /// SQL below, and turns null into an empty string. For example, it's becomes it''s, which
        /// SQL Server reads back as it's. Identity values from SCOPE_IDENTITY are spliced in
        /// unquoted and do not pass through it.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        #region COMPROBANTE

        /// <summary>
        /// Builds the XML for a sale, stores it and links it to dbo.Venta together with its hash,
        /// then builds the ticket PDF for the given printer and links that too. No
        /// IniciarTransaccion call wraps these statements. If the PDF step throws, the XML row, its
        /// link and CodigoHash have already been written.
        /// </summary>
        public bool GenerarFacturaCPE(string IdVenta, string nombreImpresora, string marcaImpresora, string numeroSerieImpresora)
        {
            BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
            // ra starts as an empty RespuestaArchivo and is replaced by each Proceso call. After
            // the PDF request it no longer holds the XML response.
            RespuestaArchivo ra = new RespuestaArchivo();
            try
            {
                // The result is stored without checking CodigoRespuesta. Whatever name, extension
                // and content come back go into ComprobanteArchivo.
                ra = pro.GenerarFacturaXML(IdVenta);

                // The INSERT and the SELECT SCOPE_IDENTITY run as one batch, and the returned
                // identity links the stored file to the sale. SCOPE_IDENTITY reads the identity
                // this batch inserted, not another session's.
                string qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                // Parameters @0 to @9 follow the column list in order. Binding them, instead of
                // formatting them into the text, keeps the file content and names out of the SQL
                // string.
                List<bravonorParametro> qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                // EstadoRegistro gets "A" and EstadoSincronizacion gets "N", the same pair that
                // every ComprobanteArchivo insert in this class writes.
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                // FechaHoraServidor is formatted with the sortable "s" pattern
                // (yyyy-MM-ddTHH:mm:ss), so the stamp does not depend on the client culture. It is
                // read separately for the creation and modification columns.
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                // Row 0, column 0 of the result is the SCOPE_IDENTITY value. As text, an identity
                // of 57 becomes "57", which the UPDATE below splices in unquoted as a number.
                string newIdXML = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();

                // MensajeRespuesta from the XML step is saved as CodigoHash. EscaparSql doubles
                // any quote in it and in IdVenta before they go between quotes.
                qImagenXML = string.Format("UPDATE dbo.Venta SET IdComprobanteArchivoXML={0},CodigoHash='{1}' WHERE IdVenta='{2}' ", newIdXML, EscaparSql(ra.MensajeRespuesta), EscaparSql(IdVenta));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero XML de comprobante {0}", ra.Documento));

                // The printer name, brand and serial go only to the PDF request; the XML request
                // does not take them.
                ra = pro.GenerarFacturaTicketPDF(IdVenta, nombreImpresora, marcaImpresora, numeroSerieImpresora);
                qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo,EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();
                // This second identity goes to IdComprobanteArchivoPDF and leaves the XML link and
                // CodigoHash set above untouched.
                qImagenXML = string.Format("UPDATE dbo.Venta SET IdComprobanteArchivoPDF={0} WHERE IdVenta='{1}'", newId, EscaparSql(IdVenta));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero PDF de comprobante {0}", ra.Documento));
                // Reached only when every step succeeds. Any exception is logged and rethrown, so
                // this method never returns false.
                return true;
            }
            catch (Exception ex)
            {
                // Without a ToString override, this.ToString() yields the full type name, so the
                // label reads
                // BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica-GenerarFacturaCPE.
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarFacturaCPE"), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same XML-then-PDF flow as GenerarFacturaCPE, but the files come from the boleta builders
        /// of Proceso. Both file ids and the hash land on the same dbo.Venta row.
        /// </summary>
        public bool GenerarBoletaCPE(string IdVenta, string nombreImpresora, string marcaImpresora, string numeroSerieImpresora)
        {
            BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
            RespuestaArchivo ra = new RespuestaArchivo();
            try
            {
                // As in the factura flow, the response is stored whatever CodigoRespuesta it
                // carries.
                ra = pro.GenerarBoletaXML(IdVenta);

                string qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension,Archivo,  EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                List<bravonorParametro> qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                string newIdXML = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();

                // The XML id and CodigoHash are set in one UPDATE keyed by IdVenta alone, without
                // the document type.
                qImagenXML = string.Format("UPDATE dbo.Venta SET IdComprobanteArchivoXML={0},CodigoHash='{1}' WHERE IdVenta='{2}' ", newIdXML, EscaparSql(ra.MensajeRespuesta), EscaparSql(IdVenta));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero XML de comprobante {0}", ra.Documento));

                // ra now holds the PDF result, so the log line after the next UPDATE reports the
                // PDF response's Documento.
                ra = pro.GenerarBoletaTicketPDF(IdVenta, nombreImpresora, marcaImpresora, numeroSerieImpresora);
                qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();
                // Only IdComprobanteArchivoPDF changes here. The XML link written earlier in this
                // call stays as it is.
                qImagenXML = string.Format("UPDATE dbo.Venta SET IdComprobanteArchivoPDF={0} WHERE IdVenta='{1}'", newId, EscaparSql(IdVenta));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero PDF de comprobante {0}", ra.Documento));

                // As in the factura method, failures surface as exceptions and never as false.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarBoletaCPE"), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs the XML-then-PDF flow for a credit note and writes both file ids and the hash to
        /// dbo.NotaCreditoCliente instead of dbo.Venta. IdNotaCreditoCliente is passed as the
        /// document id to both Proceso calls.
        /// </summary>
        public bool GenerarNotaCreditoCPE(string IdNotaCreditoCliente, string nombreImpresora, string marcaImpresora, string numeroSerieImpresora)
        {
            BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
            RespuestaArchivo ra = new RespuestaArchivo();
            try
            {
                ra = pro.GenerarNotaCreditoXML(IdNotaCreditoCliente);

                string qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                List<bravonorParametro> qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                string newIdXML = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();

                // The hash and XML id go to the credit-note row keyed by IdNotaCreditoCliente
                // only.
                qImagenXML = string.Format("UPDATE dbo.NotaCreditoCliente SET IdComprobanteArchivoXML={0},CodigoHash='{1}' WHERE IdNotaCreditoCliente='{2}' ", newIdXML, EscaparSql(ra.MensajeRespuesta), EscaparSql(IdNotaCreditoCliente));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero XML de comprobante {0}", ra.Documento));

                ra = pro.GenerarBoletaTicketPDF(IdNotaCreditoCliente, nombreImpresora, marcaImpresora, numeroSerieImpresora);
                qImagenXML = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo,EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                qParamsXML = new List<bravonorParametro>();
                qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                qParamsXML.Add(new bravonorParametro("@4", "A"));
                qParamsXML.Add(new bravonorParametro("@5", "N"));
                qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qImagenXML, qParamsXML, "Q").Rows[0][0].ToString();
                // The PDF identity is linked on the same credit-note row that received the XML id
                // above.
                qImagenXML = string.Format("UPDATE dbo.NotaCreditoCliente SET IdComprobanteArchivoPDF={0} WHERE IdNotaCreditoCliente='{1}'", newId, EscaparSql(IdNotaCreditoCliente));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(qImagenXML);
                Logger.Info(this.ToString(), string.Format("Se genero PDF de comprobante {0}", ra.Documento));

                return true;
            }
            catch (Exception ex)
            {
                // The label names GenerarNotaCreditoCPE, so log entries can be traced to this
                // method.
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarNotaCreditoCPE"), ex);
                throw ex;
            }
        }


        #endregion

        #region COMUNICADO DE BAJA

        /// <summary>
        /// Builds a cancellation-notice XML for one sale or credit note. Only for a CodigoRespuesta
        /// of "0" does it store the file, create the ComunicadoBaja row and flag the document with
        /// EstadoBaja 'S'. Any other code returns the Proceso response as received, with nothing
        /// written.
        /// </summary>
        public RespuestaArchivo GenerarXMLComunicadoBaja(string IdLocal, string TipoComprobante, string IdComprobante, string MotivoBaja)
        {
            string qry = string.Empty;
            try
            {
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();

                // MotivoBaja goes to Proceso only and is not written by the SQL in this method.
                ra = pro.GenerarComunicadoBajaXML(TipoComprobante, IdComprobante, MotivoBaja);
                // Every database write below sits inside this branch, so the XML file, the notice
                // row and the EstadoBaja flags are all skipped on other codes.
                if (ra.CodigoRespuesta == "0")
                {

                    qry = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo,EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                    List<bravonorParametro> qParams = new List<bravonorParametro>();
                    qParams.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                    qParams.Add(new bravonorParametro("@1", ra.NombreArchivo));
                    qParams.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                    qParams.Add(new bravonorParametro("@3", ra.Archivo));
                    qParams.Add(new bravonorParametro("@4", "A"));
                    qParams.Add(new bravonorParametro("@5", "N"));
                    qParams.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    qParams.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    // newId is the identity of the stored XML file and becomes the notice's
                    // IdComprobanteArchivoXML.
                    string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry, qParams, "Q").Rows[0][0].ToString();

                    // The notice id comes from bravonorID instead of an identity column, so it is
                    // known before the insert and can be returned to the caller.
                    string newIdBaja = bravonorID.GetId("ComunicadoBaja").ToString();
                    // The notice row is copied from v1_cpe_cabecera_baja for the given type and
                    // id. Company, type and id come from the view, the local comes from
                    // Variables.localConectado, and the view's generation and emission dates are
                    // cast to datetime. Ticket, CodigoSunat and RespuestaSunat start blank and
                    // EnviadoSunat starts as 'N' until the send and CDR methods fill them. If the
                    // view returns no row, nothing is inserted, yet the updates below still run.
                    qry = string.Format("INSERT INTO ComunicadoBaja (IdComunicadoBaja,IdEmpresa,IdLocal,IdTipoComprobante, IdComprobante,FechaGeneracion, FechaEmision,IdentificadorBaja, Ticket, IdComprobanteArchivoXML, EnviadoSunat, CodigoSunat, RespuestaSunat,EstadoRegistro,EstadoSincronizacion, UsuarioCreacion, FechaCreacion,UsuarioModificacion, FechaModificacion) SELECT '{0}',IdEmpresa,'{1}',IdTipoComprobante,IdComprobante,CAST(FechaGeneracionResumen AS datetime),CAST(FechaEmisionDocumentos AS datetime), IdentificadorResumen,'',{2},'N','','','A','N','{3}',GETDATE(),'{3}',GETDATE() FROM v1_cpe_cabecera_baja WHERE IdTipoComprobante='{4}' AND IdComprobante = '{5}'", newIdBaja, Variables.localConectado.IdLocal, newId, Variables.usuarioConectado.IdUsuario, EscaparSql(TipoComprobante), EscaparSql(IdComprobante));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    // Both UPDATEs run because the id may belong to either table. The one without
                    // a matching type and id changes no rows.
                    qry = string.Format("UPDATE dbo.Venta SET EstadoBaja='S' WHERE IdTipoComprobante='{0}' AND IdVenta='{1}'", EscaparSql(TipoComprobante), EscaparSql(IdComprobante));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    qry = string.Format("UPDATE dbo.NotaCreditoCliente SET EstadoBaja='S' WHERE IdTipoComprobante='{0}' AND IdNotaCreditoCliente='{1}'", EscaparSql(TipoComprobante), EscaparSql(IdComprobante));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    Logger.Info(this.ToString(), string.Format("Se genero XML de comunicado de baja {0}", ra.Documento));
                    // The caller receives the new notice id in CodigoRespuesta instead of "0",
                    // ready to pass to EnviarComunicadoBaja.
                    ra.CodigoRespuesta = newIdBaja;
                }
                return ra;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarXMLComunicadoBaja"), ex);
                throw ex;
            }
        }

        #endregion

        #region RESUMEN DIARIO

        /// <summary>
        /// Builds the daily-summary XML for the chosen documents of one emission date. For a "0"
        /// code it records the file, a ResumenDiario header and one detail row per matching
        /// document between IniciarTransaccion and ConfirmarTransaccion. The returned
        /// CodigoRespuesta then holds the new ResumenDiario id for EnviarResumenDiario.
        /// </summary>
        public RespuestaArchivo GenerarXMLResumenDiario(string IdLocal, string FechaEmision, string TipoComprobante, string[] Comprobantes)
        {
            BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
            RespuestaArchivo ra = new RespuestaArchivo();
            try
            {
                // The company comes from the session and not from a parameter. IdLocal is used
                // only in the header insert below.
                ra = pro.GenerarResumenDiarioXML(Variables.empresaConectada.IdEmpresa, FechaEmision, TipoComprobante, Comprobantes);
                if (ra.CodigoRespuesta == "0")
                {
                    string qry = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro, EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                    List<bravonorParametro> qParams = new List<bravonorParametro>();
                    qParams.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                    qParams.Add(new bravonorParametro("@1", ra.NombreArchivo));
                    qParams.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                    qParams.Add(new bravonorParametro("@3", ra.Archivo));
                    qParams.Add(new bravonorParametro("@4", "A"));
                    qParams.Add(new bravonorParametro("@5", "N"));
                    qParams.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    qParams.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                    // The transaction starts after the Proceso call, so it spans the three inserts
                    // up to ConfirmarTransaccion. Building the XML stays outside it.
                    bravonorDbConnections.DefaultConnection.IniciarTransaccion();

                    string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry, qParams, "Q").Rows[0][0].ToString();

                    // The header stores ra.Documento as IdentificadorResumen and the file identity
                    // as IdComprobanteArchivoXML. Ticket, CodigoSunat and RespuestaSunat start
                    // blank and EnviadoSunat starts as 'N' until the send and CDR steps update
                    // them. Its own SELECT SCOPE_IDENTITY returns the header id that the detail
                    // rows use.
                    qry = String.Format(@"INSERT INTO dbo.ResumenDiario (IdEmpresa,IdLocal,FechaGeneracion,FechaEmision,IdentificadorResumen,Ticket,IdComprobanteArchivoXML, EnviadoSunat, CodigoSunat, RespuestaSunat, EstadoRegistro, UsuarioCreacion, FechaCreacion,UsuarioModificacion, FechaModificacion)VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}');SELECT SCOPE_IDENTITY();", Variables.empresaConectada.IdEmpresa, EscaparSql(IdLocal), bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"), EscaparSql(FechaEmision), EscaparSql(ra.Documento), string.Empty, newId, "N", string.Empty, string.Empty, "A", Variables.usuarioConectado.IdUsuario, bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"), Variables.usuarioConectado.IdUsuario, bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));
                    string newIdResumen = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry).Rows[0][0].ToString();

                    // The detail rows come from the pending-detail view for this company and
                    // emission date, limited to the chosen type and the Comprobantes the XML holds.
                    qry = string.Format("INSERT INTO dbo.ResumenDiarioDetalle (IdResumenDiario,IdTipoComprobante,IdComprobante,CodigoSunat,EstadoRegistro,UsuarioCreacion,FechaCreacion,UsuarioModificacion,FechaModificacion)SELECT '{0}','{1}',IdSistema,'','A','1',GETDATE(),1,GETDATE() FROM v1_cpe_resumen_diario_detalle_por_generar WHERE IdEmpresa='{2}' AND CONVERT(VARCHAR(10),Fecha,121)='{3}' AND IdTipoComprobante='{1}' AND IdSistema IN ('{4}')", newIdResumen, EscaparSql(TipoComprobante), Variables.empresaConectada.IdEmpresa, EscaparSql(FechaEmision), string.Join("','", Array.ConvertAll(Comprobantes, EscaparSql)));
                    // The IN list above is built by escaping each Comprobantes entry and joining
                    // the entries with ','. For example, {"15","16"} gives IN ('15','16'). Fecha
                    // is compared as CONVERT(VARCHAR(10),...,121) text, so FechaEmision matches
                    // only in yyyy-MM-dd form.
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    // Committing here makes the file, header and detail rows visible together. The
                    // summary id is handed back only after the commit.
                    bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                    // Like the notice method, a successful build returns the new row id in
                    // CodigoRespuesta instead of "0".
                    ra.CodigoRespuesta = newIdResumen;
                    Logger.Info(this.ToString(), string.Format("Se genero XML de Resumen Diario {0}", ra.Documento));
                }
                return ra;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarXMLResumenDiario"), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Sends a stored summary by its id. For a "0" code, the returned MensajeRespuesta is saved
        /// as the ticket, and the summary plus every active Venta and NotaCreditoCliente row listed
        /// in its details are marked EnviadoSunat 'S'. Any other code is only logged, and every row
        /// stays as it was.
        /// </summary>
        public void EnviarResumenDiario(string IdResumenDiario)
        {
            try
            {
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();

                ra = pro.EnviarResumenASunat(IdResumenDiario);

                if (ra.CodigoRespuesta == "0")
                {
                    // The ticket saved here is what ObtenerCDRResumenDiario later reads back to
                    // request the response file.
                    string qry = string.Format("UPDATE dbo.ResumenDiario SET Ticket='{0}',EnviadoSunat='{1}' WHERE IdResumenDiario='{2}'", EscaparSql(ra.MensajeRespuesta), "S", EscaparSql(IdResumenDiario));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);


                    // Sales match through ResumenDiarioDetalle on both type and id, and only rows
                    // with EstadoRegistro 'A' are flagged.
                    qry = string.Format("UPDATE V SET V.EnviadoSunat = '{0}' FROM Venta V INNER JOIN ResumenDiarioDetalle RDD ON RDD.IdTipoComprobante=V.IdTipoComprobante AND RDD.IdComprobante=V.IdVenta AND RDD.IdResumenDiario = '{1}' WHERE V.EstadoRegistro = 'A'", "S" , EscaparSql(IdResumenDiario));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    // Credit notes are flagged the same way, joined on IdNotaCreditoCliente
                    // instead of IdVenta.
                    qry = string.Format("UPDATE NC SET NC.EnviadoSunat = '{0}' FROM NotaCreditoCliente NC INNER JOIN ResumenDiarioDetalle RDD ON RDD.IdTipoComprobante=NC.IdTipoComprobante AND RDD.IdComprobante=NC.IdNotaCreditoCliente AND RDD.IdResumenDiario = '{1}' WHERE NC.EstadoRegistro = 'A'", "S" , EscaparSql(IdResumenDiario));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    Logger.Info(this.ToString(), string.Format("Se envio resumen diario {0} a Sunat, ticket {1}", ra.Documento, ra.MensajeRespuesta));
                }
                else
                {
                    // The method returns normally in this case; only the log records the code and
                    // message.
                    Logger.Info(this.ToString(), string.Format("Error {0}|{1} al enviar resumen diario {2} a Sunat", ra.CodigoRespuesta, ra.MensajeRespuesta, ra.Documento));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "GenerarXMLResumenDiario"), ex);
                throw ex;
            }
        }

        #endregion

        #region COMUNICADOS DE BAJA

        /// <summary>
        /// Sends a stored cancellation notice. A "0" code saves the returned MensajeRespuesta as
        /// its ticket and sets EnviadoSunat 'S'; other codes are only logged. Unlike the summary
        /// send, no Venta or NotaCreditoCliente rows are touched.
        /// </summary>
        public void EnviarComunicadoBaja(string IdComunicadoBaja)
        {
            try
            {
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();

                ra = pro.EnviarComunicadoBajaASunat(IdComunicadoBaja);

                if (ra.CodigoRespuesta == "0")
                {
                    // The ticket saved here is the one ObtenerCDRComunicadoBaja later reads from
                    // ComunicadoBaja.
                    string qry = string.Format("UPDATE dbo.ComunicadoBaja SET Ticket='{0}',EnviadoSunat='{1}' WHERE IdComunicadoBaja='{2}'", EscaparSql(ra.MensajeRespuesta), "S", EscaparSql(IdComunicadoBaja));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    
                    Logger.Info(this.ToString(), string.Format("Se envio comunicado de baja {0} a Sunat, ticket {1}", ra.Documento, ra.MensajeRespuesta));
                }
                else
                {
                    Logger.Info(this.ToString(), string.Format("Error {0}|{1} al enviar comunicado de baja {2} a Sunat", ra.CodigoRespuesta, ra.MensajeRespuesta, ra.Documento));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "EnviarComunicadoBaja"), ex);
                throw ex;
            }
        }

        #endregion

        #region ENVIO DE COMPROBANTES A SUNAT

        /// <summary>
        /// Sends one sale or credit note and records the outcome on both dbo.Venta and
        /// dbo.NotaCreditoCliente, applying the same type-and-id filter to each. A "0" code also
        /// stores the returned response file as the CDR and marks the document 'S'. Any other code
        /// stores the code and message with EnviadoSunat 'N'. Returns true on both paths.
        /// </summary>
        public bool EnviarFacturaASunat(string TipoComprobante, string IdComprobante)
        {
            string qry = string.Empty;
            try
            {
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();

                ra = pro.EnviarComprobanteASunat(TipoComprobante, IdComprobante);
                if (ra.CodigoRespuesta == "0")
                {
                    qry = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro, EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                    List<bravonorParametro> qParamsXML = new List<bravonorParametro>();
                    qParamsXML.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                    qParamsXML.Add(new bravonorParametro("@1", ra.NombreArchivo));
                    qParamsXML.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                    qParamsXML.Add(new bravonorParametro("@3", ra.Archivo));
                    qParamsXML.Add(new bravonorParametro("@4", "A"));
                    qParamsXML.Add(new bravonorParametro("@5", "N"));
                    qParamsXML.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                    qParamsXML.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    qParamsXML.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                    qParamsXML.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));

                    // This identity links the stored response file as IdComprobanteArchivoCDR.
                    string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry, qParamsXML, "Q").Rows[0][0].ToString();

                    // CodigoSunat gets the response code itself, so after this branch it holds
                    // "0".
                    qry = string.Format("UPDATE dbo.Venta SET IdComprobanteArchivoCDR={0},EnviadoSunat='{1}', CodigoSunat='{2}', RespuestaSunat='{3}' WHERE IdVenta='{4}' AND IdTipoComprobante='{5}'", newId, "S", EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(IdComprobante), EscaparSql(TipoComprobante));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    // A credit note keeps its result in NotaCreditoCliente (same type and id).
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry.Replace("dbo.Venta", "dbo.NotaCreditoCliente").Replace("IdVenta=", "IdNotaCreditoCliente="));
                    Logger.Info(this.ToString(), string.Format("Se envio factura {0} a Sunat,respuesta {1}", ra.Documento, ra.MensajeRespuesta));
                }
                else
                {
                    // Here the message has its apostrophes removed instead of doubled, so it's is
                    // saved as its. No CDR id is written on this path.
                    qry = string.Format("UPDATE dbo.Venta SET EnviadoSunat='{0}', CodigoSunat='{1}', RespuestaSunat='{2}' WHERE IdVenta='{3}' AND IdTipoComprobante='{4}'", "N", EscaparSql(ra.CodigoRespuesta), ra.MensajeRespuesta.Replace("'", string.Empty), EscaparSql(IdComprobante), EscaparSql(TipoComprobante));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    // The table and key rewrite from the success branch is applied to this failure
                    // update as well.
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry.Replace("dbo.Venta", "dbo.NotaCreditoCliente").Replace("IdVenta=", "IdNotaCreditoCliente="));
                    Logger.Info(this.ToString(), string.Format("Se envio factura {0} a Sunat,respuesta {1}", ra.Documento, ra.MensajeRespuesta));
                }

                // Both outcomes return true. Only an exception signals that the call or an update
                // failed.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "EnviarFacturaASunat"), ex);
                throw ex;
            }
        }

        #endregion

        #region OBTENER C.D.R

        /// <summary>
        /// Looks up the summary's ticket and sending credentials and asks Proceso for the response.
        /// The result is always written to ResumenDiario. For a "0" code the method also stores the
        /// CDR file and copies the code and message onto every active Venta and NotaCreditoCliente
        /// row in the summary's details.
        /// </summary>
        public void ObtenerCDRResumenDiario(string IdResumenDiario)
        {
            // V.EnviadoSunat = 'S' limits the lookup to sent summaries. With no matching row,
            // Rows[0] below throws IndexOutOfRangeException, which is logged and rethrown. Only
            // the first row is read.
            string qry = string.Format("SELECT RD.Ticket, V.DocumentoEmisor, V.UsuarioSOL, V.ClaveSOL, V.NombreArchivo, V.IdSistema FROM v1_cpe_resumen_datos_envio V INNER JOIN ResumenDiario RD ON RD.IdResumenDiario = V.IdSistema WHERE V.IdSistema='{0}' AND V.EnviadoSunat = 'S' ORDER BY V.IdSistema ", EscaparSql(IdResumenDiario));
            try
            {
                DataTable dtCeresumenEnvio = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry);
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();
                // The user argument joins DocumentoEmisor and UsuarioSOL with no separator, so
                // 1234 and USR give 1234USR. The file name gets an R- prefix, so F001 becomes
                // R-F001.
                ra = pro.ObtenerCDRResumen(dtCeresumenEnvio.Rows[0]["Ticket"].ToString(), string.Format("{0}{1}", dtCeresumenEnvio.Rows[0]["DocumentoEmisor"].ToString(), dtCeresumenEnvio.Rows[0]["UsuarioSOL"].ToString()), dtCeresumenEnvio.Rows[0]["ClaveSOL"].ToString(), string.Format("R-{0}", dtCeresumenEnvio.Rows[0]["NombreArchivo"].ToString()));

                if (ra.CodigoRespuesta == "0")
                {
                    qry = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro, EstadoSincronizacion,UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                    List<bravonorParametro> qParams = new List<bravonorParametro>();
                    qParams.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                    qParams.Add(new bravonorParametro("@1", ra.NombreArchivo));
                    qParams.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                    qParams.Add(new bravonorParametro("@3", ra.Archivo));
                    qParams.Add(new bravonorParametro("@4", "A"));
                    qParams.Add(new bravonorParametro("@5", "N"));
                    qParams.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    qParams.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry, qParams, "Q").Rows[0][0].ToString();

                    // This UPDATE and the detail updates below key on IdSistema read back from the
                    // lookup, which equals IdResumenDiario through the join.
                    qry = string.Format("UPDATE dbo.ResumenDiario SET IdComprobanteArchivoCDR={0},CodigoSunat='{1}',RespuestaSunat='{2}',EstadoAceptacionRechazo='{3}' WHERE IdResumenDiario='{4}'", newId, EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(ra.CodigoAceptacionRechazo), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    // Unlike EnviarResumenDiario, this also copies CodigoSunat and RespuestaSunat
                    // onto each active sale in the summary.
                    qry = string.Format("UPDATE V SET V.EnviadoSunat = '{0}', V.CodigoSunat = '{1}', V.RespuestaSunat = '{2}' FROM Venta V INNER JOIN ResumenDiarioDetalle RDD ON RDD.IdTipoComprobante=V.IdTipoComprobante AND RDD.IdComprobante=V.IdVenta AND RDD.IdResumenDiario = '{3}' WHERE V.EstadoRegistro = 'A'", "S", EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    // Credit notes in the same summary get the same three values.
                    qry = string.Format("UPDATE NC SET NC.EnviadoSunat = '{0}', NC.CodigoSunat = '{1}', NC.RespuestaSunat = '{2}' FROM NotaCreditoCliente NC INNER JOIN ResumenDiarioDetalle RDD ON RDD.IdTipoComprobante=NC.IdTipoComprobante AND RDD.IdComprobante=NC.IdNotaCreditoCliente AND RDD.IdResumenDiario = '{3}' WHERE NC.EstadoRegistro = 'A'", "S", EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);

                    Logger.Info(this.ToString(), string.Format("Se obtuvo CDR de Resumen Diario {0}.", ra.Documento));
                }
                else
                {
                    // On other codes the code, message and acceptance state are still recorded on
                    // the summary. No CDR id is written, and the listed documents are left as they
                    // were.
                    qry = string.Format("UPDATE dbo.ResumenDiario SET CodigoSunat='{0}',RespuestaSunat='{1}',EstadoAceptacionRechazo='{2}' WHERE IdResumenDiario='{3}'", EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(ra.CodigoAceptacionRechazo), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    Logger.Info(this.ToString(), string.Format("Error {0}|{1} al obtener CDR de resumen diario {2}.",ra.CodigoRespuesta, ra.MensajeRespuesta, ra.Documento));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "ObtenerCDRResumenDiario"), ex);
                throw ex;
            }
        }
        
        /// <summary>
        /// Mirrors ObtenerCDRResumenDiario for a cancellation notice. Ticket and credentials come
        /// from v1_cpe_baja_datos_envio, and the result is written only to ComunicadoBaja, with the
        /// CDR file linked on a "0" code.
        /// </summary>
        public void ObtenerCDRComunicadoBaja(string IdComunicadoBaja)
        {
            // Unlike the summary lookup, this one does not filter on EnviadoSunat, so the stored
            // Ticket is passed on whatever its state. If no row matches, Rows[0] below throws.
            string qry = string.Format("SELECT CB.Ticket, V.DocumentoEmisor, V.UsuarioSOL, V.ClaveSOL, V.NombreArchivo, V.IdSistema FROM v1_cpe_baja_datos_envio V INNER JOIN ComunicadoBaja CB ON CB.IdComunicadoBaja = V.IdSistema WHERE CB.IdComunicadoBaja='{0}' ", EscaparSql(IdComunicadoBaja));
            try
            {
                DataTable dtCeresumenEnvio = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry);
                BRAVONOR.FE.Api.Proceso pro = new FE.Api.Proceso();
                RespuestaArchivo ra = new RespuestaArchivo();
                // Arguments are shaped as for summaries: DocumentoEmisor followed by UsuarioSOL as
                // the user, and an R- prefix on the file name.
                ra = pro.ObtenerCDRComunicadoBaja(dtCeresumenEnvio.Rows[0]["Ticket"].ToString(), string.Format("{0}{1}", dtCeresumenEnvio.Rows[0]["DocumentoEmisor"].ToString(), dtCeresumenEnvio.Rows[0]["UsuarioSOL"].ToString()), dtCeresumenEnvio.Rows[0]["ClaveSOL"].ToString(), string.Format("R-{0}", dtCeresumenEnvio.Rows[0]["NombreArchivo"].ToString()));

                if (ra.CodigoRespuesta == "0")
                {
                    qry = String.Format(@"INSERT INTO dbo.ComprobanteArchivo (IdEmpresa, Nombre, Extension, Archivo, EstadoRegistro, EstadoSincronizacion, UsuarioCreacion, FechaCreacion, UsuarioModificacion, FechaModificacion) VALUES (@0,@1,@2,@3,@4,@5,@6,@7,@8,@9);SELECT SCOPE_IDENTITY();");
                    List<bravonorParametro> qParams = new List<bravonorParametro>();
                    qParams.Add(new bravonorParametro("@0", Variables.empresaConectada.IdEmpresa));
                    qParams.Add(new bravonorParametro("@1", ra.NombreArchivo));
                    qParams.Add(new bravonorParametro("@2", ra.ExtensionArchivo));
                    qParams.Add(new bravonorParametro("@3", ra.Archivo));
                    qParams.Add(new bravonorParametro("@4", "A"));
                    qParams.Add(new bravonorParametro("@5", "N"));
                    qParams.Add(new bravonorParametro("@6", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@7", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    qParams.Add(new bravonorParametro("@8", Variables.usuarioConectado.IdUsuario));
                    qParams.Add(new bravonorParametro("@9", bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s")));
                    string newId = bravonorDbConnections.DefaultConnection.ObtenerDataTable(qry, qParams, "Q").Rows[0][0].ToString();

                    // The notice gets the CDR link plus the code and message. There is no
                    // EstadoAceptacionRechazo column update here, unlike ResumenDiario.
                    qry = string.Format("UPDATE dbo.ComunicadoBaja SET IdComprobanteArchivoCDR={0},CodigoSunat='{1}',RespuestaSunat='{2}' WHERE IdComunicadoBaja='{3}'", newId, EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    
                    Logger.Info(this.ToString(), string.Format("Se obtuvo CDR de comunicado de baja {0}.", ra.Documento));
                }
                else
                {
                    // On other codes only the code and message are recorded, and
                    // IdComprobanteArchivoCDR keeps its previous value.
                    qry = string.Format("UPDATE dbo.ComunicadoBaja SET CodigoSunat='{0}',RespuestaSunat='{1}' WHERE IdComunicadoBaja='{2}'", EscaparSql(ra.CodigoRespuesta), EscaparSql(ra.MensajeRespuesta), EscaparSql(dtCeresumenEnvio.Rows[0]["IdSistema"].ToString()));
                    bravonorDbConnections.DefaultConnection.EjecutarConsulta(qry);
                    Logger.Info(this.ToString(), string.Format("Error {0}|{1} al obtener CDR de comunicado de baja {2}.", ra.CodigoRespuesta, ra.MensajeRespuesta, ra.Documento));
                }
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("{0}-{1}", this.ToString(), "ObtenerCDRComunicadoBaja"), ex);
                throw ex;
            }
        }

        #endregion

    }
}
