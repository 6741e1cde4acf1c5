/*
 * Shows a product sales report, filtered by user and date range, in an embedded report viewer. The
 * constructor fills the user combo from the connected local's user links. Each search asks
 * ReporteFramework for a prepared LocalReport, then copies its path, data sources and parameters
 * into the viewer before refreshing it.
 */
using System.Data;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Reportes;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using Microsoft.Reporting.WinForms;
using ComboBoxStyle = System.Windows.Forms.ComboBoxStyle;
using DateTimePickerFormat = System.Windows.Forms.DateTimePickerFormat;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptVentasProductos : BRAVONORKryptonReporte
    {
        public frmRptVentasProductos()
        {
            InitializeComponent();
            // InitializeComponent must run first so that cboUsuario exists when IniciarDatos fills
            // it.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            // Builds one row per user linked to the connected local, so the combo keeps IdUsuario
            // as its value and shows Nombre.
            DataTable tblUsuario = new DataTable();
            tblUsuario.Columns.Add("IdUsuario");
            tblUsuario.Columns.Add("Nombre");
            foreach (UsuarioLocal usuario in Variables.localConectado.Usuario_Locales)
            {
                tblUsuario.Rows.Add(usuario.IdUsuario, usuario.Usuario.Nombre);
            }

            cboUsuario.LlenarCombo(tblUsuario, "IdUsuario", "Nombre", true);
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            ReporteFramework reporteFramework = new ReporteFramework();
            // Both the selected user's value and its display text are passed, along with the start
            // and end dates as picked.
            LocalReport localReport = reporteFramework.ReporteVentasProductos(cboUsuario.Valor, dtpFechaInicio.Value,
                dtpFechaFin.Value, cboUsuario.Text);
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = localReport.ReportPath;
            // Cleared first so data sources from a previous search do not stay next to the new
            // ones.
            rpvVisor.LocalReport.DataSources.Clear();

            foreach (ReportDataSource objDataSource in localReport.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(objDataSource);
            }

            // Only the first value of each prepared parameter is copied, with one SetParameters
            // call per parameter.
            foreach (ReportParameterInfo objReportParam in localReport.GetParameters())
            {
                rpvVisor.LocalReport.SetParameters(new ReportParameter(objReportParam.Name,
                    objReportParam.Values[0]));
            }

            // Renders only after the path, sources and parameters are all in place.
            rpvVisor.RefreshReport();
        }

        protected override void Imprimir()
        {
            if (rpvVisor.CurrentStatus.CanPrint)
            {
                rpvVisor.PrintDialog();
            }
        }

        protected override void Exportar()
        {
            // Opens the export dialog for the second rendering extension that the local report
            // lists (index 1).
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
