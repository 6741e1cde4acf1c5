/*
 * Loads the active UsuarioLocal rows that match a local, a user or both, using ids fixed at
 * construction in readonly fields.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class UsuarioLocales : BRAVONOR.Base.bravonorBaseCollection<UsuarioLocal>
    {
        private readonly string idLocal;
        private readonly string idUsuario;

        public UsuarioLocales() : this(null, null) { }

        /// <summary>
        /// Buscar trae los locales de un usuario, los usuarios de un local o ambos filtros; sin ninguno no trae nada.
        /// </summary>
        public UsuarioLocales(string IdLocal, string IdUsuario)
        {
            nombreTabla = "UsuarioLocal";
            idLocal = IdLocal;
            idUsuario = IdUsuario;
        }

        public override int Buscar()
        {
            lista.Clear();
            // With neither id, the list is already cleared and no query runs, so the parameterless
            // constructor yields a collection that never loads rows.
            if (string.IsNullOrEmpty(idLocal) && string.IsNullOrEmpty(idUsuario))
                return 0;
            // Ordering by IdUsuario, then IdLocal groups each user's locals together.
            DataTable tabla = new Consulta()
                .Igual("IdLocal", idLocal)
                .Igual("IdUsuario", idUsuario)
                .Ejecutar(nombreTabla, "IdUsuario,IdLocal");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new UsuarioLocal(fila));
            return lista.Count;
        }
    }
}
