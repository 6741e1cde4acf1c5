/*
 * Maps one line of a customer credit note, keyed by IdNotaCreditoCliente plus Item, between
 * database rows and properties, and writes it back. Both row constructors fill the object through
 * one private Cargar, so a DbDataReader and a DataRow follow the same column mapping. Guardar
 * picks insert or update by Item. A value of 0 means new: a number is taken from
 * Relaciones.Siguiente for that note, then Insertar runs. Any other value updates the row that
 * matches both key columns. The Articulo property resolves the related article on demand through
 * Consulta.Navegar.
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
    public class NotaCreditoClienteDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdNotaCreditoCliente { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdArticulo { get; set; } = string.Empty;
        public string CodigoAfectacion { get; set; } = string.Empty;
        public decimal Cantidad { get; set; }
        public decimal ValorCompraUnitario { get; set; }
        public decimal PrecioCompraUnitario { get; set; }
        public decimal ValorVentaUnitario { get; set; }
        public decimal PrecioVentaUnitario { get; set; }
        public decimal ValorVentaTotal { get; set; }
        public decimal ValorIGVTotal { get; set; }
        public decimal Importe { get; set; }
        public decimal Utilidad { get; set; }
        public string IdVenta { get; set; } = string.Empty;
        public int ItemVenta { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private Articulo articulo;
        /// <summary>
        /// Each read passes the cached articulo field, IdArticulo and a FiltroArticulo on the same
        /// id to Consulta.Navegar, and stores the result back in the field.
        /// </summary>
        public Articulo Articulo { get { return articulo = Consulta.Navegar(articulo, IdArticulo, x => x.IdArticulo, new Articulos(), new FiltroArticulo { IdArticulo = IdArticulo }); } }

        public NotaCreditoClienteDetalle()
        {
            // Every Eliminar, Insertar and Guardar call here acts on the table named in
            // nombreTabla, so it must be set before any of them run. Both row constructors chain
            // to this one for that reason.
            nombreTabla = "NotaCreditoClienteDetalle";
        }

        public NotaCreditoClienteDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public NotaCreditoClienteDetalle(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Each column name passed to campo must exist in the reader or row, since both indexers
        /// throw on an unknown name. Each raw value then goes through the Consulta converter that
        /// matches the property type.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdNotaCreditoCliente = Consulta.Texto(campo("IdNotaCreditoCliente"));
            Item = Consulta.Entero(campo("Item"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            CodigoAfectacion = Consulta.Texto(campo("CodigoAfectacion"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            ValorCompraUnitario = Consulta.Decimal(campo("ValorCompraUnitario"));
            PrecioCompraUnitario = Consulta.Decimal(campo("PrecioCompraUnitario"));
            ValorVentaUnitario = Consulta.Decimal(campo("ValorVentaUnitario"));
            PrecioVentaUnitario = Consulta.Decimal(campo("PrecioVentaUnitario"));
            ValorVentaTotal = Consulta.Decimal(campo("ValorVentaTotal"));
            ValorIGVTotal = Consulta.Decimal(campo("ValorIGVTotal"));
            Importe = Consulta.Decimal(campo("Importe"));
            Utilidad = Consulta.Decimal(campo("Utilidad"));
            IdVenta = Consulta.Texto(campo("IdVenta"));
            ItemVenta = Consulta.Entero(campo("ItemVenta"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            // Calling Sincronizar on this entity always throws NotSupportedException, so callers
            // must not invoke it.
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // The delete filters on the full composite key, so only this one line of the note is
            // removed.
            Consulta.Eliminar(nombreTabla, "IdNotaCreditoCliente=@IdNotaCreditoCliente AND Item=@Item", new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente), new bravonorParametro("@Item", Item));
        }

        /// <summary>
        /// Insertar and the update branch of Guardar share this list, so both send the same fifteen
        /// values. Null strings become "" before they reach the database.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente ?? ""),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@CodigoAfectacion", CodigoAfectacion ?? ""),
                new bravonorParametro("@Cantidad", Cantidad),
                new bravonorParametro("@ValorCompraUnitario", ValorCompraUnitario),
                new bravonorParametro("@PrecioCompraUnitario", PrecioCompraUnitario),
                new bravonorParametro("@ValorVentaUnitario", ValorVentaUnitario),
                new bravonorParametro("@PrecioVentaUnitario", PrecioVentaUnitario),
                new bravonorParametro("@ValorVentaTotal", ValorVentaTotal),
                new bravonorParametro("@ValorIGVTotal", ValorIGVTotal),
                new bravonorParametro("@Importe", Importe),
                new bravonorParametro("@Utilidad", Utilidad),
                new bravonorParametro("@IdVenta", IdVenta ?? ""),
                new bravonorParametro("@ItemVenta", ItemVenta)
            };
        }

        /// <summary>
        /// This inserts with whatever Item is already set and assigns no number itself. A caller
        /// inside the assembly must therefore set Item first.
        /// </summary>
        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        public override void Guardar()
        {
            // Item doubles as the new-row marker. A detail left at the default 0 is inserted under
            // the number Relaciones.Siguiente returns for its IdNotaCreditoCliente. That number is
            // written back to Item, so a second Guardar on the same object updates instead of
            // inserting again.
            if (Item == 0)
            {
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente ?? ""));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdNotaCreditoCliente", "Item");
        }
    }
}
