/*
 * Maps a ProformaDetalle row, keyed by IdProforma and Item, and writes it back. Guardar treats
 * Item 0 as a new line, takes the next Item number and inserts; any other Item updates the row
 * with that key. Insertar skips numbering, and Proforma.Guardar uses it after numbering the lines
 * itself.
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
    public class ProformaDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdProforma { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdArticulo { get; set; } = string.Empty;
        public decimal Cantidad { get; set; }
        public decimal PrecioVentaUnitario { get; set; }
        public decimal Importe { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private Articulo articulo;
        /// <summary>
        /// The cached field goes to Consulta.Navegar with IdArticulo and an Articulos lookup by
        /// that id, and its return becomes the cache for later reads.
        /// </summary>
        public Articulo Articulo { get { return articulo = Consulta.Navegar(articulo, IdArticulo, x => x.IdArticulo, new Articulos(), new FiltroArticulo { IdArticulo = IdArticulo }); } }

        public ProformaDetalle()
        {
            nombreTabla = "ProformaDetalle";
        }

        public ProformaDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public ProformaDetalle(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads, so the two constructors read the same seven columns.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdProforma = Consulta.Texto(campo("IdProforma"));
            Item = Consulta.Entero(campo("Item"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            PrecioVentaUnitario = Consulta.Decimal(campo("PrecioVentaUnitario"));
            Importe = Consulta.Decimal(campo("Importe"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdProforma=@IdProforma AND Item=@Item", new bravonorParametro("@IdProforma", IdProforma), new bravonorParametro("@Item", Item));
        }

        /// <summary>
        /// One parameter list serves both insert and update; Importe is written as set and is not
        /// derived from Cantidad and PrecioVentaUnitario here.
        /// </summary>
        private List<bravonorParametro> Parametros()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdProforma", IdProforma ?? ""),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@Cantidad", Cantidad),
                new bravonorParametro("@PrecioVentaUnitario", PrecioVentaUnitario),
                new bravonorParametro("@Importe", Importe)
            };
        }

        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, Parametros());
        }

        public override void Guardar()
        {
            // Item 0 means the line has no number yet. Relaciones.Siguiente is queried with this
            // table, the Item column and the IdProforma, and the line is inserted with the number
            // it returns.
            if (Item == 0)
            {
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdProforma", IdProforma ?? ""));
                Insertar();
            }
            else
                Consulta.Actualizar(nombreTabla, Parametros(), "IdProforma", "Item");
        }
    }
}
