/*
 * Shows a sales report. The constructor builds the controls and loads the sale voucher types into
 * the combo. Buscar builds a local report from the date range and the chosen voucher type. It then
 * copies that report's definition path, data sources and parameters into the embedded viewer and
 * redraws it. Imprimir opens the print dialog only when the viewer allows printing.
 */
using System.Windows.Forms;
using Entidad = BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Entidades.Entidad;
using Microsoft.Reporting.WinForms;
using BRAVONOR.SyreZa.Entidades.Filtro;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class frmRptVentas : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        public frmRptVentas()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it fills cboTipoComprobante, which that
            // method creates.
            IniciarDatos();
            
        }

        private void IniciarDatos()
        {
            Entidad.Tipos cTipoComprobante = new Entidad.Tipos();
            cTipoComprobante.Buscar(new FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(cTipoComprobante.Tabla, "IdTipo","Nombre",true);

            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            ReporteFramework reporte = new ReporteFramework();
            LocalReport informe = reporte.ReporteVentasResumen(new FiltroVenta { FechaInicio = dtpFechaInicio.FechaSinHora(),
                                                                                FechaFin = dtpFechaFin.FechaSinHora(),
                                                                                IdTipoComprobante = cboTipoComprobante.Valor});
            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = informe.ReportPath;

            // Clearing first keeps repeated searches from piling earlier data sources onto the
            // viewer.
            rpvVisor.LocalReport.DataSources.Clear();
            foreach (ReportDataSource fuente in informe.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(fuente);
            }
            foreach (ReportParameterInfo parametro in informe.GetParameters())
            {
                // Only the first value of each parameter is passed on, so every parameter is
                // expected to carry at least one value.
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
    }
}
