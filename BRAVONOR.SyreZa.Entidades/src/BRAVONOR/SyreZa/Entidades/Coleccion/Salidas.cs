/*
 * Searches the Salida table with a FiltroSalida and refills lista with one Salida per row,
 * returning the count. Buscar() runs the same path with an unset filter.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Salidas : BRAVONOR.Base.bravonorBaseCollectionFilter<Salida, FiltroSalida>
    {
        public Salidas()
        {
            nombreTabla = "Salida";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroSalida());
        }

        public override int Buscar(FiltroSalida filtro)
        {
            // Cleared first so a new search replaces the previous result instead of adding to it.
            lista.Clear();
            // FechaInicio and FechaFin bound the Fecha column. Sorting by Fecha, then IdSalida,
            // gives a fixed order when several salidas share a date.
            DataTable tabla = new Consulta()
                .Igual("IdSalida", filtro.IdSalida)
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
                .Ejecutar(nombreTabla, "Fecha, IdSalida");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Salida(fila));
            return lista.Count;
        }
    }
}
