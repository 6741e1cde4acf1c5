/*
 * Builds one PerfilMenu per active menu for a given profile. It reads Menu left-joined to that
 * profile's active PerfilMenu rows through a direct SQL call instead of a Consulta.
 */
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Collections.Generic;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class PerfilMenus : BRAVONOR.Base.bravonorBaseCollection<PerfilMenu>
    {
        private readonly string idPerfil;

        public PerfilMenus() : this(null) { }

        public PerfilMenus(string IdPerfil)
        {
            nombreTabla = "PerfilMenu";
            idPerfil = IdPerfil;
        }

        /// <summary>
        /// Cada menu activo (en el orden de IdMenu) con el permiso del perfil; "N" si el perfil no lo tiene.
        /// </summary>
        public override int Buscar()
        {
            lista.Clear();
            if (string.IsNullOrEmpty(idPerfil))
                return 0;
            // The profile and EstadoRegistro tests sit in the ON clause, not in WHERE, so menus
            // without a matching row still appear with null PerfilMenu columns. For example, three
            // active menus and one granted row give three items, two of them with Activo 'N'.
            string sql = "SELECT PM.IdPerfil, M.IdMenu, PM.IdEmpresa, COALESCE(PM.Activo,'N') Activo, M.Nombre, M.Nivel FROM Menu M " +
                "LEFT JOIN PerfilMenu PM ON PM.IdMenu=M.IdMenu AND PM.IdPerfil=@IdPerfil AND PM.EstadoRegistro='A' " +
                "WHERE M.EstadoRegistro='A' ORDER BY M.IdMenu";
            DataTable tabla = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, new List<bravonorParametro> { new bravonorParametro("@IdPerfil", idPerfil) }, "Q");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new PerfilMenu(fila) { IdPerfil = idPerfil });
            return lista.Count;
        }
    }
}
