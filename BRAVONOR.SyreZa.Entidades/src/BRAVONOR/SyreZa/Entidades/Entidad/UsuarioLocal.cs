/*
 * Maps a row of UsuarioLocal, one user's access to one local together with the profile used there,
 * keyed by IdUsuario plus IdLocal. Rows load through a shared Cargar; Local and Usuario resolve
 * lazily through Consulta.Navegar. Usuario.Guardar sets IdUsuario on each element and calls its
 * Guardar, which deletes by key and then inserts. As a result, two list elements with the same key
 * leave the values of the later one.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Local al que accede un usuario y con que perfil (clave IdUsuario + IdLocal); hijo de Usuario.
    /// </summary>
    public class UsuarioLocal : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdUsuario { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdPerfil { get; set; } = string.Empty;
        public string Activo { get; set; } = "S";
        /// <summary>
        /// A new row starts active ("S") and not default ("N") unless the caller changes them.
        /// </summary>
        public string PorDefecto { get; set; } = "N";

        private Local local;
        public Local Local
        {
            // Resolved through Consulta.Navegar with the current IdLocal, and the result is kept
            // in the backing field.
            get { return local = Consulta.Navegar(local, IdLocal, l => l.IdLocal, new Locales(), new FiltroLocal { IdLocal = IdLocal }); }
        }

        private Usuario usuario;
        public Usuario Usuario
        {
            // Leads back to the owning user by IdUsuario, which Usuario.Guardar stamps before
            // saving this row.
            get { return usuario = Consulta.Navegar(usuario, IdUsuario, u => u.IdUsuario, new Usuarios(), new FiltroUsuario { IdUsuario = IdUsuario }); }
        }

        public UsuarioLocal()
        {
            nombreTabla = "UsuarioLocal";
        }

        public UsuarioLocal(DbDataReader dr) : this() { this.Cargar(dr); }
        public UsuarioLocal(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdPerfil = Consulta.Texto(campo("IdPerfil"));
            Activo = Consulta.Texto(campo("Activo"));
            PorDefecto = Consulta.Texto(campo("PorDefecto"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Key parameters shared by Eliminar and both steps of Guardar; new objects are built on
        /// each call.
        /// </summary>
        private bravonorParametro[] Clave()
        {
            return new[] { new bravonorParametro("@IdUsuario", IdUsuario), new bravonorParametro("@IdLocal", IdLocal) };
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
            // Key first, then the other columns, the profile included; null strings are sent as
            // empty strings.
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdPerfil", IdPerfil ?? ""),
                new bravonorParametro("@Activo", Activo ?? ""),
                new bravonorParametro("@PorDefecto", PorDefecto ?? "")
            };
            // Deleting before inserting makes saving an existing key replace its row instead of
            // adding a second one.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
