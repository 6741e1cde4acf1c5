/*
 * Shows a LocalReport built elsewhere inside a ReportViewer. The constructor hides the filter
 * header, copies the report's path, data sources and parameters into the viewer, then renders it.
 * Imprimir and Exportar act on that same viewer.
 */
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    /// <summary>
    /// Muestra un reporte ya armado por ReporteFramework (guias de entrada y salida): copia su ruta,
    /// origenes de datos y parametros al visor, como las pantallas de Reportes.
    /// </summary>
    public class frmVisorReporte : BRAVONORKryptonReporte
    {
        public ReportViewer rpvVisor = new ReportViewer { Dock = DockStyle.Fill };

        public frmVisorReporte(string titulo, LocalReport reporte)
        {
            Text = titulo;
            EstableceTitulo("");
            hgrFiltros.Visible = false;
            MostrarLabelBuscar(false);
            hgrLista.Panel.Controls.Add(rpvVisor);

            // Local mode is set before the path and data sources are copied, so the report renders
            // from them in-process.
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = reporte.ReportPath;
            foreach (ReportDataSource fuente in reporte.DataSources)
                rpvVisor.LocalReport.DataSources.Add(fuente);
            // Only the first value of each parameter is carried over.
            foreach (ReportParameterInfo parametro in reporte.GetParameters())
                rpvVisor.LocalReport.SetParameters(new ReportParameter(parametro.Name, parametro.Values[0]));
            rpvVisor.RefreshReport();
        }

        protected override void Imprimir()
        {
            // Printing is offered only when the viewer reports that it can print.
            if (rpvVisor.CurrentStatus.CanPrint)
                rpvVisor.PrintDialog();
        }

        protected override void Exportar()
        {
            // Opens the export dialog for whichever rendering extension sits at index 1 in the
            // viewer's list.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
    }
}
