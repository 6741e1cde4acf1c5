/*
 * Maps one purchase line, keyed by IdCompra and Item, to and from its table. Compra.Guardar
 * inserts lines through Insertar after numbering them and registers their stock movements. Guardar
 * on a single line either appends it with the next Item number or updates it, without registering
 * any Kardex movement.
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
    public class CompraDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdCompra { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdArticulo { get; set; } = string.Empty;
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Importe { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private Articulo articulo;
        /// <summary>
        /// Resolves the article through Navegar from IdArticulo and caches the result in the field
        /// for later reads.
        /// </summary>
        public Articulo Articulo { get { return articulo = Consulta.Navegar(articulo, IdArticulo, x => x.IdArticulo, new Articulos(), new FiltroArticulo { IdArticulo = IdArticulo }); } }

        public CompraDetalle()
        {
            nombreTabla = "CompraDetalle";
        }

        public CompraDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public CompraDetalle(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both Cargar overloads pass a column lookup here, so the line's seven columns are mapped
        /// once.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdCompra = Consulta.Texto(campo("IdCompra"));
            Item = Consulta.Entero(campo("Item"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            PrecioUnitario = Consulta.Decimal(campo("PrecioUnitario"));
            Importe = Consulta.Decimal(campo("Importe"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdCompra=@IdCompra AND Item=@Item", new bravonorParametro("@IdCompra", IdCompra), new bravonorParametro("@Item", Item));
        }

        /// <summary>
        /// Built fresh on each call. It carries both key columns so that Actualizar can locate the
        /// row by IdCompra and Item.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdCompra", IdCompra ?? ""),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@Cantidad", Cantidad),
                new bravonorParametro("@PrecioUnitario", PrecioUnitario),
                new bravonorParametro("@Importe", Importe)
            };
        }

        /// <summary>
        /// Internal so that Compra.Guardar can insert lines whose Item is already set; no numbering
        /// happens here.
        /// </summary>
        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        public override void Guardar()
        {
            // Item 0 marks a new line, and the next Item is looked up among lines of the same
            // IdCompra before inserting. Any other value is treated as an existing row and updated
            // by both key parts.
            if (Item == 0)
            {
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdCompra", IdCompra ?? ""));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdCompra", "Item");
        }
    }
}
