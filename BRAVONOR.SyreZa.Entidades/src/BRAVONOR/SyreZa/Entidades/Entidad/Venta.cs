/*
 * Maps a sale document and drives everything saved with it: the header in Venta, its VentaDetalle
 * lines, its VentaPago payments, the stock movements in Kardex and the series correlative. Client
 * and type lookups resolve lazily through Consulta.Navegar. Detalles and Pagos load on first read
 * and stay in their backing fields, which Guardar checks to decide whether to replace them.
 * Guardar writes the header, then the lines with one negative Kardex each, then the payments, and
 * for a new sale advances the correlative last.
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
    public class Venta : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdVenta { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdTurnoCaja { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdVendedor { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        public string Correlativo { get; set; } = string.Empty;
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaEmision { get; set; }
        public string IdTipoMoneda { get; set; } = string.Empty;
        public decimal MontoValorCambio { get; set; }
        public string IdPersonaCliente { get; set; } = string.Empty;
        public int ItemPersonaClienteDireccion { get; set; }
        public string GuiaRemision { get; set; } = string.Empty;
        public string IdTipoFormaPago { get; set; } = string.Empty;
        public string IdTipoPeriodoCredito { get; set; } = string.Empty;
        public int DiasCredito { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string IdTipoEstadoPago { get; set; } = string.Empty;
        public string IdTipoAfectadoNotaCredito { get; set; } = string.Empty;
        public decimal MontoBaseImponible { get; set; }
        public decimal PorcentajeIGV { get; set; }
        public decimal MontoTotalIGV { get; set; }
        public decimal MontoTotal { get; set; }
        public string MontoTotalLetras { get; set; } = string.Empty;
        public decimal Saldo { get; set; }
        public decimal Vuelto { get; set; }
        public string Observacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        #region Navegacion
        private Persona cliente;
        private Tipo tipoComprobante, tipoFormaPago, tipoEstadoPago;
        private VentaDetalles detalles;
        private VentaPagos pagos;

        /// <summary>
        /// Each lookup keeps its result in its own field and passes the current id and a filter on
        /// it to Consulta.Navegar on every read.
        /// </summary>
        public Persona Cliente { get { return cliente = Consulta.Navegar(cliente, IdPersonaCliente, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersonaCliente }); } }
        public Tipo TipoComprobante { get { return tipoComprobante = Consulta.Navegar(tipoComprobante, IdTipoComprobante, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoComprobante }); } }
        public Tipo TipoFormaPago { get { return tipoFormaPago = Consulta.Navegar(tipoFormaPago, IdTipoFormaPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoFormaPago }); } }
        public Tipo TipoEstadoPago { get { return tipoEstadoPago = Consulta.Navegar(tipoEstadoPago, IdTipoEstadoPago, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoEstadoPago }); } }

        public VentaDetalles Detalles
        {
            get
            {
                // Loads the lines for IdVenta on first read; unlike Pagos, the search runs even
                // when IdVenta is empty.
                if (detalles == null)
                {
                    detalles = new VentaDetalles(IdVenta);
                    detalles.Buscar();
                }
                return detalles;
            }
            // Assigning lines makes the next Guardar annul the sale's earlier Kardex, replace the
            // stored lines and register new stock movements.
            set { detalles = value; }
        }

        public VentaPagos Pagos
        {
            get
            {
                if (pagos == null)
                {
                    pagos = new VentaPagos();
                    // A sale without an id gets an empty list with no search.
                    if (!string.IsNullOrEmpty(IdVenta))
                        pagos.Buscar(new FiltroVentaPago { IdVenta = IdVenta });
                }
                return pagos;
            }
            // Assigning payments, even an empty list, makes the next Guardar replace all stored
            // payments of the sale.
            set { pagos = value; }
        }

        // Columnas de solo lectura de las grillas de ventas.
        public string NumeroComprobante { get { return Serie + "-" + Correlativo; } }
        /// <summary>
        /// These display names read through the navigation properties, so the first read on each
        /// row goes through Consulta.Navegar for that lookup.
        /// </summary>
        public string NombreCliente { get { return Cliente.NombreCompleto; } }
        public string NombreTipoComprobante { get { return TipoComprobante.Nombre; } }
        public string NombreFormaPago { get { return TipoFormaPago.Nombre; } }
        public string NombreEstadoPago { get { return TipoEstadoPago.Nombre; } }
        #endregion

        public Venta()
        {
            nombreTabla = "Venta";
        }

        public Venta(DbDataReader dr) : this() { this.Cargar(dr); }
        public Venta(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both constructors and both overrides end here, so a column added to the table needs a
        /// line here and a parameter in Guardar.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdVenta = Consulta.Texto(campo("IdVenta"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdVendedor = Consulta.Texto(campo("IdVendedor"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            Correlativo = Consulta.Texto(campo("Correlativo"));
            FechaRegistro = Consulta.Fecha(campo("FechaRegistro"));
            FechaEmision = Consulta.Fecha(campo("FechaEmision"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            MontoValorCambio = Consulta.Decimal(campo("MontoValorCambio"));
            IdPersonaCliente = Consulta.Texto(campo("IdPersonaCliente"));
            ItemPersonaClienteDireccion = Consulta.Entero(campo("ItemPersonaClienteDireccion"));
            GuiaRemision = Consulta.Texto(campo("GuiaRemision"));
            IdTipoFormaPago = Consulta.Texto(campo("IdTipoFormaPago"));
            IdTipoPeriodoCredito = Consulta.Texto(campo("IdTipoPeriodoCredito"));
            DiasCredito = Consulta.Entero(campo("DiasCredito"));
            FechaVencimiento = Consulta.Fecha(campo("FechaVencimiento"));
            IdTipoEstadoPago = Consulta.Texto(campo("IdTipoEstadoPago"));
            IdTipoAfectadoNotaCredito = Consulta.Texto(campo("IdTipoAfectadoNotaCredito"));
            MontoBaseImponible = Consulta.Decimal(campo("MontoBaseImponible"));
            PorcentajeIGV = Consulta.Decimal(campo("PorcentajeIGV"));
            MontoTotalIGV = Consulta.Decimal(campo("MontoTotalIGV"));
            MontoTotal = Consulta.Decimal(campo("MontoTotal"));
            MontoTotalLetras = Consulta.Texto(campo("MontoTotalLetras"));
            Saldo = Consulta.Decimal(campo("Saldo"));
            Vuelto = Consulta.Decimal(campo("Vuelto"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Anula la venta y revierte su Kardex (devuelve al almacen el stock que desconto).
        /// </summary>
        public override void Eliminar()
        {
            // Kardex.Anular is keyed by the table name and IdVenta, the same values Guardar puts
            // in NombreTabla and IdDocumento of each movement. The stock is restored before the
            // sale row is deleted.
            Kardex.Anular(nombreTabla, IdVenta);
            Consulta.Eliminar(nombreTabla, "IdVenta=@IdVenta", new bravonorParametro("@IdVenta", IdVenta));
        }

        /// <summary>
        /// Inserta (id nuevo, detalles, pagos y avanza el correlativo de la serie) o actualiza; reemplaza los
        /// detalles y pagos asignados o cargados. Cada detalle baja el stock del almacen con un Kardex (los
        /// anteriores se revierten). El turno de caja lo suma el formulario. No abre transaccion.
        /// </summary>
        public override void Guardar()
        {
            // A new sale gets an id from bravonorID. An existing sale with loaded or assigned
            // lines first has its earlier Kardex annulled, so editing a line from 5 units to 3
            // restores the 5 and registers -3, leaving a net -3 instead of -8. With Detalles never
            // touched, the stock and lines stay as stored.
            bool nuevo = string.IsNullOrEmpty(IdVenta);
            if (nuevo)
                IdVenta = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();
            else if (detalles != null)
                Kardex.Anular(nombreTabla, IdVenta);

            // Null strings are sent as empty strings; dates and amounts go as they are.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdVenta", IdVenta),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdTurnoCaja", IdTurnoCaja ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdAlmacen", IdAlmacen ?? ""),
                new bravonorParametro("@IdVendedor", IdVendedor ?? ""),
                new bravonorParametro("@IdTipoComprobante", IdTipoComprobante ?? ""),
                new bravonorParametro("@Serie", Serie ?? ""),
                new bravonorParametro("@Correlativo", Correlativo ?? ""),
                new bravonorParametro("@FechaRegistro", FechaRegistro),
                new bravonorParametro("@FechaEmision", FechaEmision),
                new bravonorParametro("@IdTipoMoneda", IdTipoMoneda ?? ""),
                new bravonorParametro("@MontoValorCambio", MontoValorCambio),
                new bravonorParametro("@IdPersonaCliente", IdPersonaCliente ?? ""),
                new bravonorParametro("@ItemPersonaClienteDireccion", ItemPersonaClienteDireccion),
                new bravonorParametro("@GuiaRemision", GuiaRemision ?? ""),
                new bravonorParametro("@IdTipoFormaPago", IdTipoFormaPago ?? ""),
                new bravonorParametro("@IdTipoPeriodoCredito", IdTipoPeriodoCredito ?? ""),
                new bravonorParametro("@DiasCredito", DiasCredito),
                new bravonorParametro("@FechaVencimiento", FechaVencimiento),
                new bravonorParametro("@IdTipoEstadoPago", IdTipoEstadoPago ?? ""),
                new bravonorParametro("@IdTipoAfectadoNotaCredito", IdTipoAfectadoNotaCredito ?? ""),
                new bravonorParametro("@MontoBaseImponible", MontoBaseImponible),
                new bravonorParametro("@PorcentajeIGV", PorcentajeIGV),
                new bravonorParametro("@MontoTotalIGV", MontoTotalIGV),
                new bravonorParametro("@MontoTotal", MontoTotal),
                new bravonorParametro("@MontoTotalLetras", MontoTotalLetras ?? ""),
                new bravonorParametro("@Saldo", Saldo),
                new bravonorParametro("@Vuelto", Vuelto),
                new bravonorParametro("@Observacion", Observacion ?? "")
            };
            // Inserts for a new sale, otherwise updates the row keyed by the IdVenta column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdVenta");

            // Runs after the header is saved, so a new sale already has its id. Every stored line
            // is deleted and the current list inserted, so removed lines disappear.
            if (detalles != null)
            {
                Consulta.Borrar("VentaDetalle", new bravonorParametro("@IdVenta", IdVenta));
                // Relaciones.Numerar gets the Item getter and setter and assigns the item numbers
                // before any line is inserted.
                Relaciones.Numerar(detalles, d => d.Item, (d, n) => d.Item = n);
                foreach (VentaDetalle detalle in detalles)
                {
                    detalle.IdVenta = IdVenta;
                    // Each line is inserted, not saved, because the delete above has already
                    // cleared the sale's earlier lines.
                    detalle.Insertar();
                    // A sale takes stock out, so Cantidad is the line's quantity negated: 2 units
                    // sold register -2. The movement uses FechaEmision as its date and the
                    // comprobante type as its operation. Its document number is Serie and
                    // Correlativo joined by a dash, for example "F001-123".
                    new Kardex
                    {
                        IdEmpresa = IdEmpresa, IdLocal = IdLocal, IdAlmacen = IdAlmacen, Fecha = FechaEmision, IdTipoOperacion = IdTipoComprobante,
                        NombreTabla = nombreTabla, IdDocumento = IdVenta, NumeroDocumento = NumeroComprobante, IdArticulo = detalle.IdArticulo, Cantidad = -detalle.Cantidad
                    }.Registrar();
                }
            }
            // Same replacement as the lines, on VentaPago; payments register no Kardex.
            if (pagos != null)
            {
                Consulta.Borrar("VentaPago", new bravonorParametro("@IdVenta", IdVenta));
                // Payment numbers are assigned through NumeroPago before insertion, as the lines
                // are through Item.
                Relaciones.Numerar(pagos, p => p.NumeroPago, (p, n) => p.NumeroPago = n);
                foreach (VentaPago pago in pagos)
                {
                    pago.IdVenta = IdVenta;
                    pago.Insertar();
                }
            }
            // Runs only on insert and after every other write, so editing a sale never uses up
            // another number of the series.
            if (nuevo)
                Relaciones.AvanzarCorrelativo(IdLocal, IdTipoComprobante, Serie, Correlativo);
        }
    }
}
