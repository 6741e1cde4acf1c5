/*
 * Loads Local rows into the inherited lista through a Consulta built from a FiltroLocal, and
 * exposes that list as a two-column DataTable. Buscar without arguments hands a fresh filter to
 * the filtered overload, so both paths clear and refill the same list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Locales : BRAVONOR.Base.bravonorBaseCollectionFilter<Local, FiltroLocal>
    {
        public Locales()
        {
            nombreTabla = "Local";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdLocal, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            // Built only from what lista holds when it is read, so call Buscar first; no query
            // runs here.
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdLocal", "Nombre" }, l => new object[] { l.IdLocal, l.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroLocal());
        }

        /// <summary>
        /// Nombre busca por parte del texto; las claves, exactas.
        /// </summary>
        public override int Buscar(FiltroLocal filtro)
        {
            // Cleared first so each search replaces the previous result instead of adding to it.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdUbigeo", filtro.IdUbigeo)
                .Como("Nombre", filtro.Nombre)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Local(fila));
            return lista.Count;
        }
    }
}
