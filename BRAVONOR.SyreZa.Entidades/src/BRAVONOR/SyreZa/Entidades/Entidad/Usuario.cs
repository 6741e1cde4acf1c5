/*
 * Maps a row of the Usuario table and owns two child lists, the locals and the warehouses the user
 * can access. Persona resolves through Consulta.Navegar, while UsuarioLocales and UsuarioAlmacenes
 * are loaded on first read and kept in their backing fields. Guardar inserts or updates the user
 * first. Then, for each child list that was read or assigned, it deletes all of that list's rows
 * for the user and saves every element again under the user's id. A list never touched keeps its
 * rows in the database as they were.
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
    public class Usuario : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdUsuario { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdPersona { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        /// <summary>
        /// Encriptada con Criptografia.Encriptar por quien la asigna.
        /// </summary>
        public string Clave { get; set; } = string.Empty;
        public string PreguntaSecreta { get; set; } = string.Empty;
        public string RespuestaSecreta { get; set; } = string.Empty;
        public string Activo { get; set; } = "S";

        private Persona persona;
        public Persona Persona
        {
            // On each read, Consulta.Navegar gets the cached value, the current IdPersona, a key
            // selector and a filter on that id, and its result is stored back in the field.
            get { return persona = Consulta.Navegar(persona, IdPersona, p => p.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersona }); }
        }

        private UsuarioLocales usuarioLocales;
        public UsuarioLocales UsuarioLocales
        {
            get
            {
                // The list loads only on first read; a backing field still null is what tells
                // Guardar to leave the user's UsuarioLocal rows alone.
                if (usuarioLocales == null)
                {
                    usuarioLocales = new UsuarioLocales(null, IdUsuario);
                    usuarioLocales.Buscar();
                }
                return usuarioLocales;
            }
            // Assigning a list, even an empty one, makes the next Guardar replace every local of
            // the user with its contents.
            set { usuarioLocales = value; }
        }

        private UsuarioAlmacenes usuarioAlmacenes;
        public UsuarioAlmacenes UsuarioAlmacenes
        {
            get
            {
                if (usuarioAlmacenes == null)
                {
                    usuarioAlmacenes = new UsuarioAlmacenes(IdUsuario);
                    usuarioAlmacenes.Buscar();
                }
                return usuarioAlmacenes;
            }
            set { usuarioAlmacenes = value; }
        }

        public Usuario()
        {
            nombreTabla = "Usuario";
        }

        public Usuario(DbDataReader dr) : this() { this.Cargar(dr); }
        public Usuario(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdPersona = Consulta.Texto(campo("IdPersona"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Clave = Consulta.Texto(campo("Clave"));
            PreguntaSecreta = Consulta.Texto(campo("PreguntaSecreta"));
            RespuestaSecreta = Consulta.Texto(campo("RespuestaSecreta"));
            Activo = Consulta.Texto(campo("Activo"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes the Usuario row by its id; this method issues no delete on UsuarioLocal or
            // UsuarioAlmacen.
            Consulta.Eliminar(nombreTabla, "IdUsuario=@IdUsuario", new bravonorParametro("@IdUsuario", IdUsuario));
        }

        /// <summary>
        /// Guarda el usuario y, si se leyeron o asignaron, reemplaza completos sus locales y almacenes.
        /// </summary>
        public override void Guardar()
        {
            // An empty IdUsuario marks a new user. It gets an id from bravonorID for the Usuario
            // table and is inserted; otherwise the existing row is updated by IdUsuario.
            bool nuevo = string.IsNullOrEmpty(IdUsuario);
            if (nuevo)
                IdUsuario = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Null strings are sent to the database as empty strings.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdUsuario", IdUsuario),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdPersona", IdPersona ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Clave", Clave ?? ""),
                new bravonorParametro("@PreguntaSecreta", PreguntaSecreta ?? ""),
                new bravonorParametro("@RespuestaSecreta", RespuestaSecreta ?? ""),
                new bravonorParametro("@Activo", Activo ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdUsuario");

            // Runs after the user row is saved, so a new user already has its id. The bulk delete
            // drops locals no longer in the list: with A and B stored and a list holding B and C,
            // A and B are deleted and B and C inserted.
            if (usuarioLocales != null)
            {
                Consulta.Borrar("UsuarioLocal", new bravonorParametro("@IdUsuario", IdUsuario));
                foreach (UsuarioLocal usuarioLocal in usuarioLocales)
                {
                    // Stamping the id here also covers children built before a new user had one.
                    usuarioLocal.IdUsuario = IdUsuario;
                    usuarioLocal.Guardar();
                }
            }
            // Same replacement as for the locals, on the UsuarioAlmacen table.
            if (usuarioAlmacenes != null)
            {
                Consulta.Borrar("UsuarioAlmacen", new bravonorParametro("@IdUsuario", IdUsuario));
                foreach (UsuarioAlmacen usuarioAlmacen in usuarioAlmacenes)
                {
                    usuarioAlmacen.IdUsuario = IdUsuario;
                    usuarioAlmacen.Guardar();
                }
            }
        }
    }
}
