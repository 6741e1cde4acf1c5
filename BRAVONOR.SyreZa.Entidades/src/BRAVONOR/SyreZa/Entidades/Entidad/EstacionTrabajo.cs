/*
 * Maps a workstation record, tied to an IdEmpresa and an IdLocal and holding its name, IP address,
 * brand and operating system, to and from the EstacionTrabajo table. Loading from a DbDataReader
 * or a DataRow runs through one private Cargar. Guardar inserts with a generated id when
 * IdEstacionTrabajo is empty and otherwise updates by that id; Eliminar deletes by the same id.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class EstacionTrabajo : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdEstacionTrabajo { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        /// <summary>
        /// Kept as plain text; nothing in this class checks its format.
        /// </summary>
        public string DireccionIP { get; set; } = string.Empty;
        public string Marca { get; set; } = string.Empty;
        public string SistemaOperativo { get; set; } = string.Empty;

        public EstacionTrabajo()
        {
            nombreTabla = "EstacionTrabajo";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so nombreTabla is set before Cargar runs.
        /// </summary>
        public EstacionTrabajo(DbDataReader dr) : this() { this.Cargar(dr); }
        public EstacionTrabajo(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Reads each column by name. A result set that lacks one of these columns fails on the
        /// indexer, leaving the object only partly filled.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdEstacionTrabajo = Consulta.Texto(campo("IdEstacionTrabajo"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            Nombre = Consulta.Texto(campo("Nombre"));
            DireccionIP = Consulta.Texto(campo("DireccionIP"));
            Marca = Consulta.Texto(campo("Marca"));
            SistemaOperativo = Consulta.Texto(campo("SistemaOperativo"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdEstacionTrabajo=@IdEstacionTrabajo", new bravonorParametro("@IdEstacionTrabajo", IdEstacionTrabajo));
        }

        public override void Guardar()
        {
            // A null or empty id means the record is not stored yet. The id is generated before
            // the parameters are built, so a second Guardar on the same object updates instead of
            // inserting again.
            bool nuevo = string.IsNullOrEmpty(IdEstacionTrabajo);
            if (nuevo)
                IdEstacionTrabajo = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdEstacionTrabajo", IdEstacionTrabajo),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@DireccionIP", DireccionIP ?? ""),
                new bravonorParametro("@Marca", Marca ?? ""),
                new bravonorParametro("@SistemaOperativo", SistemaOperativo ?? "")
            };
            // The update is matched on the IdEstacionTrabajo column; the other parameters are the
            // values written.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdEstacionTrabajo");
        }
    }
}
