/*
 * Maps one installment of a purchase, keyed by IdCompra and NumeroCuota, and owns its payments.
 * Compra.Guardar inserts installments through Insertar after numbering them. Guardar on a single
 * installment either appends it with the next number or updates it. The update path also replaces
 * its payments and then recomputes the parent purchase's Saldo and payment state in SQL. Payments
 * load lazily and are rewritten only when the collection was read or assigned.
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
    /// Cuota de una compra (clave IdCompra + NumeroCuota) con sus pagos.
    /// </summary>
    public class CompraCronogramaPago : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdCompra { get; set; } = string.Empty;
        public int NumeroCuota { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public DateTime FechaPago { get; set; }
        public decimal Importe { get; set; }
        public decimal Saldo { get; set; }
        public string IdTipoEstadoPago { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private Compra compra;
        public Compra Compra { get { return compra = Consulta.Navegar(compra, IdCompra, x => x.IdCompra, new Compras(), new FiltroCompra { IdCompra = IdCompra }); } }

        private CompraPagos pagos;
        public CompraPagos Pagos
        {
            get
            {
                if (pagos == null)
                {
                    pagos = new CompraPagos();
                    // With no IdCompra there is nothing to look up, so an empty collection is
                    // returned. Otherwise payments are filtered by both key parts.
                    if (!string.IsNullOrEmpty(IdCompra))
                        pagos.Buscar(new FiltroCompraPago { IdCompra = IdCompra, NumeroCuota = NumeroCuota });
                }
                return pagos;
            }
            set { pagos = value; }
        }

        public CompraCronogramaPago()
        {
            nombreTabla = "CompraCronogramaPago";
        }

        public CompraCronogramaPago(DbDataReader dr) : this() { this.Cargar(dr); }
        public CompraCronogramaPago(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdCompra = Consulta.Texto(campo("IdCompra"));
            NumeroCuota = Consulta.Entero(campo("NumeroCuota"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            FechaPago = Consulta.Fecha(campo("FechaPago"));
            Importe = Consulta.Decimal(campo("Importe"));
            Saldo = Consulta.Decimal(campo("Saldo"));
            IdTipoEstadoPago = Consulta.Texto(campo("IdTipoEstadoPago"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdCompra=@IdCompra AND NumeroCuota=@NumeroCuota", new bravonorParametro("@IdCompra", IdCompra), new bravonorParametro("@NumeroCuota", NumeroCuota));
        }

        /// <summary>
        /// Shared by insert and update. It includes both key columns so that Actualizar can match
        /// on IdCompra and NumeroCuota.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdCompra", IdCompra ?? ""),
                new bravonorParametro("@NumeroCuota", NumeroCuota),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@FechaPago", FechaPago),
                new bravonorParametro("@Importe", Importe),
                new bravonorParametro("@Saldo", Saldo),
                new bravonorParametro("@IdTipoEstadoPago", IdTipoEstadoPago ?? "")
            };
        }

        /// <summary>
        /// Reemplaza los pagos asignados o cargados de la cuota.
        /// </summary>
        private void GuardarPagos()
        {
            // Payments that were never loaded are left as stored. Otherwise the stored payments of
            // this installment are deleted, and the current ones are numbered, stamped with both
            // key values and inserted, so they follow this installment's current NumeroCuota.
            if (pagos == null)
                return;
            Consulta.Borrar("CompraPago", new bravonorParametro("@IdCompra", IdCompra), new bravonorParametro("@NumeroCuota", NumeroCuota));
            Relaciones.Numerar(pagos, p => p.NumeroPago, (p, n) => p.NumeroPago = n);
            foreach (CompraPago pago in pagos)
            {
                pago.IdCompra = IdCompra;
                pago.NumeroCuota = NumeroCuota;
                pago.Insertar();
            }
        }

        /// <summary>
        /// Called by Compra.Guardar after it has set IdCompra and NumeroCuota. The installment row
        /// is written before its payments.
        /// </summary>
        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
            GuardarPagos();
        }

        /// <summary>
        /// NumeroCuota 0: toma el siguiente numero de la compra e inserta; si no, actualiza la cuota.
        /// Despues reemplaza sus pagos. Al actualizar (pago de la cuota) deja en la compra el saldo de sus
        /// cuotas y su estado de pago. No abre transaccion.
        /// </summary>
        public override void Guardar()
        {
            // A new installment takes the next number among rows with the same IdCompra. This path
            // returns early, so the purchase's Saldo and state are not recomputed.
            if (NumeroCuota == 0)
            {
                NumeroCuota = Relaciones.Siguiente(nombreTabla, "NumeroCuota", new bravonorParametro("@IdCompra", IdCompra ?? ""));
                Insertar();
                return;
            }
            Consulta.Actualizar(nombreTabla, Parametros(), "IdCompra", "NumeroCuota");
            GuardarPagos();
            // Recomputes the purchase balance as the sum of Saldo over its active installments, or
            // 0 when there are none; active saldos of 300 and 200 give 500. The installment's own
            // Saldo is taken as the caller set it, not derived from its payments.
            Consulta.Ejecutar("UPDATE Compra SET Saldo=(SELECT COALESCE(SUM(Saldo),0) FROM CompraCronogramaPago WHERE IdCompra=@IdCompra AND EstadoRegistro='A') WHERE IdCompra=@IdCompra", new List<bravonorParametro> { new bravonorParametro("@IdCompra", IdCompra) });
            // Runs after the balance update because it reads Compra.Saldo. A Saldo of 0 maps to
            // CANCELADO, one below MontoTotal to PARCIAL, and any other to PENDIENTE, matched by
            // name within the ESTADO_PAGO group. With MontoTotal 1000 and Saldo 500 the state
            // becomes PARCIAL.
            Consulta.Ejecutar("UPDATE Compra SET IdTipoEstadoPago=(SELECT IdTipo FROM Tipo WHERE Grupo='ESTADO_PAGO' AND EstadoRegistro='A' AND Nombre=CASE WHEN Compra.Saldo=0 THEN 'CANCELADO' WHEN Compra.Saldo<Compra.MontoTotal THEN 'PARCIAL' ELSE 'PENDIENTE' END) WHERE IdCompra=@IdCompra", new List<bravonorParametro> { new bravonorParametro("@IdCompra", IdCompra) });
        }
    }
}
