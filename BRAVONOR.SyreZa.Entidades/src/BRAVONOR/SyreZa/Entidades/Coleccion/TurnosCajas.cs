/*
 * Searches TurnoCaja rows with a FiltroTurnoCaja and refills lista, returning the count. Buscar()
 * runs the same search with an unset filter.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class TurnosCajas : BRAVONOR.Base.bravonorBaseCollectionFilter<TurnoCaja, FiltroTurnoCaja>
    {
        public TurnosCajas()
        {
            nombreTabla = "TurnoCaja";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroTurnoCaja());
        }

        /// <summary>
        /// El turno abierto mas reciente primero.
        /// </summary>
        public override int Buscar(FiltroTurnoCaja filtro)
        {
            lista.Clear();
            // Opening and closing dates each get their own range: FechaInicioApertura and
            // FechaFinApertura bound FechaApertura, and FechaInicioCierre and FechaFinCierre bound
            // FechaCierre. With FechaApertura DESC, a search by IdUsuario and IdTipoEstado puts
            // the newest matching shift first in lista.
            DataTable tabla = new Consulta()
                .Igual("IdTurnoCaja", filtro.IdTurnoCaja)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdEstacionTrabajo", filtro.IdEstacionTrabajo)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("IdTipoEstado", filtro.IdTipoEstado)
                .Desde("FechaApertura", filtro.FechaInicioApertura)
                .Hasta("FechaApertura", filtro.FechaFinApertura)
                .Desde("FechaCierre", filtro.FechaInicioCierre)
                .Hasta("FechaCierre", filtro.FechaFinCierre)
                .Ejecutar(nombreTabla, "FechaApertura DESC");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new TurnoCaja(fila));
            return lista.Count;
        }
    }
}
