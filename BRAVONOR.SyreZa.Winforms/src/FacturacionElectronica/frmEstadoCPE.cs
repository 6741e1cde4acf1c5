/*
 * A screen that lists electronic payment documents from the v1_cpe_lista_comprobantes view,
 * filtered by date range, document type and local, and runs actions on the selected grid row.
 * Buscar loads a DataTable, binds it to the grid and fills the icon cells. Each action reads the
 * current row with ValorColumna and checks the series prefix and the "S"/"N" flags EnviadoSunat
 * and EstadoBaja, plus CodigoSunat, before calling FacturacionElectronica and reloading with
 * Buscar. Files stored in ComprobanteArchivo are written to the RutaTemporal folder and reused by
 * name, and GenerarXMLyPDF empties that folder. The void communication is a two-step flow: one
 * button opens the reason box and disables the main panel, then Generar or Cancelar restores it.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.FE.Api;
using BRAVONOR.Utility;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Winforms.Properties;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    public partial class frmEstadoCPE : BRAVONORKryptonMantenimientoLista
    {

        /// <summary>
        /// Holds the last search result. It starts as an empty table, so a header click before any
        /// search finds zero rows and sets no icons.
        /// </summary>
        private DataTable tablaComprobantes = new DataTable();

        public frmEstadoCPE()
        {
            // InitializeComponent must run first, because IniciarDatos fills combos and pickers
            // that it creates.
            InitializeComponent();
            IniciarDatos();
        }

        #region Metodos

        private void IniciarDatos()
        {
            EstableceTitulo("");

            preguntar = false;
            // The type combo is fed from a two-column table (IdTipo, Nombre) built here, so sale
            // document types and note types share one list, sale types first.
            DataTable listaTipos = new DataTable();
            listaTipos.Columns.Add("IdTipo");
            listaTipos.Columns.Add("Nombre");

            //Comprobantes de Venta
            Tipos tipos = new Tipos();
            tipos.Buscar(new SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            foreach (Tipo ti in tipos)
            {
                listaTipos.Rows.Add(ti.IdTipo, ti.Nombre);
            }
            //Notas
            tipos.Buscar(new SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_NOTA" });
            foreach (Tipo ti in tipos)
            {
                listaTipos.Rows.Add(ti.IdTipo, ti.Nombre);
            }
            // The selected IdTipo becomes cboTipoComprobante.Valor, which Buscar compares with the
            // view's IdTipoComprobante.
            cboTipoComprobante.LlenarCombo(listaTipos, "IdTipo", "Nombre", true);

            // The local combo lists the connected company's locales, and its value is matched
            // against IdLocal in Buscar.
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, true);
            dtpFechaInicio.CalendarTodayDate = DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            // Moves the start date back from the picker's current value, using the server clock's
            // day of month: past day 15 it goes back (day - 15) days, otherwise back (day - 1)
            // days. If the picker shows the server date, day 20 goes back 5 days to the 15th and
            // day 10 goes back 9 days to the 1st.
            dtpFechaInicio.Value = dtpFechaInicio.Value.AddDays(-1 * (DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.Day > 15 ? DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.Day - 15 : DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.Day - 1));
            dtpFechaFin.CalendarTodayDate = DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            // Hides the inherited toolbar actions, since this screen only lists documents and uses
            // its own buttons.
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? string.Empty).Replace("'", "''");
        }

        protected override void Buscar()
        {
            // {0} and {1} are the date bounds, and {2} and {3} are optional AND clauses that stay
            // empty when their combo has no value. Results are newest first.
            string sqlComprobante = @"SELECT IdComprobante,Tipo, Serie, Correlativo,Fecha, Cliente, Total, IdArchivoXML, IdArchivoPDF,IdArchivoCDR, EnviadoSunat,EstadoAceptacionRechazo , CodigoSunat, RespuestaSunat,EnviadoCliente,EstadoBaja,IdTipoComprobante,IdLocal FROM v1_cpe_lista_comprobantes WHERE Fecha BETWEEN '{0}' AND '{1}' {2} {3} ORDER BY Fecha DESC";
            string filtroTipo = string.IsNullOrWhiteSpace(cboTipoComprobante.Valor) ? string.Empty : string.Format("AND IdTipoComprobante='{0}'", TextoSql(cboTipoComprobante.Valor));
            string filtroLocal = string.IsNullOrWhiteSpace(cboLocal.Valor) ? string.Empty : string.Format("AND IdLocal='{0}'", TextoSql(cboLocal.Valor));
            // Dates use the sortable "s" format. The upper bound is midnight after the end date,
            // so a search ending on day D includes every time on day D.
            sqlComprobante = string.Format (sqlComprobante, dtpFechaInicio.Value.Date.ToString("s"), dtpFechaFin.Value.AddDays(1).Date.ToString("s"), filtroTipo, filtroLocal);

            tablaComprobantes = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlComprobante);
            // The three Ver image columns have no DataPropertyName, so binding leaves them empty
            // and their icons are set cell by cell below.
            dtgListaComprobantes.DataSource = tablaComprobantes;

            if (tablaComprobantes.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dtgListaComprobantes.Rows)
                {
                    dr.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    dr.Cells["VerPDF"].Value = Resources.ExportToPDF_16x16;
                    dr.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }
            // Shows the row count in the list's secondary header, in red bold 10-point text.
            hgrLista.ValuesSecondary.Description = tablaComprobantes.Rows.Count.ToString();
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Color1 = System.Drawing.Color.Red;
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Font = new System.Drawing.Font(Font.Name, 10F, System.Drawing.FontStyle.Bold);
        }

        private void EnviarASunat()
        {
            try
            {
                // Does nothing when no row is selected.
                if (dtgListaComprobantes.ExisteFilaSeleccionada())
                {
                    // Only series starting with F pass. An empty Serie makes Substring throw, and
                    // the catch below reports it.
                    if (dtgListaComprobantes.ValorColumna("Serie").Substring(0, 1) == "F")
                    {
                        // A document already marked "S" is rejected, so each row is sent at most
                        // once from here.
                        if (dtgListaComprobantes.ValorColumna("EnviadoSunat") == "N")
                        {
                            BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica fe = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                            // Facturas, credit notes and debit notes all go through
                            // EnviarFacturaASunat with the type id and document id. An F-series
                            // row with any other Tipo does nothing and shows no message.
                            if (dtgListaComprobantes.ValorColumna("Tipo") == "FACTURA")//Es una factura
                            {
                                fe.EnviarFacturaASunat(dtgListaComprobantes.ValorColumna("IdTipoComprobante"), dtgListaComprobantes.ValorColumna("IdComprobante"));
                                BRAVONORKryptonMessageBox.Mensaje("Se envio comprobante a SUNAT");
                                // Reloads the grid so the sent flags and the SUNAT response
                                // columns reflect the send.
                                Buscar();
                            }
                            if (dtgListaComprobantes.ValorColumna("Tipo") == "NOTA CREDITO")
                            {
                                fe.EnviarFacturaASunat(dtgListaComprobantes.ValorColumna("IdTipoComprobante"), dtgListaComprobantes.ValorColumna("IdComprobante"));
                                BRAVONORKryptonMessageBox.Mensaje("Se envio comprobante a SUNAT");
                                Buscar();
                            }
                            if (dtgListaComprobantes.ValorColumna("Tipo") == "NOTA DEBITO")
                            {
                                fe.EnviarFacturaASunat(dtgListaComprobantes.ValorColumna("IdTipoComprobante"), dtgListaComprobantes.ValorColumna("IdComprobante"));
                                BRAVONORKryptonMessageBox.Mensaje("Se envio comprobante a SUNAT");
                                Buscar();
                            }
                        }
                        else
                        {
                            BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se pueden enviar comprobantes a SUNAT no Enviados.");
                        }
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se pueden enviar SUNAT facturas y notas asociadas a facturas.");
                    }

                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }


        }

        private void GenerarXMLyPDF()
        {
            try
            {
                if (dtgListaComprobantes.ExisteFilaSeleccionada())
                {
                    // Regeneration is allowed only while EnviadoSunat is "N".
                    if (dtgListaComprobantes.ValorColumna("EnviadoSunat") == "N")//Se puede editar solo si no se envio a la SUNAT.
                    {
                        BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica fe = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                        if (dtgListaComprobantes.ValorColumna("Tipo") == "FACTURA")//Es una factura
                        {
                            // Finds the printer data (network address, brand, serial) configured
                            // for the sale's local and document type. Rows[0] throws when no
                            // printer is linked, and the catch reports it.
                            string obtenerDatos = string.Format(@"SELECT I.DireccionRed,I.Marca,I.NumeroSerie FROM Venta V INNER JOIN LocalComprobante LC ON LC.IdLocal = V.IdLocal AND LC.IdTipoComprobante = V.IdTipoComprobante INNER JOIN Impresora I ON I.IdImpresora = LC.IdImpresora WHERE V.IdVenta = '{0}'",
                                TextoSql(dtgListaComprobantes.ValorColumna("IdComprobante")));
                            var tablaTicket = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(obtenerDatos);

                            fe.GenerarFacturaCPE(dtgListaComprobantes.ValorColumna("IdComprobante"), tablaTicket.Rows[0]["DireccionRed"].ToString(), tablaTicket.Rows[0]["Marca"].ToString(), tablaTicket.Rows[0]["NumeroSerie"].ToString());

                        }
                        // Boletas use the same Venta-based printer lookup as facturas, but call
                        // GenerarBoletaCPE.
                        if (dtgListaComprobantes.ValorColumna("Tipo") == "BOLETA")
                        {
                            string obtenerDatos = string.Format(@"SELECT I.DireccionRed,I.Marca,I.NumeroSerie FROM Venta V INNER JOIN LocalComprobante LC ON LC.IdLocal = V.IdLocal AND LC.IdTipoComprobante = V.IdTipoComprobante INNER JOIN Impresora I ON I.IdImpresora = LC.IdImpresora WHERE V.IdVenta = '{0}'",
                               TextoSql(dtgListaComprobantes.ValorColumna("IdComprobante")));
                            var tablaTicket = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(obtenerDatos);

                            fe.GenerarBoletaCPE(dtgListaComprobantes.ValorColumna("IdComprobante"), tablaTicket.Rows[0]["DireccionRed"].ToString(), tablaTicket.Rows[0]["Marca"].ToString(), tablaTicket.Rows[0]["NumeroSerie"].ToString());

                        }
                        // Credit notes look up the printer through NotaCreditoCliente instead of
                        // Venta. Other types, such as debit notes, skip generation but still run
                        // the steps below.
                        if (dtgListaComprobantes.ValorColumna("Tipo") == "NOTA CREDITO")
                        {
                            string obtenerDatos = string.Format(@"SELECT I.DireccionRed,I.Marca,I.NumeroSerie FROM NotaCreditoCliente V INNER JOIN LocalComprobante LC ON LC.IdLocal = V.IdLocal AND LC.IdTipoComprobante = V.IdTipoComprobante INNER JOIN Impresora I ON I.IdImpresora = LC.IdImpresora WHERE V.IdNotaCreditoCliente = '{0}'",
                                TextoSql(dtgListaComprobantes.ValorColumna("IdComprobante")));
                            var tablaTicket = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(obtenerDatos);

                            fe.GenerarNotaCreditoCPE(dtgListaComprobantes.ValorColumna("IdComprobante"), tablaTicket.Rows[0]["DireccionRed"].ToString(), tablaTicket.Rows[0]["Marca"].ToString(), tablaTicket.Rows[0]["NumeroSerie"].ToString());

                        }

                        // Clears the SUNAT code and response on the row and marks it as not sent
                        // before the grid reloads.
                        dtgListaComprobantes.CurrentRow.Cells["CodigoSunat"].Value = string.Empty;
                        dtgListaComprobantes.CurrentRow.Cells["EnviadoSunat"].Value = "N";
                        dtgListaComprobantes.CurrentRow.Cells["RespuestaSunat"].Value = string.Empty;

                        //Eliminando archivos temporales
                        string[] fileNames = Directory.EnumerateFiles(ConfigurationManager.AppSettings["RutaTemporal"]).ToArray();
                        // Empties the temporary folder. The viewer and print handlers reuse any
                        // file already there by name, so without this they would keep showing the
                        // old XML or PDF.
                        foreach (string fileName in fileNames)
                        {
                            File.Delete(fileName);
                        }

                        BRAVONORKryptonMessageBox.Mensaje("Se genero XML y PDF");
                        // Reloads from the database, which replaces the cell values set above.
                        Buscar();
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede generar CPE de comprobantes con estado EXCEPCION");
                    }
                }
            }
            catch (Exception ex)
            {

                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        private void ObtenerCDR()
        {
            // Guards only: a selected row, EnviadoSunat "S", and a series starting with F. Unlike
            // the other actions, it has no try/catch.
            if (dtgListaComprobantes.ExisteFilaSeleccionada())
            {
                if (dtgListaComprobantes.ValorColumna("EnviadoSunat") == "S")//Se puede obtener solo si se envio a la SUNAT.
                {
                    if (dtgListaComprobantes.ValorColumna("Serie").Substring(0, 1) == "F")//Serie de Facturas
                    {
                        BRAVONOR.FE.Api.Proceso p = new BRAVONOR.FE.Api.Proceso();
                    }
                }
                else
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede Obtener CDRs de Comprobantes enviados a SUNAT.");
                }
            }

        }

        #endregion

        #region Eventos

        private void dtgListaComprobantes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataTable tablaArchivo = new DataTable();
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Builds the viewer title as "Tipo Serie-Correlativo", for example FACTURA F001-123.
            // It is built before the try block.
            string tituloForm = string.Format("{0} {1}-{2}", dtgListaComprobantes["Tipo", e.RowIndex].Value.ToString(), dtgListaComprobantes["Serie", e.RowIndex].Value.ToString(), dtgListaComprobantes["Correlativo", e.RowIndex].Value.ToString());
            try
            {
                // The XML, PDF and CDR branches share the same pattern: they read the file id from
                // the clicked row, load Nombre, Extension and Archivo from ComprobanteArchivo, and
                // open the file in a modal frmNavegador.
                if (dtgListaComprobantes.Columns[e.ColumnIndex].Name == "VerXML")
                {
                    // Convert.ToInt32 throws on a blank id, and Rows[0] throws when no file row
                    // matches. Both are reported by the catch.
                    string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes["IdArchivoXML", e.RowIndex].Value.ToString()));
                    tablaArchivo = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
                    // The setting is joined directly to the name, so RutaTemporal must end with a
                    // path separator. For example, a setting ending in a separator plus Nombre
                    // F001-1 and Extension xml gives that folder path followed by F001-1.xml.
                    string fileFac = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tablaArchivo.Rows[0]["Nombre"], tablaArchivo.Rows[0]["Extension"]);
                    // An existing file with the same name is reused as it is, not rewritten.
                    if (!File.Exists(fileFac))
                    {
                        File.WriteAllBytes(fileFac, (byte[])tablaArchivo.Rows[0]["Archivo"]);
                    }
                    frmNavegador navegador = new frmNavegador(fileFac, tituloForm);
                    navegador.ShowDialog();
                }

                if (dtgListaComprobantes.Columns[e.ColumnIndex].Name == "VerPDF")
                {
                    string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes["IdArchivoPDF", e.RowIndex].Value.ToString()));
                    tablaArchivo = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
                    string fileRes = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tablaArchivo.Rows[0]["Nombre"], tablaArchivo.Rows[0]["Extension"]);
                    if (!File.Exists(fileRes))
                    {
                        File.WriteAllBytes(fileRes, (byte[])tablaArchivo.Rows[0]["Archivo"]);
                    }

                    frmNavegador navegador = new frmNavegador(fileRes, tituloForm);
                    navegador.ShowDialog();
                }

                // The CDR branch runs only when IdArchivoCDR is not blank, so a double-click on a
                // row without a CDR does nothing.
                if (dtgListaComprobantes.Columns[e.ColumnIndex].Name == "VerCDR" && !string.IsNullOrWhiteSpace(dtgListaComprobantes.ValorColumna("IdArchivoCDR")))
                {
                    string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes["IdArchivoCDR", e.RowIndex].Value.ToString()));
                    tablaArchivo = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
                    string fileRes = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tablaArchivo.Rows[0]["Nombre"], tablaArchivo.Rows[0]["Extension"]);
                    if (!File.Exists(fileRes))
                    {
                        File.WriteAllBytes(fileRes, (byte[])tablaArchivo.Rows[0]["Archivo"]);
                    }

                    frmNavegador navegador = new frmNavegador(fileRes, tituloForm);
                    navegador.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }

        }

        /// <summary>
        /// Sets the same icons as Buscar on every row again after a header click, which, with
        /// automatic sort mode, also sorts the grid.
        /// </summary>
        private void dtgListaComprobantes_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (tablaComprobantes.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dtgListaComprobantes.Rows)
                {
                    dr.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    dr.Cells["VerPDF"].Value = Resources.ExportToPDF_16x16;
                    dr.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }
        }

        private void btnEnviarSUNAT_Click(object sender, EventArgs e)
        {
            EnviarASunat();
        }

        private void btnGenerarCPE_Click(object sender, EventArgs e)
        {
            GenerarXMLyPDF();
        }

        private void btnGenerarComunicadoBaja_Click(object sender, EventArgs e)
        {
            if (dtgListaComprobantes.ExisteFilaSeleccionada())
            {
                // A void communication is offered only for F series, only for documents whose
                // CodigoSunat is "0", and only if not already voided (EstadoBaja "N").
                if (dtgListaComprobantes.ValorColumna("Serie").Substring(0, 1) == "F")
                {
                    if (dtgListaComprobantes.ValorColumna("CodigoSunat") == "0")
                    {
                        if (dtgListaComprobantes.ValorColumna("EstadoBaja") == "N")
                        {
                            txtMotivoBaja.Clear();
                            // grbMotivoBaja is added to the form, not to this panel, so it stays
                            // usable while the list and buttons are disabled and the selected row
                            // cannot change.
                            bravonorKryptonPanel1.Enabled = false;
                            grbMotivoBaja.Visible = true;
                        }
                        else
                            BRAVONORKryptonMessageBox.MensajeAdvertencia("Comprobante ya fue dado de baja.");
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede generar comunicado de baja de Comprobantes Aceptados.");
                    }
                }
                else
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede generar comunicado de baja de Facturas o Notas asociadas.");
                }
            }
        }

        private void btnGenerarBaja_Click(object sender, EventArgs e)
        {
            BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica fe = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
            try
            {
                // Builds the void communication XML for the current row's local, type and document
                // with the reason typed by the user (up to 100 characters). The returned
                // CodigoRespuesta is then used as the communication id to send.
                string idComunicado = fe.GenerarXMLComunicadoBaja(dtgListaComprobantes.ValorColumna("IdLocal"), dtgListaComprobantes.ValorColumna("IdTipoComprobante"), dtgListaComprobantes.ValorColumna("IdComprobante"), txtMotivoBaja.Texto)
                    .CodigoRespuesta;

                fe.EnviarComunicadoBaja(idComunicado);

                // The success path reloads the list and closes the reason box. If an exception
                // occurs, the box stays open and the panel stays disabled, so the user can retry
                // or cancel.
                BRAVONORKryptonMessageBox.Mensaje("Se genero comunicado de baja.");
                Buscar();
                bravonorKryptonPanel1.Enabled = true;
                grbMotivoBaja.Visible = false;
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        private void btnCancelarBaja_Click(object sender, EventArgs e)
        {
            // Closes the reason box without generating anything and re-enables the main panel.
            bravonorKryptonPanel1.Enabled = true;
            grbMotivoBaja.Visible = false;
        }

        private void btnObtenerCDR_Click(object sender, EventArgs e)
        {
            ObtenerCDR();
        }

        private void btnGenerarResumenBaja_Click(object sender, EventArgs e)
        {
            if (dtgListaComprobantes.ExisteFilaSeleccionada())
            {
                // Summary voids apply to B series, with the same accepted (CodigoSunat "0") and
                // not-voided checks as the communication flow, plus a confirmation question naming
                // the document.
                if (dtgListaComprobantes.ValorColumna("Serie").Substring(0, 1) == "B")
                {
                    if (dtgListaComprobantes.ValorColumna("CodigoSunat") == "0")
                    {
                        if (dtgListaComprobantes.ValorColumna("EstadoBaja") == "N")
                        {
                            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea dar de baja a comprobante {0} {1}-{2}", dtgListaComprobantes.ValorColumna("Tipo"), dtgListaComprobantes.ValorColumna("Serie"), dtgListaComprobantes.ValorColumna("Correlativo"))))
                            {
                                BRAVONOR.FE.Api.Proceso p = new BRAVONOR.FE.Api.Proceso();
                                BRAVONORKryptonMessageBox.Mensaje("Se genero Resumen de Baja");
                            }
                        }
                        else
                            BRAVONORKryptonMessageBox.MensajeAdvertencia("Comprobante ya fue dado de baja.");
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede generar resumen de baja de Comprobantes Aceptados.");
                    }
                }
                else
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede generar resumen de baja de Boletas o Notas asociadas.");
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (dtgListaComprobantes.ExisteFilaSeleccionada())
            {
                DataTable tablaArchivo = new DataTable();
                try
                {
                    // Writes the selected row's PDF to the temporary folder, reusing a file already
                    // there by name, and sends it to the default printer with CUPS' lp.
                    string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes.ValorColumna("IdArchivoPDF")));
                    tablaArchivo = DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
                    string fileRes = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tablaArchivo.Rows[0]["Nombre"], tablaArchivo.Rows[0]["Extension"]);
                    if (!File.Exists(fileRes))
                    {
                        File.WriteAllBytes(fileRes, (byte[])tablaArchivo.Rows[0]["Archivo"]);
                    }
                    // Quoting the path keeps a file name that contains spaces as a single
                    // argument.
                    System.Diagnostics.Process.Start("lp", string.Format("\"{0}\"", fileRes));
                }
                catch (Exception ex)
                {
                    BRAVONORKryptonMessageBox.Error(ex);
                }
            }
        }


        #endregion
    }

}
