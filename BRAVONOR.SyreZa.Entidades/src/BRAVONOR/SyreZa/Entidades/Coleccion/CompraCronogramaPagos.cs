/*
 * Searches a purchase's payment schedule by purchase, instalment number, company and payment
 * state, with FechaPagoInicio and FechaPagoFin bounding FechaPago. Rows come ordered by purchase
 * then instalment number, and each becomes a CompraCronogramaPago.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class CompraCronogramaPagos : BRAVONOR.Base.bravonorBaseCollectionFilter<CompraCronogramaPago, FiltroCompraCronogramaPago>
    {
        public CompraCronogramaPagos()
        {
            nombreTabla = "CompraCronogramaPago";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroCompraCronogramaPago());
        }

        public override int Buscar(FiltroCompraCronogramaPago filtro)
        {
            // Earlier results are dropped before the new query runs.
            lista.Clear();
            // Desde and Hasta apply the start and end dates to the same FechaPago column.
            DataTable tabla = new Consulta()
                .Igual("IdCompra", filtro.IdCompra)
                .Igual("NumeroCuota", filtro.NumeroCuota)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Desde("FechaPago", filtro.FechaPagoInicio)
                .Hasta("FechaPago", filtro.FechaPagoFin)
                .Igual("IdTipoEstadoPago", filtro.IdTipoEstadoPago)
                .Ejecutar(nombreTabla, "IdCompra,NumeroCuota");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new CompraCronogramaPago(fila));
            return lista.Count;
        }
    }
}
