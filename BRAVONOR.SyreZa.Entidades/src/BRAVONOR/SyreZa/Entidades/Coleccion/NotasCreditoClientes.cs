/*
 * Searches the NotaCreditoCliente table with one Consulta built from a FiltroNotaCreditoCliente
 * and refills lista with one entity per returned row, returning how many were loaded. Buscar()
 * passes a new, unset filter down the same path.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class NotasCreditoClientes : BRAVONOR.Base.bravonorBaseCollectionFilter<NotaCreditoCliente, FiltroNotaCreditoCliente>
    {
        public NotasCreditoClientes()
        {
            nombreTabla = "NotaCreditoCliente";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroNotaCreditoCliente());
        }

        /// <summary>
        /// Periodo y FechaRegistro* no son columnas de la nota y no filtran.
        /// </summary>
        public override int Buscar(FiltroNotaCreditoCliente filtro)
        {
            // Cleared first so each search replaces earlier results instead of appending to them.
            lista.Clear();
            // FechaInicio and FechaFin both act on FechaEmision, as the lower and upper bound of
            // the issue date. The result is sorted by FechaEmision, then Serie and Correlativo, so
            // notes from the same day keep their number order.
            DataTable tabla = new Consulta()
                .Igual("IdNotaCreditoCliente", filtro.IdNotaCreditoCliente)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdTurnoCaja", filtro.IdTurnoCaja)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Igual("Correlativo", filtro.Correlativo)
                .Desde("FechaEmision", filtro.FechaInicio)
                .Hasta("FechaEmision", filtro.FechaFin)
                .Igual("IdPersonaCliente", filtro.IdPersonaCliente)
                .Igual("IdTipoNotaCredito", filtro.IdTipoNotaCredito)
                .Igual("IdTipoEstadoCanje", filtro.IdTipoEstadoCanje)
                .Igual("IdTipoMoneda", filtro.IdTipoMoneda)
                .Ejecutar(nombreTabla, "FechaEmision,Serie,Correlativo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new NotaCreditoCliente(fila));
            return lista.Count;
        }
    }
}
