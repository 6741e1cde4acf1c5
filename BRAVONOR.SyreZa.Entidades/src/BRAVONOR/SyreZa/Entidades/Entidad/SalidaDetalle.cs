/*
 * Maps a SalidaDetalle row and writes it. Guardar only ever inserts, and Eliminar filters on both
 * key columns. Salida.Guardar clears the stored lines before saving each one, so lines are
 * replaced rather than updated.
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
    /// Linea de una Salida (clave IdSalida+Item). La graba Salida.Guardar, que fija IdSalida e Item.
    /// </summary>
    public class SalidaDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdSalida { get; set; } = string.Empty;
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

        public SalidaDetalle()
        {
            nombreTabla = "SalidaDetalle";
        }

        /// <summary>
        /// Chains to the parameterless constructor so nombreTabla is set before the row is read.
        /// </summary>
        public SalidaDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public SalidaDetalle(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads so the two constructors read the same five columns.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdSalida = Consulta.Texto(campo("IdSalida"));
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
            Consulta.Eliminar(nombreTabla, "IdSalida=@IdSalida AND Item=@Item", new bravonorParametro("@IdSalida", IdSalida), new bravonorParametro("@Item", Item));
        }

        public override void Guardar()
        {
            // Cantidad is written as given; the negation happens only in the Kardex entry that
            // Salida.Guardar registers for this line.
            Consulta.Insertar(nombreTabla, new List<bravonorParametro>
            {
                new bravonorParametro("@IdSalida", IdSalida),
                new bravonorParametro("@Item", Item),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@Cantidad", Cantidad)
            });
        }
    }
}
