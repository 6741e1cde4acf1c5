/*
 * Maps one payment of a sale to the VentaPago table, keyed by IdVenta and NumeroPago, in the same
 * way as the sale lines. Loading from a reader or a data row goes through one shared mapper.
 * Guardar numbers a new payment per sale before inserting it, or updates an existing one, and
 * Eliminar removes it by the same key pair.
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
    public class VentaPago : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdVenta { get; set; } = string.Empty;
        public int NumeroPago { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTurnoCaja { get; set; } = string.Empty;
        public string IdTipoMedioPago { get; set; } = string.Empty;
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public string CodigoOperacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private Tipo tipoMedioPago;
        /// <summary>
        /// The result of Consulta.Navegar is kept in tipoMedioPago and passed back in on the next
        /// read, together with the current IdTipoMedioPago and a filter on that id.
        /// </summary>
        public Tipo TipoMedioPago { get { return tipoMedioPago = Consulta.Navegar(tipoMedioPago, IdTipoMedioPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoMedioPago }); } }

        public VentaPago()
        {
            // Set before any loading, so the chained constructors and every persistence call see
            // the table name.
            nombreTabla = "VentaPago";
        }

        public VentaPago(DbDataReader dr) : this() { this.Cargar(dr); }
        public VentaPago(DataRow dr) : this() { this.Cargar(dr); }

        /// <summary>
        /// Each column named in the shared mapper must exist in the reader or row; Fecha is
        /// converted with Consulta.Fecha, and the rest with the text, integer and decimal helpers.
        /// </summary>
        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdVenta = Consulta.Texto(campo("IdVenta"));
            NumeroPago = Consulta.Entero(campo("NumeroPago"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            IdTipoMedioPago = Consulta.Texto(campo("IdTipoMedioPago"));
            Fecha = Consulta.Fecha(campo("Fecha"));
            Importe = Consulta.Decimal(campo("Importe"));
            CodigoOperacion = Consulta.Texto(campo("CodigoOperacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Matches both keys, so payments with the same number in other sales stay in place.
            Consulta.Eliminar(nombreTabla, "IdVenta=@IdVenta AND NumeroPago=@NumeroPago", new bravonorParametro("@IdVenta", IdVenta), new bravonorParametro("@NumeroPago", NumeroPago));
        }

        /// <summary>
        /// Shared by Insertar and the update, so both write the same columns. Null text values are
        /// sent as empty strings. EstadoRegistro is not in the list, so this object's value of it
        /// is not written.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdVenta", IdVenta ?? ""),
                new bravonorParametro("@NumeroPago", NumeroPago),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTurnoCaja", IdTurnoCaja ?? ""),
                new bravonorParametro("@IdTipoMedioPago", IdTipoMedioPago ?? ""),
                new bravonorParametro("@Fecha", Fecha),
                new bravonorParametro("@Importe", Importe),
                new bravonorParametro("@CodigoOperacion", CodigoOperacion ?? "")
            };
        }

        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        /// <summary>
        /// NumeroPago 0: toma el siguiente numero de la venta e inserta; si no, actualiza la fila.
        /// </summary>
        public override void Guardar()
        {
            if (NumeroPago == 0)
            {
                // Numbering restarts for each sale. For example, with payments 1 and 2 stored, the
                // next one gets 3, and a sale with no payments gets 1.
                NumeroPago = Relaciones.Siguiente(nombreTabla, "NumeroPago", new bravonorParametro("@IdVenta", IdVenta ?? ""));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdVenta", "NumeroPago");
        }
    }
}
