/*
 * Maps one payment of a purchase installment, keyed by IdCompra, NumeroCuota and NumeroPago.
 * CompraCronogramaPago inserts payments through Insertar after numbering them. Guardar on a single
 * payment either appends it with the next number in its installment or updates it. Saving a
 * payment on its own does not change the installment's or the purchase's Saldo.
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
    /// Pago de una cuota de compra (clave IdCompra + NumeroCuota + NumeroPago).
    /// </summary>
    public class CompraPago : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdCompra { get; set; } = string.Empty;
        public int NumeroCuota { get; set; }
        public int NumeroPago { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTipoMedioPago { get; set; } = string.Empty;
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public string CodigoOperacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private Tipo tipoMedioPago;
        /// <summary>
        /// Resolves the payment medium type from IdTipoMedioPago through Navegar and keeps it in
        /// the field for later reads.
        /// </summary>
        public Tipo TipoMedioPago { get { return tipoMedioPago = Consulta.Navegar(tipoMedioPago, IdTipoMedioPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoMedioPago }); } }

        public CompraPago()
        {
            nombreTabla = "CompraPago";
        }

        public CompraPago(DbDataReader dr) : this() { this.Cargar(dr); }
        public CompraPago(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads; each of the nine columns must exist in the reader or
        /// row.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdCompra = Consulta.Texto(campo("IdCompra"));
            NumeroCuota = Consulta.Entero(campo("NumeroCuota"));
            NumeroPago = Consulta.Entero(campo("NumeroPago"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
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
            // The filter names all three key parts, so the delete is aimed at a single payment of
            // a single installment.
            Consulta.Eliminar(nombreTabla, "IdCompra=@IdCompra AND NumeroCuota=@NumeroCuota AND NumeroPago=@NumeroPago",
                new bravonorParametro("@IdCompra", IdCompra), new bravonorParametro("@NumeroCuota", NumeroCuota), new bravonorParametro("@NumeroPago", NumeroPago));
        }

        /// <summary>
        /// All three key columns are included so that Actualizar can find the row on the update
        /// path.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdCompra", IdCompra ?? ""),
                new bravonorParametro("@NumeroCuota", NumeroCuota),
                new bravonorParametro("@NumeroPago", NumeroPago),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTipoMedioPago", IdTipoMedioPago ?? ""),
                new bravonorParametro("@Fecha", Fecha),
                new bravonorParametro("@Importe", Importe),
                new bravonorParametro("@CodigoOperacion", CodigoOperacion ?? "")
            };
        }

        /// <summary>
        /// Used by CompraCronogramaPago.GuardarPagos after it has set both parent key values and
        /// the payment number.
        /// </summary>
        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        /// <summary>
        /// NumeroPago 0: toma el siguiente numero de la cuota e inserta; si no, actualiza el pago.
        /// </summary>
        public override void Guardar()
        {
            if (NumeroPago == 0)
            {
                // The next payment number is scoped to this IdCompra and NumeroCuota, so each
                // installment numbers its payments separately. With NumeroCuota still 0, the
                // lookup is scoped to installment 0.
                NumeroPago = Relaciones.Siguiente(nombreTabla, "NumeroPago", new bravonorParametro("@IdCompra", IdCompra ?? ""), new bravonorParametro("@NumeroCuota", NumeroCuota));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdCompra", "NumeroCuota", "NumeroPago");
        }
    }
}
