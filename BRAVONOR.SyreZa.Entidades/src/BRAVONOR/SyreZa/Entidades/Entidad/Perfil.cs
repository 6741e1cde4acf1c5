/*
 * Holds a permission profile and saves it together with its menu permissions. Guardar creates
 * IdPerfil with bravonorID when it is empty and inserts the row; otherwise it updates by IdPerfil.
 * After that, it rewrites the menus only if they were loaded or assigned: every PerfilMenu row of
 * the profile is deleted, and each menu is saved again under the current IdPerfil. Reading Menus
 * loads the collection through PerfilMenus.Buscar, so touching it before Guardar makes the save
 * rewrite all permission rows.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Perfil : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdPerfil { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;

        /// <summary>
        /// Todos los menus con su permiso en el perfil; Guardar los reemplaza completos cuando se leyeron o asignaron.
        /// </summary>
        private PerfilMenus menus;
        public PerfilMenus Menus
        {
            get
            {
                // The collection is loaded once per instance, using the IdPerfil current at that
                // moment. Changing IdPerfil later does not reload it.
                if (menus == null)
                {
                    menus = new PerfilMenus(IdPerfil);
                    menus.Buscar();
                }
                return menus;
            }
            set { menus = value; }
        }

        public Perfil()
        {
            nombreTabla = "Perfil";
        }

        public Perfil(DbDataReader dr) : this() { this.Cargar(dr); }
        public Perfil(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdPerfil = Consulta.Texto(campo("IdPerfil"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdPerfil=@IdPerfil", new bravonorParametro("@IdPerfil", IdPerfil));
        }

        public override void Guardar()
        {
            // A null or empty IdPerfil marks a new profile. The generated id stays on the object,
            // so a second Guardar takes the update branch.
            bool nuevo = string.IsNullOrEmpty(IdPerfil);
            if (nuevo)
                IdPerfil = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdPerfil", IdPerfil),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdPerfil");

            // The check uses the field, not the Menus property, so a collection that was never
            // read is not loaded and the existing PerfilMenu rows stay as they are.
            if (menus != null)
            {
                Consulta.Borrar("PerfilMenu", new bravonorParametro("@IdPerfil", IdPerfil));
                foreach (PerfilMenu menu in menus)
                {
                    // Setting IdPerfil here lets menus that were created before the profile had an
                    // id be stored under the id just assigned.
                    menu.IdPerfil = IdPerfil;
                    menu.Guardar();
                }
            }
        }
    }
}
