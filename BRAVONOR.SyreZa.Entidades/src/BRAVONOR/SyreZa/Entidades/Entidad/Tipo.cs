/*
 * Maps a row of the Tipo table and writes it back; Salida looks up its comprobante and operation
 * types among these rows by IdTipo. Guardar inserts after generating an id when IdTipo is empty
 * and otherwise updates by IdTipo; Eliminar filters on IdTipo.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Tipo : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTipo { get; set; } = string.Empty;
        public string Grupo { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string Simbolo { get; set; } = string.Empty;
        public string OtroCodigo { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        /// <summary>
        /// Sets the table name that Guardar and Eliminar pass to Consulta; the reader constructors
        /// chain here so it is set before loading.
        /// </summary>
        public Tipo()
        {
            nombreTabla = "Tipo";
        }

        public Tipo(DbDataReader dr) : this() { this.Cargar(dr); }
        public Tipo(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads; a column missing from the row makes the indexer throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTipo = Consulta.Texto(campo("IdTipo"));
            Grupo = Consulta.Texto(campo("Grupo"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
            Abreviatura = Consulta.Texto(campo("Abreviatura"));
            Simbolo = Consulta.Texto(campo("Simbolo"));
            OtroCodigo = Consulta.Texto(campo("OtroCodigo"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdTipo=@IdTipo", new bravonorParametro("@IdTipo", IdTipo));
        }

        public override void Guardar()
        {
            // An empty IdTipo marks a new row. The generated id stays on the object, so a later
            // Guardar on it updates instead of inserting again.
            bool nuevo = string.IsNullOrEmpty(IdTipo);
            if (nuevo)
                IdTipo = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdTipo", IdTipo),
                new bravonorParametro("@Grupo", Grupo ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? ""),
                new bravonorParametro("@Simbolo", Simbolo ?? ""),
                new bravonorParametro("@OtroCodigo", OtroCodigo ?? "")
            };
            // Both paths use the same parameter list; the update names IdTipo as its key.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdTipo");
        }
    }
}
