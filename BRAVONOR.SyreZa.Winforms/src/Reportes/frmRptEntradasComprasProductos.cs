/*
 * Report form listing product entries from purchases between two dates. Buscar passes both picker
 * values to ReporteFramework and loads the returned local report's path, data sources and
 * parameters into the viewer. Imprimir and Exportar then act on whatever the viewer currently
 * holds.
 */
using System.Windows.Forms;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;

// Componentes
using Microsoft.Reporting.WinForms;

using BRAVONOR.SyreZa.Reportes;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptEntradasComprasProductos : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaInicio;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaFin;
        public ReportViewer rpvVisor;

        public frmRptEntradasComprasProductos()
        {
            InitializeComponent();
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            EstableceTitulo("");
        }
        protected override void Buscar()
        {
            ReporteFramework reporte = new ReporteFramework();
            // Both dates are passed exactly as picked, with no check that the start comes before
            // the end.
            LocalReport localreporte = reporte.ReporteEntradaCompraProductos(dtpFechaInicio.Value, dtpFechaFin.Value);

            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = localreporte.ReportPath;
            // Clearing first keeps data sources from an earlier search out of the new report.
            rpvVisor.LocalReport.DataSources.Clear();
            foreach (ReportDataSource ds in localreporte.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(ds);
            }

            foreach(ReportParameterInfo parametro in localreporte.GetParameters())
            {
                // Only each parameter's first value is carried over into the viewer.
                rpvVisor.LocalReport.SetParameters(new ReportParameter(parametro.Name, parametro.Values[0]));
            }

            rpvVisor.RefreshReport();
        }

        protected override void Imprimir()
        {
            // Printing is skipped silently while the viewer reports that it cannot print.
            if (rpvVisor.CurrentStatus.CanPrint)
                rpvVisor.PrintDialog();
        }
        protected override void Exportar()
        {
            // Opens the export dialog preset to the rendering extension at index 1 of the list the
            // local report offers.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
