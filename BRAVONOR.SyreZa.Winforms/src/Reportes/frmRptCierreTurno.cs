/*
 * Shows the closing report of one cash shift whose id the constructor stores. When the form is
 * shown, Buscar asks ReporteFramework for a LocalReport built for that id. It copies that report's
 * path, data sources and the first value of each parameter into the viewer, then refreshes it.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Utility;
using Microsoft.Reporting.WinForms;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.SyreZa.Reportes;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptCierreTurno : Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        public frmRptCierreTurno(string IdTurnoCaja)
        {
            InitializeComponent();

            // IdTurnoCaja is assigned only after this call, so IniciarDatos cannot use it.
            IniciarDatos();
            
            this.IdTurnoCaja = IdTurnoCaja;
        }

        private void IniciarDatos()
        {
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // Does nothing while the form is hidden; the Shown handler calls it once the form is
            // visible.
            if (this.Visible)
            {
                var reporteFw = new ReporteFramework();
                LocalReport report = reporteFw.ReporteCierreTurno(IdTurnoCaja);
                

                rpvVisor.ProcessingMode = ProcessingMode.Local;
                rpvVisor.LocalReport.ReportPath = report.ReportPath;
                // Cleared first so a repeated search replaces the previous data sources instead of
                // adding to them.
                rpvVisor.LocalReport.DataSources.Clear();
                foreach (var item in report.DataSources)
                {
                    rpvVisor.LocalReport.DataSources.Add(item);
                }
                foreach (ReportParameterInfo reportParameter in report.GetParameters())
                {
                    rpvVisor.LocalReport.SetParameters(
                        new ReportParameter(reportParameter.Name, reportParameter.Values[0])
                    );
                }
                rpvVisor.RefreshReport();
            }
        }

        private void frmRptCierreTurno_Shown(object sender, EventArgs e)
        {
            this.Buscar();
        }
    }
}
