/*
 * Lists the electronic receipts of the chosen month and checks each one against SUNAT in a
 * background worker. Buscar loads the rows into tablaComprobantes, which is bound to the grid. The
 * validate button starts the worker, which reads the connected company's SOL credentials once,
 * queries each row and writes EstadoCPE and MensajeCPE back into that same table. A search must
 * run before validating, or there are no rows to check.
 */
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.FE.Api;
using BRAVONOR.FE.Core.Util;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Utility;
using System;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    public partial class frmValidarCPE : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        public frmValidarCPE()
        {
            this.InitializeComponent();
            this.MostrarLabelGuardar(false);
            this.MostrarLabelNuevo(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // The period is formatted as yyyyMM, six digits with the year first and then the
            // month, and matched as a string against the view's periodo column.
            string query = string.Format("SELECT RucEmisor, tipoCDP, serieCDP, NumeroCDP, tipoDocIdReceptor, numeroDocIdReceptor, fechaEmision, importeTotal,EstadoRecibido,MensajeRecibido, EstadoCPE, MensajeCPE FROM v1_cpe_lista_validacion WHERE periodo = '{0}' ORDER BY fechaEmision", this.dtpPeriodo.Value.ToString("yyyyMM"));
            tablaComprobantes = bravonorDbConnections.DefaultConnection.ObtenerDataTable(query);
            this.dtgComprobantes.DataSource = tablaComprobantes;
        }
        /// <summary>
        /// Buscar replaces this table and the worker reads and updates it. It starts empty, so
        /// validating before any search does nothing.
        /// </summary>
        System.Data.DataTable tablaComprobantes = new System.Data.DataTable();
        private void bwValidacionSUNAT_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so control changes go through Invoke. The filters,
            // the grid and the close box are locked so the table isn't replaced or edited during
            // the loop.
            this.Invoke(new Action(() => pnlCargando.Visible = true));
            this.Invoke(new Action(() => hgrFiltros.Enabled = false));
            this.Invoke(new Action(() => dtgComprobantes.Enabled = false));
            this.Invoke(new Action(() => this.ControlBox = false));

            // Single quotes are doubled to escape them in the SQL literal, and a null Documento
            // becomes an empty string.
            string query = string.Format("SELECT Ruc, RazonSocial, UsuarioSOL,ClaveSOL FROM v1_cpe_empresa WHERE Ruc='{0}'", (Variables.empresaConectada.Documento ?? string.Empty).Replace("'", "''"));
            var myEmpresa = bravonorDbConnections.DefaultConnection.ObtenerDataTable(query);
            Proceso _procesoProveedor = new Proceso();
            foreach (System.Data.DataRow r in tablaComprobantes.Rows)
            {
                // Only the first company row is used. The user is the Ruc followed by UsuarioSOL.
                // The date is resent as dd/MM/yyyy, and the amount as its absolute value, so
                // -150.5 is sent as 150.5.
                RespuestaArchivo respuestaSunat = _procesoProveedor.ConsultarValidezCPE(string.Format("{0}{1}", myEmpresa.Rows[0]["Ruc"].ToString(), myEmpresa.Rows[0]["UsuarioSOL"].ToString()), myEmpresa.Rows[0]["ClaveSOL"].ToString(), r["RucEmisor"].ToString(), r["tipoCDP"].ToString(), r["serieCDP"].ToString(), r["numeroCDP"].ToString(), r["tipoDocIdReceptor"].ToString(), r["numeroDocIdReceptor"].ToString(), Convert.ToDateTime(r["fechaEmision"].ToString()).ToString("dd/MM/yyyy"), Math.Abs(Convert.ToDouble(r["importeTotal"].ToString())), "");
                // A message containing " no " (case-sensitive) or " error " in any case marks the
                // row Error; any other message marks it Ok.
                if (respuestaSunat.MensajeRespuesta.Contains(" no ") || respuestaSunat.MensajeRespuesta.ToLower().Contains(" error "))
                {
                    this.Invoke(new Action(() => r["EstadoCPE"] = "Error"));
                }
                else
                {
                    this.Invoke(new Action(() => r["EstadoCPE"] = "Ok"));
                }
                this.Invoke(new Action(() => r["MensajeCPE"] = respuestaSunat.MensajeRespuesta));
            }
        }

        /// <summary>
        /// Runs after DoWork ends, whether it finished or threw. It unlocks the controls and shows
        /// the exception carried in e.Error.
        /// </summary>
        private void bwValidacionSUNAT_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Invoke(new Action(() => pnlCargando.Visible = false));
            this.Invoke(new Action(() => hgrFiltros.Enabled = true));
            this.Invoke(new Action(() => dtgComprobantes.Enabled = true));
            this.Invoke(new Action(() => this.ControlBox = true));
            if (e.Error != null)
            {
                BRAVONORKryptonMessageBox.Error(e.Error);
            }
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            // The button sits in hgrFiltros, which is disabled while the worker runs, so it can't
            // start a second run while the worker is busy.
            bwValidacionSUNAT.RunWorkerAsync();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // The file is named Comprobantes_ plus the period as yyyy_MM, and an empty filter list
            // is passed.
            dtgComprobantes.ExportarExcel(string.Format("Comprobantes_{0}", dtpPeriodo.Value.ToString("yyyy_MM")), new System.Collections.Generic.List<FiltroControl>());
        }
    }
}
