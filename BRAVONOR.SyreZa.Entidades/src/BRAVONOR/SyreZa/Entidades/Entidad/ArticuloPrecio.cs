/*
 * Maps one price of an article, keyed by IdArticulo, IdLocal and IdTipoPrecio, with unit, blister
 * and box amounts. The three key columns appear in one shared WHERE text, used by the existence
 * count and by Eliminar, and in one parameter builder used by every write. Guardar counts the rows
 * with the key, including rows marked deleted, and then either updates and reactivates the row or
 * inserts it. Local and TipoPrecio are fetched on demand and cached while their ids stay the same.
 */
using BRAVONOR.DataBase;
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
    /// Precio de un articulo por local y tipo de precio (clave IdArticulo+IdLocal+IdTipoPrecio).
    /// </summary>
    public class ArticuloPrecio : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdArticulo { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdTipoPrecio { get; set; } = string.Empty;
        public decimal PorcentajeGanancia { get; set; }
        public decimal ValorVenta { get; set; }
        public decimal PrecioVenta { get; set; }
        public decimal ValorVentaBlister { get; set; }
        public decimal PrecioVentaBlister { get; set; }
        public decimal CantidadBlister { get; set; }
        public decimal PorcentajeGananciaBlister { get; set; }
        public decimal ValorVentaCaja { get; set; }
        public decimal PrecioVentaCaja { get; set; }
        public decimal CantidadCaja { get; set; }
        public decimal PorcentajeGananciaCaja { get; set; }
        /// <summary>
        /// This is filled on load. Guardar does not read it and writes 'A' on both insert and
        /// update.
        /// </summary>
        public string EstadoRegistro { get; set; } = "A";

        private Local local;
        public Local Local
        {
            // Assigning the result back to the field keeps the last Local until IdLocal changes.
            get { return local = Consulta.Navegar(local, IdLocal, x => x.IdLocal, new Locales(), new FiltroLocal { IdLocal = IdLocal }); }
        }

        private Tipo tipoPrecio;
        public Tipo TipoPrecio
        {
            // The tipo is looked up by IdTipo equal to IdTipoPrecio. An empty IdTipoPrecio returns
            // an empty Tipo, not null.
            get { return tipoPrecio = Consulta.Navegar(tipoPrecio, IdTipoPrecio, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoPrecio }); }
        }

        public ArticuloPrecio()
        {
            nombreTabla = "ArticuloPrecio";
        }

        public ArticuloPrecio(DbDataReader dr) : this() { this.Cargar(dr); }
        public ArticuloPrecio(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdTipoPrecio = Consulta.Texto(campo("IdTipoPrecio"));
            PorcentajeGanancia = Consulta.Decimal(campo("PorcentajeGanancia"));
            ValorVenta = Consulta.Decimal(campo("ValorVenta"));
            PrecioVenta = Consulta.Decimal(campo("PrecioVenta"));
            ValorVentaBlister = Consulta.Decimal(campo("ValorVentaBlister"));
            PrecioVentaBlister = Consulta.Decimal(campo("PrecioVentaBlister"));
            CantidadBlister = Consulta.Decimal(campo("CantidadBlister"));
            PorcentajeGananciaBlister = Consulta.Decimal(campo("PorcentajeGananciaBlister"));
            ValorVentaCaja = Consulta.Decimal(campo("ValorVentaCaja"));
            PrecioVentaCaja = Consulta.Decimal(campo("PrecioVentaCaja"));
            CantidadCaja = Consulta.Decimal(campo("CantidadCaja"));
            PorcentajeGananciaCaja = Consulta.Decimal(campo("PorcentajeGananciaCaja"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        /// <summary>
        /// A new list is built on each call, so the list given to the count query is not the one
        /// Guardar later extends with the other columns.
        /// </summary>
        private List<bravonorParametro> Claves()
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdArticulo", IdArticulo),
                new bravonorParametro("@IdLocal", IdLocal),
                new bravonorParametro("@IdTipoPrecio", IdTipoPrecio)
            };
        }

        /// <summary>
        /// Its parameter names must match the ones from Claves, so change both together if the key
        /// changes.
        /// </summary>
        private const string condicion = "IdArticulo=@IdArticulo AND IdLocal=@IdLocal AND IdTipoPrecio=@IdTipoPrecio";

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Marks the row '*' with audit data, and the key parameters fill the @ names in
            // condicion.
            Consulta.Eliminar(nombreTabla, condicion, Claves().ToArray());
        }

        /// <summary>
        /// Inserta o actualiza (reactivando una fila eliminada) la fila de su clave.
        /// </summary>
        public override void Guardar()
        {
            // There is no EstadoRegistro filter, so a row marked '*' counts as existing. Saving
            // the same key again updates that row instead of inserting a second row with the same
            // key.
            bool existe = bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT COUNT(*) FROM ArticuloPrecio WHERE " + condicion, Claves(), "Q").Rows[0][0].ToString() != "0";
            List<bravonorParametro> parametros = Claves();
            // The key parameters come first, and every name equals its column name, which is how
            // Consulta.Insertar builds its column list.
            parametros.AddRange(new[]
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@PorcentajeGanancia", PorcentajeGanancia),
                new bravonorParametro("@ValorVenta", ValorVenta),
                new bravonorParametro("@PrecioVenta", PrecioVenta),
                new bravonorParametro("@ValorVentaBlister", ValorVentaBlister),
                new bravonorParametro("@PrecioVentaBlister", PrecioVentaBlister),
                new bravonorParametro("@CantidadBlister", CantidadBlister),
                new bravonorParametro("@PorcentajeGananciaBlister", PorcentajeGananciaBlister),
                new bravonorParametro("@ValorVentaCaja", ValorVentaCaja),
                new bravonorParametro("@PrecioVentaCaja", PrecioVentaCaja),
                new bravonorParametro("@CantidadCaja", CantidadCaja),
                new bravonorParametro("@PorcentajeGananciaCaja", PorcentajeGananciaCaja)
            });
            if (existe)
            {
                // This reactivates the row. It is left out of the insert because Consulta.Insertar
                // already writes EstadoRegistro='A' and would repeat the column.
                parametros.Add(new bravonorParametro("@EstadoRegistro", "A"));
                // The three key names, IdArticulo, IdLocal and IdTipoPrecio, go to the WHERE
                // joined with AND, and every other parameter goes to SET. So only the row with
                // that exact key has its amounts and audit columns changed.
                Consulta.Actualizar(nombreTabla, parametros, "IdArticulo", "IdLocal", "IdTipoPrecio");
            }
            else
                Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
