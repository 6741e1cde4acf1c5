/*
 * Searches stock-card movements by exact keys, such as company, local, warehouse, period,
 * operation types, source table, document number and article. FechaInicio and FechaFin bound
 * Fecha, and results are ordered by date then IdKardex.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Kardexs : BRAVONOR.Base.bravonorBaseCollectionFilter<Kardex, FiltroKardex>
    {
        public Kardexs()
        {
            nombreTabla = "Kardex";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroKardex());
        }

        public override int Buscar(FiltroKardex filtro)
        {
            lista.Clear();
            // The query is kept in a variable so the id condition can be added only when it
            // applies.
            Consulta consulta = new Consulta()
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("Periodo", filtro.Periodo)
                .Igual("IdTipoOperacion", filtro.IdTipoOperacion)
                .Igual("IdTipoOperacionSunat", filtro.IdTipoOperacionSunat)
                .Igual("NombreTabla", filtro.NombreTabla)
                .Igual("NumeroDocumento", filtro.NumeroDocumento)
                .Igual("IdArticulo", filtro.IdArticulo)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin);
            // IdKardex is numeric, so 0 marks it as unset. For example, IdKardex 15 adds
            // IdKardex=@IdKardex bound to 15, while 0 adds no condition.
            if (filtro.IdKardex != 0)
                consulta.Condicion("IdKardex=@IdKardex", "@IdKardex", filtro.IdKardex);
            foreach (DataRow fila in consulta.Ejecutar(nombreTabla, "Fecha, IdKardex").Rows)
                lista.Add(new Kardex(fila));
            return lista.Count;
        }
    }
}
