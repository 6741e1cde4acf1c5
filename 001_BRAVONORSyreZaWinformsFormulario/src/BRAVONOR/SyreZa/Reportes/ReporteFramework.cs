using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace BRAVONOR.SyreZa.Reportes
{
    /// <summary>
    /// Arma los reportes como LocalReport listos para mostrar o exportar: ruta, origenes de datos
    /// ("Comun" y los del reporte) y parametros ya asignados.
    /// </summary>
    public class ReporteFramework
    {
        private static LocalReport Reporte(string nombre)
        {
            LocalReport reporte = new LocalReport();
            reporte.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reportes", nombre + ".rdlc");
            reporte.DataSources.Add(new ReportDataSource("Comun", DatosComunes.tablaComun));
            return reporte;
        }

        private static DataTable Datos(string sql, params bravonorParametro[] parametros)
        {
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, new List<bravonorParametro>(parametros), "Q");
        }

        public LocalReport ReporteCierreTurno(string idTurnoCaja)
        {
            LocalReport reporte = Reporte("rptCierreTurno");
            reporte.DataSources.Add(new ReportDataSource("TurnoCaja", Datos("SELECT * FROM TurnoCaja WHERE IdTurnoCaja=@IdTurnoCaja", new bravonorParametro("@IdTurnoCaja", idTurnoCaja))));
            reporte.SetParameters(new ReportParameter("IdTurnoCaja", idTurnoCaja));
            return reporte;
        }
    }
}
