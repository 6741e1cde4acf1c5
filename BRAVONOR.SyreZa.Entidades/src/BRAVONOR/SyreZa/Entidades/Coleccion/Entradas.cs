/*
 * Searches stock entries by exact keys, such as company, local, warehouse, voucher type, series,
 * number, person, SUNAT operation type and user, with FechaInicio and FechaFin bounding Fecha.
 * Rows come ordered by date and then IdEntrada, and each becomes an Entrada in the inherited list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Entradas : BRAVONOR.Base.bravonorBaseCollectionFilter<Entrada, FiltroEntrada>
    {
        public Entradas()
        {
            nombreTabla = "Entrada";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroEntrada());
        }

        public override int Buscar(FiltroEntrada filtro)
        {
            // Earlier results are discarded before the query runs.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdEntrada", filtro.IdEntrada)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Igual("Correlativo", filtro.Correlativo)
                .Igual("IdPersona", filtro.IdPersona)
                .Igual("IdTipoOperacionSunat", filtro.IdTipoOperacionSunat)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin)
                .Ejecutar(nombreTabla, "Fecha, IdEntrada");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Entrada(fila));
            return lista.Count;
        }
    }
}
