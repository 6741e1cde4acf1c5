/*
 * Maps one cash-shift expense row between the database and memory. Both loading constructors pass
 * a DbDataReader or a DataRow to a single column-name accessor, so the column list lives in one
 * private Cargar. Guardar checks whether IdGasto is empty to choose between insert and update, and
 * generates the id first when it is. Eliminar deletes by IdGasto. Both use the table name that the
 * constructor sets. Personal looks up the responsible person from IdPersonaResponsable when it is
 * read.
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
    /// Gasto de caja de un turno. El monto de cierre del turno lo suma el formulario.
    /// </summary>
    public class Gasto : BRAVONOR.Base.bravonorBaseEntity
    {
        /// <summary>
        /// Empty means the expense has not been stored yet. Guardar replaces it with a generated id
        /// and then inserts the row.
        /// </summary>
        public string IdGasto { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTurnoCaja { get; set; } = string.Empty;
        public DateTime FechaRegistro { get; set; }
        public DateTime Fecha { get; set; }
        public string IdTipoGasto { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdPersonaResponsable { get; set; } = string.Empty;
        public string Documento { get; set; } = string.Empty;
        public string IdTipoMoneda { get; set; } = string.Empty;
        public decimal Monto { get; set; }
        public string Observacion { get; set; } = string.Empty;
        /// <summary>
        /// New instances default to "A". Cargar overwrites it with the stored value.
        /// </summary>
        public string EstadoRegistro { get; set; } = "A";

        private Persona personal;
        /// <summary>
        /// Navegar receives the person stored earlier, the key, how to read a Persona's key, an
        /// empty collection and a filter on that key. Its result is kept in the field and passed
        /// back to Navegar on the next read.
        /// </summary>
        public Persona Personal { get { return personal = Consulta.Navegar(personal, IdPersonaResponsable, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersonaResponsable }); } }

        public Gasto()
        {
            // This must run before Cargar or Guardar. The two loading constructors chain here, and
            // Eliminar, Guardar and id generation all take the table from nombreTabla.
            nombreTabla = "Gasto";
        }

        public Gasto(DbDataReader dr) : this() { this.Cargar(dr); }
        public Gasto(DataRow dr) : this() { this.Cargar(dr); }

        /// <summary>
        /// Both overloads wrap their source in the same lookup by column name, so the reader and
        /// DataRow paths load identical fields.
        /// </summary>
        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Each column is read by name, so a result set missing any of these columns makes the
        /// indexer throw. Every value goes through a Consulta converter before it is assigned.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdGasto = Consulta.Texto(campo("IdGasto"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            FechaRegistro = Consulta.Fecha(campo("FechaRegistro"));
            Fecha = Consulta.Fecha(campo("Fecha"));
            IdTipoGasto = Consulta.Texto(campo("IdTipoGasto"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdPersonaResponsable = Consulta.Texto(campo("IdPersonaResponsable"));
            Documento = Consulta.Texto(campo("Documento"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            Monto = Consulta.Decimal(campo("Monto"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            // Synchronization is not supported for this entity, and any call throws.
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes only the row whose IdGasto matches, using a parameter rather than text built
            // from the value.
            Consulta.Eliminar(nombreTabla, "IdGasto=@IdGasto", new bravonorParametro("@IdGasto", IdGasto));
        }

        public override void Guardar()
        {
            // Null and empty both count as new, so an expense loaded with an empty id would be
            // inserted with a fresh id.
            bool nuevo = string.IsNullOrEmpty(IdGasto);
            if (nuevo)
                IdGasto = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Text properties are coalesced to "" so the database never receives a null from them.
            // Monto and the two dates are sent as they are.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdGasto", IdGasto),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTurnoCaja", IdTurnoCaja ?? ""),
                new bravonorParametro("@FechaRegistro", FechaRegistro),
                new bravonorParametro("@Fecha", Fecha),
                new bravonorParametro("@IdTipoGasto", IdTipoGasto ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdPersonaResponsable", IdPersonaResponsable ?? ""),
                new bravonorParametro("@Documento", Documento ?? ""),
                new bravonorParametro("@IdTipoMoneda", IdTipoMoneda ?? ""),
                new bravonorParametro("@Monto", Monto),
                new bravonorParametro("@Observacion", Observacion ?? "")
            };
            // Actualizar is given "IdGasto" as the key column, so that parameter picks the row to
            // change and the other parameters are written to it.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdGasto");
        }
    }
}
