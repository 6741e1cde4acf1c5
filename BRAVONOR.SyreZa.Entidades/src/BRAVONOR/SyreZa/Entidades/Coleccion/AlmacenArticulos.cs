/*
 * Searches warehouse-article rows by company, warehouse and article ids, ordered by warehouse then
 * article. Each call rebuilds the inherited list from the result.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class AlmacenArticulos : BRAVONOR.Base.bravonorBaseCollectionFilter<AlmacenArticulo, FiltroAlmacenArticulo>
    {
        public AlmacenArticulos()
        {
            nombreTabla = "AlmacenArticulo";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroAlmacenArticulo());
        }

        public override int Buscar(FiltroAlmacenArticulo filtro)
        {
            // Clearing first means each call replaces earlier results instead of adding to them.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdAlmacen", filtro.IdAlmacen)
                .Igual("IdArticulo", filtro.IdArticulo)
                .Ejecutar(nombreTabla, "IdAlmacen, IdArticulo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new AlmacenArticulo(fila));
            return lista.Count;
        }
    }
}
