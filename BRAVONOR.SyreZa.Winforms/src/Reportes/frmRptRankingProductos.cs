/*
 * Shows a product ranking report for a chosen date range. Buscar builds a sales filter from the
 * connected company and the two date pickers, gets a local report from ReporteFramework, loads its
 * definition path, data sources and parameter values into the viewer, and then refreshes it.
 * Imprimir and Exportar work on whatever report the viewer last loaded.
 */
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Reportes;
using Microsoft.Reporting.WinForms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptRankingProductos : BRAVONORKryptonReporte
    {
        public frmRptRankingProductos()
        {
            InitializeComponent();
            IniciarDatos();
        }

        void IniciarDatos()
        {
            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            ReporteFramework rpt = new ReporteFramework();

            FiltroVenta filtro = new FiltroVenta();
            // The company is read from the shared connected-company state, not from any control on
            // this form.
            filtro.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            filtro.FechaInicio = dtpFechaInicio.Value;
            filtro.FechaFin = dtpFechaFin.Value;

            LocalReport reporte = rpt.ReporteRankingProductos(filtro);
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = reporte.ReportPath;

            // The sources are cleared first so that a repeated search replaces the previous
            // search's data sources instead of adding to them.
            rpvVisor.LocalReport.DataSources.Clear();

            foreach (ReportDataSource o in reporte.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(o);
            }

            foreach (ReportParameterInfo parametro in reporte.GetParameters())
            {
                // Only the first value of each parameter of the generated report is copied to the
                // viewer.
                rpvVisor.LocalReport.SetParameters(new ReportParameter(parametro.Name, parametro.Values[0]));
            }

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
            // The dialog is opened for the second rendering extension the local report lists
            // (index 1), not for a format the user picks.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
