/*
 * Searches workstations by exact id, company, local, name and IP address, ordered by name. The
 * inherited list of EstacionTrabajo is rebuilt from the rows.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class EstacionesTrabajo : BRAVONOR.Base.bravonorBaseCollectionFilter<EstacionTrabajo, FiltroEstacionTrabajo>
    {
        public EstacionesTrabajo()
        {
            nombreTabla = "EstacionTrabajo";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroEstacionTrabajo());
        }

        /// <summary>
        /// Nombre exacto: el ingreso busca la estacion "INVITADO" del local.
        /// </summary>
        public override int Buscar(FiltroEstacionTrabajo filtro)
        {
            // Earlier results are discarded first, so a lookup that finds nothing leaves an empty
            // list and returns 0.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdEstacionTrabajo", filtro.IdEstacionTrabajo)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("Nombre", filtro.Nombre)
                .Igual("DireccionIP", filtro.DireccionIP)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new EstacionTrabajo(fila));
            return lista.Count;
        }
    }
}
