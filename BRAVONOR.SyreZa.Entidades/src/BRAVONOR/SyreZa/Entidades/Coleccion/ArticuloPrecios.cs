/*
 * Loads the prices of one article, ordered by local and price type, mapping each row to an
 * ArticuloPrecio.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    /// <summary>
    /// Precios de un articulo (Articulo.Precios); sin IdArticulo Buscar no trae nada.
    /// </summary>
    public class ArticuloPrecios : BRAVONOR.Base.bravonorBaseCollection<ArticuloPrecio>
    {
        private readonly string idArticulo;

        /// <summary>
        /// The parameterless form stores an empty id, which Buscar treats the same as null.
        /// </summary>
        public ArticuloPrecios() : this(string.Empty) { }

        public ArticuloPrecios(string IdArticulo)
        {
            nombreTabla = "ArticuloPrecio";
            idArticulo = IdArticulo;
        }

        public override int Buscar()
        {
            lista.Clear();
            // An empty id clears the list and returns 0 without querying.
            if (string.IsNullOrEmpty(idArticulo))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdArticulo", idArticulo).Ejecutar(nombreTabla, "IdLocal, IdTipoPrecio").Rows)
                lista.Add(new ArticuloPrecio(fila));
            return lista.Count;
        }
    }
}
