/*
 * Searches purchase headers on many exact keys, such as company, local, warehouse, voucher type,
 * series, number, supplier, currency and payment terms. It also takes two date ranges:
 * FechaInicio–FechaFin on FechaEmision and FechaVencimientoInicio–FechaVencimientoFin on
 * FechaVencimiento. Results come ordered by issue date, series and number, and each row becomes a
 * Compra in the inherited list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Compras : BRAVONOR.Base.bravonorBaseCollectionFilter<Compra, FiltroCompra>
    {
        public Compras()
        {
            nombreTabla = "Compra";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroCompra());
        }

        public override int Buscar(FiltroCompra filtro)
        {
            // Each call discards earlier results before querying.
            lista.Clear();
            // Each Desde/Hasta pair targets its own column, so issue dates and due dates filter
            // separately.
            DataTable tabla = new Consulta()
                .Igual("IdCompra", filtro.IdCompra)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Igual("Correlativo", filtro.Correlativo)
                .Desde("FechaEmision", filtro.FechaInicio)
                .Hasta("FechaEmision", filtro.FechaFin)
                .Igual("IdPersonaProveedor", filtro.IdPersonaProveedor)
                .Igual("IdTipoMoneda", filtro.IdTipoMoneda)
                .Igual("IdTipoFormaPago", filtro.IdTipoFormaPago)
                .Igual("IdTipoPeriodoCredito", filtro.IdTipoPeriodoCredito)
                .Desde("FechaVencimiento", filtro.FechaVencimientoInicio)
                .Hasta("FechaVencimiento", filtro.FechaVencimientoFin)
                .Igual("IdTipoEstadoPago", filtro.IdTipoEstadoPago)
                .Ejecutar(nombreTabla, "FechaEmision,Serie,Correlativo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Compra(fila));
            return lista.Count;
        }
    }
}
