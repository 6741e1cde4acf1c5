/*
 * Maps a class row to and from its table and has no related entities. Both constructors read
 * through one shared column mapping. Guardar inserts with a generated id when IdClase is empty and
 * otherwise updates the row keyed by IdClase; Sincronizar is not supported and throws.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Clase : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdClase { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Color { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        public Clase()
        {
            nombreTabla = "Clase";
        }

        public Clase(DbDataReader dr) : this() { this.Cargar(dr); }
        public Clase(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by the DbDataReader and DataRow overloads, each of which supplies a lookup by
        /// column name, so adding a column means one more line here.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdClase = Consulta.Texto(campo("IdClase"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Abreviatura = Consulta.Texto(campo("Abreviatura"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
            Color = Consulta.Texto(campo("Color"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        /// <summary>
        /// Any call throws NotSupportedException, so callers working through the base entity must
        /// not call Sincronizar on this type.
        /// </summary>
        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdClase=@IdClase", new bravonorParametro("@IdClase", IdClase));
        }

        public override void Guardar()
        {
            // IdClase doubles as the new-record flag: empty or null gets a fresh id from
            // bravonorID for the Clase table, and any other value is treated as an existing row to
            // update.
            bool nuevo = string.IsNullOrEmpty(IdClase);
            if (nuevo)
                IdClase = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // The ?? "" fallbacks send empty strings instead of nulls for the text columns.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdClase", IdClase),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@Color", Color ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdClase");
        }
    }
}
