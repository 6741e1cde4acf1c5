/*
 * Stores one profile's permission on one menu, keyed by IdPerfil and IdMenu. Clave builds that
 * pair for both Eliminar and Guardar. Guardar replaces the row: it deletes the key, then inserts
 * the key together with IdEmpresa and Activo. Loading also reads Nombre and Nivel, so the source
 * must supply those columns.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Permiso ("S"/"N") de un perfil sobre un menu (clave IdPerfil + IdMenu); hijo de Perfil.
    /// Nombre y Nivel vienen de la tabla Menu y no se guardan.
    /// </summary>
    public class PerfilMenu : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdPerfil { get; set; } = string.Empty;
        public string IdMenu { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        /// <summary>
        /// A new entry starts as "N", so a menu saved without setting Activo is stored without the
        /// permission.
        /// </summary>
        public string Activo { get; set; } = "N";
        public string Nombre { get; set; } = string.Empty;
        public int Nivel { get; set; }

        public PerfilMenu()
        {
            nombreTabla = "PerfilMenu";
        }

        public PerfilMenu(DbDataReader dr) : this() { this.Cargar(dr); }
        public PerfilMenu(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// All six column names must be present in the reader or row, or the indexer throws. That
        /// includes Nombre and Nivel, which the query has to bring in alongside the PerfilMenu
        /// columns.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdPerfil = Consulta.Texto(campo("IdPerfil"));
            IdMenu = Consulta.Texto(campo("IdMenu"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Activo = Consulta.Texto(campo("Activo"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Nivel = Consulta.Entero(campo("Nivel"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        private bravonorParametro[] Clave()
        {
            return new[] { new bravonorParametro("@IdPerfil", IdPerfil), new bravonorParametro("@IdMenu", IdMenu) };
        }

        public override void Eliminar()
        {
            Consulta.Borrar(nombreTabla, Clave());
        }

        /// <summary>
        /// Reemplaza la fila de la clave (borrar + insertar).
        /// </summary>
        public override void Guardar()
        {
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Activo", Activo ?? "")
            };
            // Deleting the key first makes Guardar work the same for a new or an existing
            // permission. When called from Perfil.Guardar, the delete finds nothing, because that
            // method has already cleared the profile's rows. The exception is two entries sharing
            // an IdMenu, where the later one replaces the earlier.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
