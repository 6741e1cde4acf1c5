/*
 * Lists the cancellation notices whose FechaGeneracion falls in a date range, optionally filtered
 * by voucher type and local, and lets the user act on one selected row. The constructor builds the
 * designer controls and then fills the filter combos. The Buscar override queries a database view
 * into tablaComprobantes, binds it to the grid and paints the XML/CDR icon cells. Sending to SUNAT
 * and fetching the CDR both pass the selected row's IdSistema to FacturacionElectronica and then
 * call Buscar again to refresh the list. Double-clicking an icon cell writes the stored file to a
 * temporary folder and shows it in a modal viewer.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.Data;

using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;

using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;

using System.Configuration;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;

namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    public partial class frmComunicadosBaja : BRAVONORKryptonMantenimientoLista
    {
        #region Contructores
        public frmComunicadosBaja()
        {
            // InitializeComponent must run first, because IniciarDatos fills combos and date
            // pickers that it creates.
            InitializeComponent();
            IniciarDatos();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Holds the result of the last Buscar and is replaced on each search. The header-click
        /// handler reads its row count, so before any search it is an empty table and that handler
        /// does nothing.
        /// </summary>
        DataTable tablaComprobantes = new DataTable();
        #endregion

        #region Funciones
        void IniciarDatos()
        {
            EstableceTitulo("");
            preguntar = false;

            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, false);

            // Colocando Fecha
            dtpFechaInicio.CalendarTodayDate = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            // Only the calendar's "Hoy" marker is set from the server clock; the pickers' Value is
            // left unchanged here.
            dtpFechaFin.CalendarTodayDate = bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            //Combo Tipo Comprobante
            var tableTipoComprobante = new DataTable();
            // IdTipo becomes the combo's value and Nombre its display text, as the LlenarCombo
            // call below maps them.
            tableTipoComprobante.Columns.Add("IdTipo");
            tableTipoComprobante.Columns.Add("Nombre");

            var tipoComprobantes = new Tipos();
            // The same Tipos collection is searched twice, once per group, and its items are
            // copied into the table after each search. The combo therefore lists the FACTURA sales
            // types followed by the NOTA CREDITO note types.
            tipoComprobantes.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA", Nombre = "FACTURA" });
            foreach (Tipo item in tipoComprobantes)
            {
                tableTipoComprobante.Rows.Add(new object[] { item.IdTipo, item.Nombre });
            }
            tipoComprobantes.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_NOTA", Nombre = "NOTA CREDITO" });
            foreach (Tipo item in tipoComprobantes)
            {
                tableTipoComprobante.Rows.Add(new object[] { item.IdTipo, item.Nombre });
            }
            cboTipoComprobante.LlenarCombo(tableTipoComprobante, "IdTipo", "Nombre", false);

            //botones menu
            MostrarLabelNuevo(false);
            // The form only lists and acts on existing rows, so the base form's menu labels for
            // editing, saving, printing and the like are hidden.
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
        }
        /// <summary>
        /// Busca Datos
        /// </summary>
        protected override void Buscar()
        {
            // {0} and {1} take the start and end dates, and {2} and {3} take optional AND clauses
            // for voucher type and local.
            string Consulta = "SELECT IdSistema,IdentificadorBaja, FechaGeneracion,Ticket, Tipo, Serie, Correlativo, Cliente, Fecha, Total, EnviadoSunat, CodigoSunat, RespuestaSunat, IdComprobanteArchivoXML, IdComprobanteArchivoCDR FROM v1_cpe_lista_comunicados_baja WHERE FechaGeneracion BETWEEN '{0}' AND '{1}' {2} {3}ORDER BY FechaGeneracion DESC";
            // The dates use the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) after .Date drops the
            // time. A blank combo value omits its clause; otherwise single quotes are doubled, so
            // O'X becomes O''X inside the literal.
            string Sql = string.Format(Consulta, dtpFechaInicio.Value.Date.ToString("s"), dtpFechaFin.Value.Date.ToString("s"), string.IsNullOrWhiteSpace(cboTipoComprobante.Valor) ? string.Empty : string.Format("AND IdTipoComprobante='{0}'", cboTipoComprobante.Valor.Replace("'", "''")), string.IsNullOrWhiteSpace(cboLocal.Valor) ? string.Empty : string.Format("AND IdLocal='{0}'", cboLocal.Valor.Replace("'", "''")));
            tablaComprobantes = bravonorDbConnections.DefaultConnection.ObtenerDataTable(Sql);
            // Columns bind by DataPropertyName. VerXML and VerCDR have no data property, so their
            // icons have to be set after binding.
            dtgListaComunicadosBaja.DataSource = tablaComprobantes;

            if (tablaComprobantes.Rows.Count > 0)
            {
                // Each row gets the same icon in both image cells. The header-click handler
                // repeats this, because sorting a bound grid does not keep the values of unbound
                // cells.
                foreach (DataGridViewRow dr in dtgListaComunicadosBaja.Rows)
                {
                    dr.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    dr.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }

            //Cantidad de Registros
            hgrLista.ValuesSecondary.Description = tablaComprobantes.Rows.Count.ToString();
            // The row count is shown in red, bold, 10 pt text in the secondary header, using the
            // form's font face.
            this.hgrLista.StateCommon.HeaderSecondary.Content.LongText.Color1 = System.Drawing.Color.Red;
            this.hgrLista.StateCommon.HeaderSecondary.Content.LongText.Font = new System.Drawing.Font(this.Font.Name, 10, System.Drawing.FontStyle.Bold);
        } //Buscar()
        /// <summary>
        /// Envía comprobante(s) seleccionado(s) a la SUNAT
        /// </summary>
        private void EnviarASunat()
        {
            try
            {
                // With no selected row the method does nothing. Any exception from the send or
                // from the refresh is shown in an error box, and the success message appears only
                // after the send returns.
                if (dtgListaComunicadosBaja.ExisteFilaSeleccionada())
                {
                    var _FacturacionElectronica = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                    _FacturacionElectronica.EnviarComunicadoBaja(dtgListaComunicadosBaja.ValorColumna("IdSistema"));

                    BRAVONORKryptonMessageBox.Mensaje("Se envio comprobante a SUNAT");
                    Buscar();
                }
            }
            catch (Exception exc)
            {
                BRAVONORKryptonMessageBox.Error(exc);
            }
        }
        //EnviarASunat()
        private void ObtenerCDR()
        {
            if (dtgListaComunicadosBaja.ExisteFilaSeleccionada())
            {
                // "S" matches the TrueValue of the EnviadoSunat checkbox column. Rows holding any
                // other value only get a warning.
                if (dtgListaComunicadosBaja.ValorColumna("EnviadoSunat") == "S") //Enviado a SUNAT
                {
                    // Only the fetch and the refresh are inside the try; the selection check and
                    // the value read above are not.
                    try
                    {
                        var _FacturacionElectronica = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                        _FacturacionElectronica.ObtenerCDRComunicadoBaja(dtgListaComunicadosBaja.ValorColumna("IdSistema"));
                        Buscar();
                    }
                    catch (Exception exc)
                    {
                        BRAVONORKryptonMessageBox.Error(exc);
                    }
                }
                else
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se puede Obtener CDRs de Comprobantes enviados a SUNAT.");
                }

            }
        } //ObtenerCDR()
        #endregion
                #region Eventos del FrmComunicadosBaja
        /// <summary>
        /// Evento Click al botón enviar a SUNAT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnviarSUNAT_Click(object sender, EventArgs e)
        {
            EnviarASunat();
        }
        private void dtgListaComunicadosBaja_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row, which has no data to show.
            if (e.RowIndex < 0) return;
            var tabladetalle = new DataTable();
            // The modal viewer gets a caption built as "Tipo Serie-Correlativo", for example
            // "FACTURA F001-123".
            var dato = String.Format("{0} {1}-{2}", dtgListaComunicadosBaja["Tipo", e.RowIndex].Value.ToString(), dtgListaComunicadosBaja["Serie", e.RowIndex].Value.ToString(), dtgListaComunicadosBaja["Correlativo", e.RowIndex].Value.ToString());
            //Verificar si el botón presionado es VerXML
            if (dtgListaComunicadosBaja.Columns[e.ColumnIndex].Name == "VerXML")
            {
                //Obteniendo archivo desde la BD
                var sentencia = string.Format("SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComunicadosBaja["IdArchivoXML", e.RowIndex].Value.ToString()));
                // The file name comes from the RutaTemporal app setting followed by Nombre, a dot
                // and Extension, taken from the first row returned for the converted integer id.
                tabladetalle = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sentencia);
                var ultimaRuta = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tabladetalle.Rows[0]["Nombre"], tabladetalle.Rows[0]["Extension"]);
                // A file that already exists at that path is reused and not overwritten.
                if (!System.IO.File.Exists(ultimaRuta))
                {
                    System.IO.File.WriteAllBytes(ultimaRuta, (byte[])tabladetalle.Rows[0]["Archivo"]);
                }
                //Mostrar Navegador con el XML
                var infoDatos = new frmNavegador(ultimaRuta, dato);
                infoDatos.ShowDialog();
            }

            //Verificar si el botón presionado es VerCDR
            if (dtgListaComunicadosBaja.Columns[e.ColumnIndex].Name == "VerCDR")
            {
                //Obteniendo archivo desde la BD
                if (string.IsNullOrWhiteSpace(Convert.ToString(dtgListaComunicadosBaja["IdArchivoCDR", e.RowIndex].Value))) return;
                // This line is reached only when IdArchivoCDR is not blank, since the previous
                // line returns for rows that have no CDR file id.
                var sentencia = string.Format("SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComunicadosBaja["IdArchivoCDR", e.RowIndex].Value.ToString()));
                tabladetalle = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sentencia);
                var ultimaRuta = string.Format("{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tabladetalle.Rows[0]["Nombre"], tabladetalle.Rows[0]["Extension"]);
                //Escribiendo CDR en nueva ruta
                if (!System.IO.File.Exists(ultimaRuta))
                {
                    System.IO.File.WriteAllBytes(ultimaRuta, (byte[])tabladetalle.Rows[0]["Archivo"]);
                }
                //Mostrar Navegador con el XML
                var infoDatos = new frmNavegador(ultimaRuta, dato);
                infoDatos.ShowDialog();
            }
        }

        private void dtgListaComunicadosBaja_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a column header can re-sort the rows, so the icons are reassigned to every
            // row.
            if (tablaComprobantes.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dtgListaComunicadosBaja.Rows)
                {
                    dr.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    dr.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }
        }

        private void btnObtenerCDR_Click(object sender, EventArgs e)
        {
            ObtenerCDR();
        }
        #endregion
    }//Fin de la Clase frmComunicadosBaja
}//Fin del NameSpace
