/*
 * Maps one row of the TurnoCajaMonto table, the opening and closing amount of a cash shift in one
 * currency, keyed by IdTurnoCaja plus IdTipoMoneda. Both loading constructors send their reader or
 * DataRow through one private Cargar that reads columns by name. Eliminar and Guardar share the
 * key parameters built by Clave, and saving deletes by key and then inserts, so there is no
 * separate update path.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Monto de un turno de caja en una moneda (clave IdTurnoCaja + IdTipoMoneda); hijo de TurnoCaja.
    /// </summary>
    public class TurnoCajaMonto : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTurnoCaja { get; set; } = string.Empty;
        public string IdTipoMoneda { get; set; } = string.Empty;
        public decimal MontoApertura { get; set; }
        public decimal MontoCierre { get; set; }

        public TurnoCajaMonto()
        {
            nombreTabla = "TurnoCajaMonto";
        }

        public TurnoCajaMonto(DbDataReader dr) : this() { this.Cargar(dr); }
        public TurnoCajaMonto(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both overrides end here; the lambda hides whether values come from a DbDataReader or a
        /// DataRow, so a new column is read in one place.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            MontoApertura = Consulta.Decimal(campo("MontoApertura"));
            MontoCierre = Consulta.Decimal(campo("MontoCierre"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds new parameter objects on each call, so Guardar can pass one set in its insert
        /// list and another to the delete.
        /// </summary>
        private bravonorParametro[] Clave()
        {
            return new[] { new bravonorParametro("@IdTurnoCaja", IdTurnoCaja), new bravonorParametro("@IdTipoMoneda", IdTipoMoneda) };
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
                new bravonorParametro("@MontoApertura", MontoApertura),
                new bravonorParametro("@MontoCierre", MontoCierre)
            };
            // The delete must come first; in the other order the row just inserted would be
            // removed again.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
