/*
 * Searches the Venta table with a FiltroVenta and refills lista with one Venta per row, returning
 * how many were loaded. Buscar() passes an unset filter down the same path.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Ventas : BRAVONOR.Base.bravonorBaseCollectionFilter<Venta, FiltroVenta>
    {
        public Ventas()
        {
            nombreTabla = "Venta";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroVenta());
        }

        public override int Buscar(FiltroVenta filtro)
        {
            // Cleared first so each search replaces the earlier result.
            lista.Clear();
            // Two separate date ranges apply: FechaInicio and FechaFin bound FechaEmision, while
            // FechaVencimientoInicio and FechaVencimientoFin bound FechaVencimiento. The other
            // fields are Igual conditions on ids, Serie and Correlativo. Sorting by FechaEmision,
            // Serie and Correlativo matches the order NotasCreditoClientes uses.
            DataTable tabla = new Consulta()
                .Igual("IdVenta", filtro.IdVenta)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdVendedor", filtro.IdVendedor)
                .Igual("IdTurnoCaja", filtro.IdTurnoCaja)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Igual("Correlativo", filtro.Correlativo)
                .Desde("FechaEmision", filtro.FechaInicio)
                .Hasta("FechaEmision", filtro.FechaFin)
                .Igual("IdPersonaCliente", filtro.IdPersonaCliente)
                .Igual("IdTipoMoneda", filtro.IdTipoMoneda)
                .Igual("IdTipoFormaPago", filtro.IdTipoFormaPago)
                .Igual("IdTipoPeriodoCredito", filtro.IdTipoPeriodoCredito)
                .Desde("FechaVencimiento", filtro.FechaVencimientoInicio)
                .Hasta("FechaVencimiento", filtro.FechaVencimientoFin)
                .Igual("IdTipoEstadoPago", filtro.IdTipoEstadoPago)
                .Igual("IdTipoAfectadoNotaCredito", filtro.IdTipoAfectadoNotaCredito)
                .Ejecutar(nombreTabla, "FechaEmision,Serie,Correlativo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Venta(fila));
            return lista.Count;
        }
    }
}
