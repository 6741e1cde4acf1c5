/*
 * Maps a TrasladoDetalle row and writes it. Guardar only inserts and Eliminar filters on both key
 * columns. Traslado.Guardar clears the stored lines before saving each one, so lines are replaced,
 * never updated.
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
    /// Linea de una Traslado (clave IdTraslado+Item). La graba Traslado.Guardar, que fija IdTraslado e Item.
    /// </summary>
    public class TrasladoDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTraslado { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdArticulo { get; set; } = string.Empty;
        public decimal Cantidad { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private Articulo articulo;
        public Articulo Articulo
        {
            // Caches the result of Consulta.Navegar, given IdArticulo and an Articulos lookup by
            // that id, in the field for later reads.
            get { return articulo = Consulta.Navegar(articulo, IdArticulo, x => x.IdArticulo, new Articulos(), new FiltroArticulo { IdArticulo = IdArticulo }); }
        }

        public TrasladoDetalle()
        {
            nombreTabla = "TrasladoDetalle";
        }

        /// <summary>
        /// Chains to the parameterless constructor so nombreTabla is set before the row is read.
        /// </summary>
        public TrasladoDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public TrasladoDetalle(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads so the two constructors read the same five columns.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTraslado = Consulta.Texto(campo("IdTraslado"));
            Item = Consulta.Entero(campo("Item"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdTraslado=@IdTraslado AND Item=@Item", new bravonorParametro("@IdTraslado", IdTraslado), new bravonorParametro("@Item", Item));
        }

        public override void Guardar()
        {
            // Cantidad is stored as given; Traslado.Guardar turns it into a negative entry at the
            // salida almacen and a positive one at the entrada almacen.
            Consulta.Insertar(nombreTabla, new List<bravonorParametro>
            {
                new bravonorParametro("@IdTraslado", IdTraslado),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@Cantidad", Cantidad)
            });
        }
    }
}
