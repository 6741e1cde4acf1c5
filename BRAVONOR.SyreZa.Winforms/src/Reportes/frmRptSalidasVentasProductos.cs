/*
 * Shows a report of product outputs for a chosen date range. Buscar passes the two picker dates
 * straight to ReporteFramework, with no filter object or company value. It then loads the returned
 * report's path, data sources and parameter values into the viewer and refreshes it.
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
    public partial class frmRptSalidasVentasProductos : BRAVONORKryptonReporte
    {
        public frmRptSalidasVentasProductos()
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
            // The pickers' values are passed as they are, start date first and end date second.
            LocalReport reporte = rpt.ReporteSalidaVentaProductos(dtpFechaInicio.Value, dtpFechaFin.Value);
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = reporte.ReportPath;

            // The sources are cleared first so that a new search does not add to the data sources
            // left by the previous one.
            rpvVisor.LocalReport.DataSources.Clear();

            foreach (ReportDataSource o in reporte.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(o);
            }

            foreach (ReportParameterInfo parametro in reporte.GetParameters())
            {
                // Each parameter is set from its first value only.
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
            // The export uses the rendering extension at index 1 of the local report's list.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
