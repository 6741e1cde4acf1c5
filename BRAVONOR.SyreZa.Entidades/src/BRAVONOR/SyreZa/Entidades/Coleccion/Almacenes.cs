/*
 * Searches warehouses by exact ids and by partial name, filling the inherited list ordered by
 * name. The list can also be projected into a two-column table for combo boxes; Tabla shows
 * whatever the last Buscar left in the list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Almacenes : BRAVONOR.Base.bravonorBaseCollectionFilter<Almacen, FiltroAlmacen>
    {
        public Almacenes()
        {
            nombreTabla = "Almacen";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdAlmacen, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            // Column names and projected values are given in the same order, one value per column.
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdAlmacen", "Nombre" }, a => new object[] { a.IdAlmacen, a.Nombre }); }
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroAlmacen());
        }

        /// <summary>
        /// Nombre busca por parte del texto; las claves, exactas.
        /// </summary>
        public override int Buscar(FiltroAlmacen filtro)
        {
            // Earlier results are discarded before the query fills the list again.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdUsuarioAlmacen", filtro.IdUsuarioAlmacen)
                .Como("Nombre", filtro.Nombre)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Almacen(fila));
            return lista.Count;
        }
    }
}
