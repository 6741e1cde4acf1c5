/*
 * Maps a row of UsuarioAlmacen, one user's access to one warehouse, keyed by IdUsuario plus
 * IdAlmacen. Rows load through a shared Cargar, and Eliminar and Guardar both work on the key
 * parameters from Clave. Usuario.Guardar sets IdUsuario on each element and calls its Guardar,
 * which deletes by key and then inserts, so two list elements with the same key leave the values
 * of the later one.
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
    /// Almacen al que accede un usuario (clave IdUsuario + IdAlmacen); hijo de Usuario.
    /// </summary>
    public class UsuarioAlmacen : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdUsuario { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Activo { get; set; } = "S";
        /// <summary>
        /// A new row starts active ("S") and not default ("N") unless the caller changes them.
        /// </summary>
        public string PorDefecto { get; set; } = "N";

        private Almacen almacen;
        public Almacen Almacen
        {
            // Resolved through Consulta.Navegar with the current IdAlmacen, and the result is kept
            // in the backing field.
            get { return almacen = Consulta.Navegar(almacen, IdAlmacen, a => a.IdAlmacen, new Almacenes(), new FiltroAlmacen { IdAlmacen = IdAlmacen }); }
        }

        public UsuarioAlmacen()
        {
            nombreTabla = "UsuarioAlmacen";
        }

        public UsuarioAlmacen(DbDataReader dr) : this() { this.Cargar(dr); }
        public UsuarioAlmacen(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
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
            return new[] { new bravonorParametro("@IdUsuario", IdUsuario), new bravonorParametro("@IdAlmacen", IdAlmacen) };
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
            // The key parameters come first, then the other columns; null strings are sent as
            // empty strings.
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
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
