/*
 * Maps one line of a sale to the VentaDetalle table, keyed by the pair IdVenta and Item. Rows are
 * loaded through the DbDataReader or DataRow constructors, which both feed one column-by-column
 * loader. Guardar numbers a new line with Relaciones.Siguiente before inserting it, or updates an
 * existing one. The insert and the update send the same parameter list. Eliminar deletes by the
 * same key pair, and Sincronizar cannot be used for this entity.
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
    public class VentaDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdVenta { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdArticulo { get; set; } = string.Empty;
        public string CodigoAfectacion { get; set; } = string.Empty;
        public string Gratuito { get; set; } = "N";
        public decimal Cantidad { get; set; }
        public decimal ValorCompraUnitario { get; set; }
        public decimal PrecioCompraUnitario { get; set; }
        public decimal ValorVentaUnitario { get; set; }
        public decimal ValorDescuentoUnitario { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PrecioVentaUnitario { get; set; }
        public decimal ValorVentaTotal { get; set; }
        public decimal ValorIGVTotal { get; set; }
        public decimal Importe { get; set; }
        public decimal Utilidad { get; set; }
        public decimal ValorDescuento { get; set; }
        public string IdTipoAfectadoNotaCredito { get; set; } = string.Empty;
        public decimal SaldoAfectadoNotaCredito { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private Articulo articulo;
        /// <summary>
        /// The getter stores whatever Consulta.Navegar returns back in articulo. Each later call
        /// hands that previous result in again, together with the current IdArticulo, a key
        /// selector and a filter on that id.
        /// </summary>
        public Articulo Articulo { get { return articulo = Consulta.Navegar(articulo, IdArticulo, x => x.IdArticulo, new Articulos(), new FiltroArticulo { IdArticulo = IdArticulo }); } }

        public VentaDetalle()
        {
            // Every other constructor chains here first, so nombreTabla is set before any loading,
            // saving or deleting uses it.
            nombreTabla = "VentaDetalle";
        }

        public VentaDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public VentaDetalle(DataRow dr) : this() { this.Cargar(dr); }

        /// <summary>
        /// Both overrides wrap their source in a lookup by column name, so one mapping serves
        /// readers and data rows alike. Every column named in that mapping must be present in the
        /// source.
        /// </summary>
        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdVenta = Consulta.Texto(campo("IdVenta"));
            Item = Consulta.Entero(campo("Item"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            CodigoAfectacion = Consulta.Texto(campo("CodigoAfectacion"));
            Gratuito = Consulta.Texto(campo("Gratuito"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            ValorCompraUnitario = Consulta.Decimal(campo("ValorCompraUnitario"));
            PrecioCompraUnitario = Consulta.Decimal(campo("PrecioCompraUnitario"));
            ValorVentaUnitario = Consulta.Decimal(campo("ValorVentaUnitario"));
            ValorDescuentoUnitario = Consulta.Decimal(campo("ValorDescuentoUnitario"));
            PorcentajeDescuento = Consulta.Decimal(campo("PorcentajeDescuento"));
            PrecioVentaUnitario = Consulta.Decimal(campo("PrecioVentaUnitario"));
            ValorVentaTotal = Consulta.Decimal(campo("ValorVentaTotal"));
            ValorIGVTotal = Consulta.Decimal(campo("ValorIGVTotal"));
            Importe = Consulta.Decimal(campo("Importe"));
            Utilidad = Consulta.Decimal(campo("Utilidad"));
            ValorDescuento = Consulta.Decimal(campo("ValorDescuento"));
            IdTipoAfectadoNotaCredito = Consulta.Texto(campo("IdTipoAfectadoNotaCredito"));
            SaldoAfectadoNotaCredito = Consulta.Decimal(campo("SaldoAfectadoNotaCredito"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            // Any call throws, so this entity can only be persisted through Guardar and removed
            // through Eliminar.
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Both keys are matched, so the same Item number in another sale is left untouched.
            Consulta.Eliminar(nombreTabla, "IdVenta=@IdVenta AND Item=@Item", new bravonorParametro("@IdVenta", IdVenta), new bravonorParametro("@Item", Item));
        }

        /// <summary>
        /// Insertar and the update in Guardar both use this list, so a column added here reaches
        /// both paths. Text values set to null after construction are sent as empty strings.
        /// EstadoRegistro is not in the list, so its value on this object is written by neither
        /// path.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdVenta", IdVenta ?? ""),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@CodigoAfectacion", CodigoAfectacion ?? ""),
                new bravonorParametro("@Gratuito", Gratuito ?? ""),
                new bravonorParametro("@Cantidad", Cantidad),
                new bravonorParametro("@ValorCompraUnitario", ValorCompraUnitario),
                new bravonorParametro("@PrecioCompraUnitario", PrecioCompraUnitario),
                new bravonorParametro("@ValorVentaUnitario", ValorVentaUnitario),
                new bravonorParametro("@ValorDescuentoUnitario", ValorDescuentoUnitario),
                new bravonorParametro("@PorcentajeDescuento", PorcentajeDescuento),
                new bravonorParametro("@PrecioVentaUnitario", PrecioVentaUnitario),
                new bravonorParametro("@ValorVentaTotal", ValorVentaTotal),
                new bravonorParametro("@ValorIGVTotal", ValorIGVTotal),
                new bravonorParametro("@Importe", Importe),
                new bravonorParametro("@Utilidad", Utilidad),
                new bravonorParametro("@ValorDescuento", ValorDescuento),
                new bravonorParametro("@IdTipoAfectadoNotaCredito", IdTipoAfectadoNotaCredito ?? ""),
                new bravonorParametro("@SaldoAfectadoNotaCredito", SaldoAfectadoNotaCredito)
            };
        }

        /// <summary>
        /// Inserts with whatever Item the object already has and does not number it. Guardar is the
        /// path that assigns a number first.
        /// </summary>
        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        /// <summary>
        /// Item 0: toma el siguiente numero de la venta e inserta; si no, actualiza la fila.
        /// </summary>
        public override void Guardar()
        {
            // Zero marks a line not yet stored. The number chosen is kept on the object before the
            // insert, so a later Guardar on the same object updates that row instead of inserting
            // again.
            if (Item == 0)
            {
                // Siguiente runs SELECT COALESCE(MAX(Item),0)+1 on the rows of this IdVenta. For
                // example, if Items 1, 2 and 5 exist it returns 6, and a sale with no lines gets
                // 1. Deleted rows still count toward the maximum, because no EstadoRegistro test
                // is applied.
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdVenta", IdVenta ?? ""));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdVenta", "Item");
        }
    }
}
