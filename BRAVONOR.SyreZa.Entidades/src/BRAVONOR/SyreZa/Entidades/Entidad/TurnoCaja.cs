/*
 * Maps a TurnoCaja row and writes it back together with its TurnoCajaMonto rows. Guardar generates
 * IdTurnoCaja when empty, then inserts or updates the header. Only after that does it rewrite the
 * amounts under the header's id. Eliminar filters on IdTurnoCaja only.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class TurnoCaja : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTurnoCaja { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdEstacionTrabajo { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdTipoEstado { get; set; } = string.Empty;
        /// <summary>
        /// Unset apertura and cierre dates start as 1900-01-01 rather than DateTime.MinValue, so a
        /// record saved before they are set carries that date.
        /// </summary>
        public DateTime FechaApertura { get; set; } = new DateTime(1900, 1, 1);
        public DateTime FechaCierre { get; set; } = new DateTime(1900, 1, 1);
        public string Observacion { get; set; } = string.Empty;
        /// <summary>
        /// Starts as N; Guardar writes whatever value it holds, with null sent as an empty string.
        /// </summary>
        public string CorreoEnviado { get; set; } = "N";

        /// <summary>
        /// Montos del turno por moneda; Guardar los reemplaza completos cuando se leyeron o asignaron.
        /// </summary>
        private TurnoCajaMontos montos;
        public TurnoCajaMontos Montos
        {
            get
            {
                if (montos == null)
                {
                    // Loads by the current IdTurnoCaja on first read; on a new turno that id is
                    // still empty, so the lookup runs with an empty id.
                    montos = new TurnoCajaMontos(IdTurnoCaja);
                    montos.Buscar();
                }
                return montos;
            }
            set { montos = value; }
        }

        public TurnoCaja()
        {
            nombreTabla = "TurnoCaja";
        }

        public TurnoCaja(DbDataReader dr) : this() { this.Cargar(dr); }
        public TurnoCaja(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads; a missing column makes the reader or DataRow indexer
        /// throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdEstacionTrabajo = Consulta.Texto(campo("IdEstacionTrabajo"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdTipoEstado = Consulta.Texto(campo("IdTipoEstado"));
            FechaApertura = Consulta.Fecha(campo("FechaApertura"));
            FechaCierre = Consulta.Fecha(campo("FechaCierre"));
            Observacion = Consulta.Texto(campo("Observacion"));
            CorreoEnviado = Consulta.Texto(campo("CorreoEnviado"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdTurnoCaja=@IdTurnoCaja", new bravonorParametro("@IdTurnoCaja", IdTurnoCaja));
        }

        public override void Guardar()
        {
            // An empty id marks a new turno; it is generated before the parameters so the header
            // and its amounts share it.
            bool nuevo = string.IsNullOrEmpty(IdTurnoCaja);
            if (nuevo)
                IdTurnoCaja = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdTurnoCaja", IdTurnoCaja),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdEstacionTrabajo", IdEstacionTrabajo ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdTipoEstado", IdTipoEstado ?? ""),
                new bravonorParametro("@FechaApertura", FechaApertura),
                new bravonorParametro("@FechaCierre", FechaCierre),
                new bravonorParametro("@Observacion", Observacion ?? ""),
                new bravonorParametro("@CorreoEnviado", CorreoEnviado ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdTurnoCaja");

            // Checked on the field, not the property, because reading Montos here would load the
            // stored rows just to write them back.
            if (montos != null)
            {
                // Clears the stored amounts before the loop so the saved set matches the
                // collection, including removed entries.
                Consulta.Borrar("TurnoCajaMonto", new bravonorParametro("@IdTurnoCaja", IdTurnoCaja));
                foreach (TurnoCajaMonto monto in montos)
                {
                    // Sets the key on each amount, which a new turno needs because its id was only
                    // generated above.
                    monto.IdTurnoCaja = IdTurnoCaja;
                    monto.Guardar();
                }
            }
        }
    }
}
