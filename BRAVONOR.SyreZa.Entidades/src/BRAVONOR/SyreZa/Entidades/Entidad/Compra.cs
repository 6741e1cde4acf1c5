/*
 * Maps a purchase header to and from its table and coordinates its lines, installments and stock
 * movements. Navigation properties resolve the supplier and type records on demand, while Detalles
 * and Cuotas load lazily and stay null until read or assigned. Guardar writes the header, then
 * replaces only the child collections that are loaded, and registers one Kardex entry per line.
 * Eliminar reverses those Kardex entries before deleting the header; both sides key the movements
 * by table name and IdCompra.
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
    public class Compra : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdCompra { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        public string Correlativo { get; set; } = string.Empty;
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaEmision { get; set; }
        public string IdPersonaProveedor { get; set; } = string.Empty;
        public string IdTipoMoneda { get; set; } = string.Empty;
        public decimal MontoValorCambio { get; set; }
        public string GuiaRemision { get; set; } = string.Empty;
        public string IdTipoFormaPago { get; set; } = string.Empty;
        public string IdTipoPeriodoCredito { get; set; } = string.Empty;
        public int DiasCredito { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public decimal MontoBaseImponible { get; set; }
        public decimal PorcentajeIGV { get; set; }
        public decimal MontoTotalIGV { get; set; }
        public decimal MontoTotal { get; set; }
        public string MontoTotalLetras { get; set; } = string.Empty;
        public decimal Saldo { get; set; }
        public string Observacion { get; set; } = string.Empty;
        public string IdTipoEstadoPago { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        #region Navegacion
        private Persona proveedor;
        private Tipo tipoComprobante, tipoFormaPago, tipoEstadoPago;
        /// <summary>
        /// When these two fields are non-null, Guardar replaces the stored lines and installments.
        /// Reading the matching property is enough to fill them.
        /// </summary>
        private CompraDetalles detalles;
        private CompraCronogramaPagos cuotas;

        /// <summary>
        /// Each navigation getter passes its cached field, the foreign id, the key selector and a
        /// new collection and filter to Navegar. It stores the result back in the field so repeated
        /// reads reuse it.
        /// </summary>
        public Persona Proveedor { get { return proveedor = Consulta.Navegar(proveedor, IdPersonaProveedor, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersonaProveedor }); } }
        public Tipo TipoComprobante { get { return tipoComprobante = Consulta.Navegar(tipoComprobante, IdTipoComprobante, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoComprobante }); } }
        public Tipo TipoFormaPago { get { return tipoFormaPago = Consulta.Navegar(tipoFormaPago, IdTipoFormaPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoFormaPago }); } }
        public Tipo TipoEstadoPago { get { return tipoEstadoPago = Consulta.Navegar(tipoEstadoPago, IdTipoEstadoPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoEstadoPago }); } }

        public CompraDetalles Detalles
        {
            get
            {
                // Loads by the current IdCompra on first read. Unlike Cuotas, the query runs even
                // when IdCompra is empty.
                if (detalles == null)
                {
                    detalles = new CompraDetalles(IdCompra);
                    detalles.Buscar();
                }
                return detalles;
            }
            set { detalles = value; }
        }

        public CompraCronogramaPagos Cuotas
        {
            get
            {
                if (cuotas == null)
                {
                    cuotas = new CompraCronogramaPagos();
                    // A purchase with no id yet gets an empty schedule and no query, so
                    // installments can be added to a new Compra before its first save.
                    if (!string.IsNullOrEmpty(IdCompra))
                        cuotas.Buscar(new FiltroCompraCronogramaPago { IdCompra = IdCompra });
                }
                return cuotas;
            }
            set { cuotas = value; }
        }
        #endregion

        public Compra()
        {
            nombreTabla = "Compra";
        }

        public Compra(DbDataReader dr) : this() { this.Cargar(dr); }
        public Compra(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both Cargar overloads supply a column lookup here. Text, date, decimal and integer
        /// columns each go through the matching Consulta converter, and every listed column must
        /// exist in the source.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdCompra = Consulta.Texto(campo("IdCompra"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            Correlativo = Consulta.Texto(campo("Correlativo"));
            FechaRegistro = Consulta.Fecha(campo("FechaRegistro"));
            FechaEmision = Consulta.Fecha(campo("FechaEmision"));
            IdPersonaProveedor = Consulta.Texto(campo("IdPersonaProveedor"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            MontoValorCambio = Consulta.Decimal(campo("MontoValorCambio"));
            GuiaRemision = Consulta.Texto(campo("GuiaRemision"));
            IdTipoFormaPago = Consulta.Texto(campo("IdTipoFormaPago"));
            IdTipoPeriodoCredito = Consulta.Texto(campo("IdTipoPeriodoCredito"));
            DiasCredito = Consulta.Entero(campo("DiasCredito"));
            FechaVencimiento = Consulta.Fecha(campo("FechaVencimiento"));
            MontoBaseImponible = Consulta.Decimal(campo("MontoBaseImponible"));
            PorcentajeIGV = Consulta.Decimal(campo("PorcentajeIGV"));
            MontoTotalIGV = Consulta.Decimal(campo("MontoTotalIGV"));
            MontoTotal = Consulta.Decimal(campo("MontoTotal"));
            MontoTotalLetras = Consulta.Texto(campo("MontoTotalLetras"));
            Saldo = Consulta.Decimal(campo("Saldo"));
            Observacion = Consulta.Texto(campo("Observacion"));
            IdTipoEstadoPago = Consulta.Texto(campo("IdTipoEstadoPago"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Anula la compra y revierte su Kardex (retira del almacen el stock que sumo).
        /// </summary>
        public override void Eliminar()
        {
            // The reversal runs before the header row is removed and uses the same table name and
            // IdCompra that Guardar used when registering the movements.
            Kardex.Anular(nombreTabla, IdCompra);
            Consulta.Eliminar(nombreTabla, "IdCompra=@IdCompra", new bravonorParametro("@IdCompra", IdCompra));
        }

        /// <summary>
        /// Inserta (id nuevo, detalles, cuotas y sus pagos) o actualiza, reemplazando los detalles y cuotas
        /// asignados o cargados. Cada detalle sube el stock del almacen con un Kardex (los anteriores se
        /// revierten). No abre transaccion.
        /// </summary>
        public override void Guardar()
        {
            // An empty IdCompra means a new purchase and gets a generated id. For an existing
            // purchase whose lines are loaded, the earlier Kardex movements are reversed first,
            // because every line is registered again below. If the lines were never loaded, stock
            // is left as it is.
            bool nuevo = string.IsNullOrEmpty(IdCompra);
            if (nuevo)
                IdCompra = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();
            else if (detalles != null)
                Kardex.Anular(nombreTabla, IdCompra);

            // Null text properties are sent as empty strings; dates and amounts are sent as they
            // are.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdCompra", IdCompra),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdAlmacen", IdAlmacen ?? ""),
                new bravonorParametro("@IdTipoComprobante", IdTipoComprobante ?? ""),
                new bravonorParametro("@Serie", Serie ?? ""),
                new bravonorParametro("@Correlativo", Correlativo ?? ""),
                new bravonorParametro("@FechaRegistro", FechaRegistro),
                new bravonorParametro("@FechaEmision", FechaEmision),
                new bravonorParametro("@IdPersonaProveedor", IdPersonaProveedor ?? ""),
                new bravonorParametro("@IdTipoMoneda", IdTipoMoneda ?? ""),
                new bravonorParametro("@MontoValorCambio", MontoValorCambio),
                new bravonorParametro("@GuiaRemision", GuiaRemision ?? ""),
                new bravonorParametro("@IdTipoFormaPago", IdTipoFormaPago ?? ""),
                new bravonorParametro("@IdTipoPeriodoCredito", IdTipoPeriodoCredito ?? ""),
                new bravonorParametro("@DiasCredito", DiasCredito),
                new bravonorParametro("@FechaVencimiento", FechaVencimiento),
                new bravonorParametro("@MontoBaseImponible", MontoBaseImponible),
                new bravonorParametro("@PorcentajeIGV", PorcentajeIGV),
                new bravonorParametro("@MontoTotalIGV", MontoTotalIGV),
                new bravonorParametro("@MontoTotal", MontoTotal),
                new bravonorParametro("@MontoTotalLetras", MontoTotalLetras ?? ""),
                new bravonorParametro("@Saldo", Saldo),
                new bravonorParametro("@Observacion", Observacion ?? ""),
                new bravonorParametro("@IdTipoEstadoPago", IdTipoEstadoPago ?? "")
            };
            // The header row is written before any child rows are touched.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdCompra");

            // One parameter object serves both child deletes, since lines and installments are
            // both keyed by IdCompra.
            bravonorParametro clave = new bravonorParametro("@IdCompra", IdCompra);
            if (detalles != null)
            {
                Consulta.Borrar("CompraDetalle", clave);
                // Numerar receives a getter and a setter for Item so that each line has an item
                // number before insert. Item is part of the line's key.
                Relaciones.Numerar(detalles, d => d.Item, (d, n) => d.Item = n);
                foreach (CompraDetalle detalle in detalles)
                {
                    // The header id is copied into each line so that lines added to a new purchase
                    // point at the id generated above.
                    detalle.IdCompra = IdCompra;
                    detalle.Insertar();
                    // Registers one stock movement per line, tagged with the header's company,
                    // store, warehouse, emission date and voucher type. It also carries this table
                    // name and IdCompra, which the later reversal uses. For Serie "F001" and
                    // Correlativo "25", the document number becomes "F001-25".
                    new Kardex
                    {
                        IdEmpresa = IdEmpresa, IdLocal = IdLocal, IdAlmacen = IdAlmacen, Fecha = FechaEmision, IdTipoOperacion = IdTipoComprobante,
                        NombreTabla = nombreTabla, IdDocumento = IdCompra, NumeroDocumento = Serie + "-" + Correlativo, IdArticulo = detalle.IdArticulo, Cantidad = detalle.Cantidad
                    }.Registrar();
                }
            }
            // Installments are replaced the same way as lines: stored rows are deleted,
            // NumeroCuota is numbered, IdCompra is set and each one is inserted. Each
            // CompraCronogramaPago.Insertar also writes that installment's payments when they are
            // loaded.
            if (cuotas != null)
            {
                Consulta.Borrar("CompraCronogramaPago", clave);
                Relaciones.Numerar(cuotas, c => c.NumeroCuota, (c, n) => c.NumeroCuota = n);
                foreach (CompraCronogramaPago cuota in cuotas)
                {
                    cuota.IdCompra = IdCompra;
                    cuota.Insertar();
                }
            }
        }
    }
}
