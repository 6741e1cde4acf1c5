/*
 * Loads TipoCambio rows for a currency and date range into lista and returns how many were found.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class TiposCambio : BRAVONOR.Base.bravonorBaseCollectionFilter<TipoCambio, FiltroTipocambio>
    {
        public TiposCambio()
        {
            nombreTabla = "TipoCambio";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroTipocambio());
        }

        /// <summary>
        /// FechaInicio/FechaFin toman dias completos; el mas reciente primero.
        /// </summary>
        public override int Buscar(FiltroTipocambio filtro)
        {
            lista.Clear();
            // Only IdTipoMoneda and the two Fecha bounds filter. With Fecha DESC, the first entry
            // in lista is the latest rate inside the range.
            DataTable tabla = new Consulta()
                .Igual("IdTipoMoneda", filtro.IdTipoMoneda)
                .Desde("Fecha", filtro.FechaInicio)
                .Hasta("Fecha", filtro.FechaFin)
                .Ejecutar(nombreTabla, "Fecha DESC");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new TipoCambio(fila));
            return lista.Count;
        }
    }
}
