/*
 * Searches expenses by exact keys, such as company, cash shift, expense type, user, responsible
 * person, document and currency, with FechaInicio and FechaFin bounding Fecha. Rows come ordered
 * by date, and each becomes a Gasto in the inherited list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Gastos : BRAVONOR.Base.bravonorBaseCollectionFilter<Gasto, FiltroGasto>
    {
        public Gastos()
        {
            nombreTabla = "Gasto";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroGasto());
        }

        public override int Buscar(FiltroGasto filtro)
        {
            // Earlier results are dropped before the query, so the return value counts only this
            // search.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdGasto", filtro.IdGasto)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTurnoCaja", filtro.IdTurnoCaja)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin)
                .Igual("IdTipoGasto", filtro.IdTipoGasto)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdPersonaResponsable", filtro.IdPersonaResponsable)
                .Igual("Documento", filtro.Documento)
                .Igual("IdTipoMoneda", filtro.IdTipoMoneda)
                .Ejecutar(nombreTabla, "Fecha");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Gasto(fila));
            return lista.Count;
        }
    }
}
