/*
 * Shows a daily sales report for one month in an embedded report viewer. The constructor fills the
 * local combo from the connected company's locals. Buscar asks ReporteFramework for a LocalReport
 * for the company and the picked month, copies its path, data sources and parameters into the
 * viewer, and refreshes it.
 */
using System.Windows.Forms;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Comun;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using Microsoft.Reporting.WinForms;
using DateTimePickerFormat = System.Windows.Forms.DateTimePickerFormat;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmVentasMensualDiarias : BRAVONORKryptonReporte
    {
        public frmVentasMensualDiarias()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            // The combo's value is IdLocal and its displayed text is Nombre, both from the
            // company's locals table.
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", true);
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            ReporteFramework reporteFramework = new ReporteFramework();
            // Only the year and month are sent; for example, year 2023 and month 7 format as
            // "202307", whatever day is picked.
            LocalReport localReport = reporteFramework.VentasMensualDiario(Variables.empresaConectada.IdEmpresa,
                dtpPeriodo.Value.ToString("yyyyMM"));
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = localReport.ReportPath;
            // Cleared so sources from an earlier search are not kept beside the new ones.
            rpvVisor.LocalReport.DataSources.Clear();

            foreach (ReportDataSource objDataSource in localReport.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(objDataSource);
            }

            // Copies just the first value of each parameter from the prepared report.
            foreach (ReportParameterInfo objReportParam in localReport.GetParameters())
            {
                rpvVisor.LocalReport.SetParameters(new ReportParameter(objReportParam.Name,
                    objReportParam.Values[0]));
            }

            rpvVisor.RefreshReport();
        }

        protected override void Imprimir()
        {
            // The print dialog opens only when the viewer reports that it can print.
            if (rpvVisor.CurrentStatus.CanPrint)
            {
                rpvVisor.PrintDialog();
            }
        }

        protected override void Exportar()
        {
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
