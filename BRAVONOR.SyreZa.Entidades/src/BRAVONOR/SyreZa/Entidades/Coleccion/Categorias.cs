/*
 * Loads active Categoria rows into the inherited list through Consulta and exposes that list as an
 * IdCategoria/Nombre table for combos. Buscar without arguments delegates with a new
 * FiltroCategoria, and results always come back ordered by Nombre.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Categorias : BRAVONOR.Base.bravonorBaseCollectionFilter<Categoria, FiltroCategoria>
    {
        public Categorias()
        {
            nombreTabla = "Categoria";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdCategoria, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdCategoria", "Nombre" }, c => new object[] { c.IdCategoria, c.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroCategoria());
        }

        /// <summary>
        /// Nombre es igualdad exacta: la carga masiva lo usa para saber si la categoria ya existe.
        /// </summary>
        public override int Buscar(FiltroCategoria filtro)
        {
            // Clearing first means a search with no matches leaves the list empty instead of
            // keeping earlier results.
            lista.Clear();
            // Each condition is added only when its filter value is non-empty, so a filter with
            // only IdFamilia set runs "... EstadoRegistro='A' AND IdFamilia=@IdFamilia ORDER BY
            // Nombre".
            DataTable tabla = new Consulta()
                .Igual("IdCategoria", filtro.IdCategoria)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdFamilia", filtro.IdFamilia)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Como("Descripcion", filtro.Descripcion)
                .Igual("Color", filtro.Color)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Categoria(fila));
            return lista.Count;
        }
    }
}
