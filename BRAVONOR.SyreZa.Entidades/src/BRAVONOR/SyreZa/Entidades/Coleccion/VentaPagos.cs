/*
 * Searches VentaPago rows with a FiltroVentaPago and refills lista, returning the count.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class VentaPagos : BRAVONOR.Base.bravonorBaseCollectionFilter<VentaPago, FiltroVentaPago>
    {
        public VentaPagos()
        {
            nombreTabla = "VentaPago";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroVentaPago());
        }

        public override int Buscar(FiltroVentaPago filtro)
        {
            lista.Clear();
            // Unlike the detail collections, pagos are searched through a filter, so one call can
            // cover every payment of a turno or a medio de pago. Fecha is bounded by FechaInicio
            // and FechaFin. Sorting by IdVenta, then NumeroPago, keeps each venta's payments
            // together and in order.
            DataTable tabla = new Consulta()
                .Igual("IdVenta", filtro.IdVenta)
                .Igual("IdTurnoCaja", filtro.IdTurnoCaja)
                .Igual("NumeroPago", filtro.NumeroPago)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTipoMedioPago", filtro.IdTipoMedioPago)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin)
                .Igual("CodigoOperacion", filtro.CodigoOperacion)
                .Ejecutar(nombreTabla, "IdVenta,NumeroPago");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new VentaPago(fila));
            return lista.Count;
        }
    }
}
