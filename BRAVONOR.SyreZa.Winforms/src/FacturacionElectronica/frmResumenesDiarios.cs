/*
 * Lists the active daily summaries generated within a date range and lets the user view their
 * stored XML and CDR files, send a summary to SUNAT or fetch its CDR. Buscar queries the
 * ResumenDiario table, keeps the result in tablaResuemesDiarios, binds it to the grid and puts an
 * icon in each row's XML and CDR cells. Double-clicking one of those cells loads the file's bytes
 * by id, writes them to the temporary folder and opens them in frmNavegador. Both buttons act on
 * the selected row through FacturacionElectronica and then run Buscar again so the grid shows the
 * new state.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;

namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    public partial class frmResumenesDiarios : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Holds the last result of Buscar; the header-click handler checks its row count before
        /// setting the icons again.
        /// </summary>
        private DataTable tablaResuemesDiarios = new DataTable();

        public frmResumenesDiarios()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills cboLocal, which only exists once the
            // designer code has created it.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            EstableceTitulo("");
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, true);
            preguntar = false;

            // Hides the base list form's new, edit, save, delete, print, export and import labels,
            // leaving search and the two SUNAT buttons.
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
        }

        /// <summary>
        /// BETWEEN is inclusive at both ends, so a summary stamped exactly 00:00 on the day after
        /// the end day also matches.
        /// </summary>
        protected override void Buscar()
        {
            // Dates are sent in sortable "s" form, from the start day at 00:00 to the day after
            // the end day at 00:00, so every summary generated on the end day is included.
            string sql = string.Format(@"SELECT RD.IdResumenDiario,RD.IdentificadorResumen,RD.FechaGeneracion,RD.FechaEmision,RD.Ticket,RD.IdComprobanteArchivoXML,RD.IdComprobanteArchivoCDR,RD.EnviadoSunat,RD.CodigoSunat,RD.EstadoAceptacionRechazo,RD.RespuestaSunat FROM ResumenDiario RD WHERE EstadoRegistro='A' AND FechaGeneracion BETWEEN '{0}' AND '{1}'", 
                                        dtpFechInicio.Value.Date.ToString("s"), dtpFechaFin.Value.Date.AddDays(1).ToString("s"));

            tablaResuemesDiarios = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
            // Assigning a new table rebinds the grid, which drops any icons set on the old rows.
            dtgListaComprobantes.DataSource = tablaResuemesDiarios;

            if (tablaResuemesDiarios.Rows.Count > 0)
            {
                // VerXML and VerCDR have no DataPropertyName, so they get no value from the table;
                // every row is given the same icon to double-click.
                foreach (DataGridViewRow fila in dtgListaComprobantes.Rows)
                {
                    fila.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    fila.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }

            // The count appears beside the "Cantidad:" heading; an empty result shows "0".
            hgrLista.ValuesSecondary.Description = tablaResuemesDiarios.Rows.Count.ToString();
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Color1 = Color.Red;
            hgrLista.StateCommon.HeaderSecondary.Content.LongText.Font = new System.Drawing.Font(Font.Name, 10F, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// The title uses the clicked row's IdentificadorResumen; clicks on any column other than
        /// VerXML or VerCDR do nothing else.
        /// </summary>
        private void dtgListaComprobantes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataTable tbl = new DataTable();

            string titulo = string.Format("Resumen Diario {0}",dtgListaComprobantes["IdentificadorResumen", e.RowIndex].Value.ToString());

            if (dtgListaComprobantes.Columns[e.ColumnIndex].Name == "VerXML")
            {
                // The query is expected to return one row, whose Nombre, Extension and Archivo
                // columns are read from Rows[0].
                string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes["IdComprobanteArchivoXML", e.RowIndex].Value.ToString()));
                tbl = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

                // RutaTemporal is joined to the file name with nothing between them, so the
                // setting must end with a path separator.
                string rutaTMP = string.Format(@"{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tbl.Rows[0]["Nombre"], tbl.Rows[0]["Extension"]);

                // A file already at this path is reused, not overwritten, so the viewer shows
                // whatever is on disk under that name.
                if (!File.Exists(rutaTMP))
                {
                    File.WriteAllBytes(rutaTMP, (byte[])tbl.Rows[0]["Archivo"]);
                }

                frmNavegador frm = new frmNavegador(rutaTMP, titulo);
                frm.ShowDialog();

            }

            if (dtgListaComprobantes.Columns[e.ColumnIndex].Name == "VerCDR")
            {

                // The CDR opens only when ValorColumna returns a non-blank
                // IdComprobanteArchivoCDR; otherwise the double-click does nothing.
                if (!string.IsNullOrWhiteSpace(dtgListaComprobantes.ValorColumna("IdComprobanteArchivoCDR")))
                {
                    string sql = string.Format(@"SELECT Nombre,Extension,Archivo FROM ComprobanteArchivo WHERE IdComprobanteArchivo={0}", Convert.ToInt32(dtgListaComprobantes["IdComprobanteArchivoCDR", e.RowIndex].Value.ToString()));
                    tbl = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

                    string rutaTMP = string.Format(@"{0}{1}.{2}", ConfigurationManager.AppSettings["RutaTemporal"], tbl.Rows[0]["Nombre"], tbl.Rows[0]["Extension"]);

                    if (!File.Exists(rutaTMP))
                    {
                        File.WriteAllBytes(rutaTMP, (byte[])tbl.Rows[0]["Archivo"]);
                    }

                    frmNavegador frm = new frmNavegador(rutaTMP, titulo);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A header click can re-sort the bound rows, and the unbound icon cells are set again so
        /// each row keeps its icons.
        /// </summary>
        private void dtgListaComprobantes_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (tablaResuemesDiarios.Rows.Count > 0)
            {
                foreach (DataGridViewRow fila in dtgListaComprobantes.Rows)
                {
                    fila.Cells["VerXML"].Value = Resources.SendTXT_16x16;
                    fila.Cells["VerCDR"].Value = Resources.SendTXT_16x16;
                }
            }
        }

        /// <summary>
        /// Sends only when the selected row's EnviadoSunat is "N", the check column's FalseValue;
        /// any exception is shown by BRAVONORKryptonMessageBox.Error instead of propagating.
        /// </summary>
        private void btnEnviarSUNAT_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtgListaComprobantes.ExisteFilaSeleccionada())
                {
                    if (dtgListaComprobantes.ValorColumna("EnviadoSunat") == "N")
                    {
                        BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica fe = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                        fe.EnviarResumenDiario(dtgListaComprobantes.ValorColumna("IdResumenDiario"));
                        BRAVONORKryptonMessageBox.Mensaje("Se envio resumen a SUNAT");
                        // Reloading after success refreshes the ticket, sent flag and SUNAT status
                        // shown for the summary.
                        Buscar();
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se pueden enviar resumenes a SUNAT no Enviados.");
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Fetches the CDR only when EnviadoSunat is "S", the check column's TrueValue, then
        /// reloads the list so the new CDR file id and status appear.
        /// </summary>
        private void btnObtenerCDR_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtgListaComprobantes.ExisteFilaSeleccionada())
                {
                    if (dtgListaComprobantes.ValorColumna("EnviadoSunat") == "S")
                    {
                        BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica fe = new BRAVONOR.SyreZa.Winforms.Comun.FacturacionElectronica();
                        fe.ObtenerCDRResumenDiario(dtgListaComprobantes.ValorColumna("IdResumenDiario"));
                        BRAVONORKryptonMessageBox.Mensaje("Se obtuvo CDR de resumen diario");
                        Buscar();
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Solo se pueden enviar resumenes a SUNAT no Enviados.");
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
    }
}
