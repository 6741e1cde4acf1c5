/*
 * Searches purchase payments by purchase, instalment, payment number, company, payment medium and
 * operation code, with FechaInicio and FechaFin bounding Fecha. Rows come ordered by purchase,
 * instalment and payment number, and the inherited list of CompraPago is rebuilt from them.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class CompraPagos : BRAVONOR.Base.bravonorBaseCollectionFilter<CompraPago, FiltroCompraPago>
    {
        public CompraPagos()
        {
            nombreTabla = "CompraPago";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroCompraPago());
        }

        public override int Buscar(FiltroCompraPago filtro)
        {
            // Clearing first means each call replaces earlier results.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdCompra", filtro.IdCompra)
                .Igual("NumeroCuota", filtro.NumeroCuota)
                .Igual("NumeroPago", filtro.NumeroPago)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTipoMedioPago", filtro.IdTipoMedioPago)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin)
                .Igual("CodigoOperacion", filtro.CodigoOperacion)
                .Ejecutar(nombreTabla, "IdCompra,NumeroCuota,NumeroPago");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new CompraPago(fila));
            return lista.Count;
        }
    }
}
