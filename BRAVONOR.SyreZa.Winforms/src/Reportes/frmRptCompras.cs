/*
 * Shows a purchase summary report filtered by voucher type and date range. IniciarDatos fills the
 * voucher-type combo once, at construction. Each Buscar call reads the current filter controls,
 * gets a LocalReport from ReporteFramework and loads its path, data sources and parameters into
 * the viewer.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Utility;
using Microsoft.Reporting.WinForms;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Entidades.Coleccion;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptCompras : Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        public frmRptCompras()
        {
            InitializeComponent();

            IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos regimenes = new Tipos();
            // Voucher types come from the "TIPO_COMPROBANTE_VENTA" group; the combo keeps IdTipo
            // as its value and shows Nombre.
            regimenes.Buscar(new FiltroTipo() { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(regimenes.Tabla, "IdTipo", "Nombre", true);

            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            ReporteFramework reporteFw = new ReporteFramework();
            // Unlike the shift report, this has no visibility check and takes its filter straight
            // from the controls at call time.
            LocalReport report = reporteFw.ReporteComprasResumen(new FiltroCompra()
            {
                FechaInicio = dtpFechaInicio.FechaSinHora(),
                FechaFin = dtpFechaFin.FechaSinHora(),
                IdTipoComprobante = cboTipoComprobante.Valor
            });
            
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = report.ReportPath;
            // Cleared so data sources don't pile up across searches.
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
}
