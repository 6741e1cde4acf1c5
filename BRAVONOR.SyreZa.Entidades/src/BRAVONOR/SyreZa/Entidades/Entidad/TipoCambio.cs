/*
 * Stores one exchange rate per currency and day in the TipoCambio table. Every constructor runs
 * the parameterless one first, so nombreTabla is set before any load or write. Both loader
 * overloads feed one shared column mapping. Guardar and Eliminar address the row by the key that
 * Clave builds, and Sincronizar throws NotSupportedException.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Tipo de cambio de una moneda en un dia (clave IdTipoMoneda + Fecha, sin hora).
    /// </summary>
    public class TipoCambio : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTipoMoneda { get; set; } = string.Empty;
        /// <summary>
        /// An entity that was never loaded keeps this 1900-01-01 placeholder date.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public decimal ValorCompra { get; set; }
        public decimal ValorVenta { get; set; }

        public TipoCambio()
        {
            nombreTabla = "TipoCambio";
        }

        /// <summary>
        /// Chaining to this() sets nombreTabla before Cargar reads the row.
        /// </summary>
        public TipoCambio(DbDataReader dr) : this() { this.Cargar(dr); }
        public TipoCambio(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// The caller passes a column-name accessor, so DbDataReader and DataRow share one mapping
        /// of the four columns.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            Fecha = Consulta.Fecha(campo("Fecha"));
            ValorCompra = Consulta.Decimal(campo("ValorCompra"));
            ValorVenta = Consulta.Decimal(campo("ValorVenta"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        private bravonorParametro[] Clave()
        {
            // Fecha.Date drops the time, so the key parameter holds midnight of that day. For
            // example, 15:30 is sent as 00:00.
            return new[] { new bravonorParametro("@IdTipoMoneda", IdTipoMoneda), new bravonorParametro("@Fecha", Fecha.Date) };
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdTipoMoneda=@IdTipoMoneda AND Fecha=@Fecha", Clave());
        }

        /// <summary>
        /// Actualiza el valor del dia si la moneda ya lo tiene; si no, lo inserta.
        /// </summary>
        public override void Guardar()
        {
            // Passing Fecha as both Desde and Hasta limits the lookup to that one key. Any
            // matching row means the save becomes an update.
            bool existe = new Consulta().Igual("IdTipoMoneda", IdTipoMoneda).Desde("Fecha", Fecha).Hasta("Fecha", Fecha).Ejecutar(nombreTabla).Rows.Count > 0;
            // The list starts with the two key parameters from Clave, and the rate values follow.
            // Actualizar then receives IdTipoMoneda and Fecha as its key columns.
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@ValorCompra", ValorCompra),
                new bravonorParametro("@ValorVenta", ValorVenta)
            };
            if (existe)
                Consulta.Actualizar(nombreTabla, parametros, "IdTipoMoneda", "Fecha");
            else
                Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
