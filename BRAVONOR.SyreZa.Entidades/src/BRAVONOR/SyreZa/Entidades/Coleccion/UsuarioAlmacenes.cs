/*
 * Loads the UsuarioAlmacen rows of one user, ordered by IdAlmacen.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class UsuarioAlmacenes : BRAVONOR.Base.bravonorBaseCollection<UsuarioAlmacen>
    {
        private readonly string idUsuario;

        public UsuarioAlmacenes() : this(null) { }

        public UsuarioAlmacenes(string IdUsuario)
        {
            nombreTabla = "UsuarioAlmacen";
            idUsuario = IdUsuario;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty user id, as from the parameterless constructor, returns 0 with an
            // empty list and no query.
            if (string.IsNullOrEmpty(idUsuario))
                return 0;
            DataTable tabla = new Consulta().Igual("IdUsuario", idUsuario).Ejecutar(nombreTabla, "IdAlmacen");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new UsuarioAlmacen(fila));
            return lista.Count;
        }
    }
}
