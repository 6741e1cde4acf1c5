/*
 * Keeps the stock row of one article in one warehouse, keyed by IdAlmacen plus IdArticulo. Existe
 * counts rows with that key whatever their EstadoRegistro, and both Guardar and Mover use it to
 * choose between insert and update. Mover is the path for stock movements: it adds a signed
 * quantity in the database. Guardar writes the whole row and reactivates it if it had been marked
 * deleted. Loading maps columns by name, and null numbers are read as 0.
 */
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Stock de un articulo en un almacen (clave IdAlmacen+IdArticulo). StockDisponible lo calcula la
    /// base (StockActual - StockComprometido) y no se escribe.
    /// </summary>
    public class AlmacenArticulo : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdArticulo { get; set; } = string.Empty;
        public decimal StockActual { get; set; }
        public decimal StockMinimo { get; set; }
        public decimal StockMaximo { get; set; }
        public decimal StockComprometido { get; set; }
        public decimal StockDisponible { get; set; }
        /// <summary>
        /// This is filled from the row when loading. Guardar does not take it from here and writes
        /// 'A' itself.
        /// </summary>
        public string EstadoRegistro { get; set; } = "A";

        public AlmacenArticulo()
        {
            nombreTabla = "AlmacenArticulo";
        }

        public AlmacenArticulo(DbDataReader dr) : this() { this.Cargar(dr); }
        public AlmacenArticulo(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            StockActual = Consulta.Decimal(campo("StockActual"));
            StockMinimo = Consulta.Decimal(campo("StockMinimo"));
            StockMaximo = Consulta.Decimal(campo("StockMaximo"));
            StockComprometido = Consulta.Decimal(campo("StockComprometido"));
            StockDisponible = Consulta.Decimal(campo("StockDisponible"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        /// <summary>
        /// The parameter names must equal the column names, because Consulta.Insertar and
        /// Consulta.Actualizar strip the leading @ to get the column.
        /// </summary>
        private static List<bravonorParametro> Claves(string idAlmacen, string idArticulo)
        {
            return new List<bravonorParametro>
            {
                new bravonorParametro("@IdAlmacen", idAlmacen),
                new bravonorParametro("@IdArticulo", idArticulo)
            };
        }

        private static bool Existe(string idAlmacen, string idArticulo)
        {
            // The count comes back as the single cell of the result table and is compared as text
            // against "0".
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT COUNT(*) FROM AlmacenArticulo WHERE IdAlmacen=@IdAlmacen AND IdArticulo=@IdArticulo",
                Claves(idAlmacen, idArticulo), "Q").Rows[0][0].ToString() != "0";
        }

        /// <summary>
        /// Suma cantidad (negativa para salidas) al StockActual, creando la fila si no existe.
        /// </summary>
        internal static void Mover(string idEmpresa, string idAlmacen, string idArticulo, decimal cantidad)
        {
            // A missing row is created with the quantity as its starting stock. For example, a
            // first exit of -3 leaves a new row with StockActual -3.
            if (!Existe(idAlmacen, idArticulo))
            {
                new AlmacenArticulo { IdEmpresa = idEmpresa, IdAlmacen = idAlmacen, IdArticulo = idArticulo, StockActual = cantidad }.Guardar();
                return;
            }
            List<bravonorParametro> parametros = Claves(idAlmacen, idArticulo);
            parametros.Add(new bravonorParametro("@Cantidad", cantidad));
            // The addition runs in SQL, and COALESCE turns a null stock into 0 first, so
            // StockActual 10 with cantidad -3 ends at 7. Only StockActual and EstadoSincronizacion
            // change. The WHERE uses just the key, so a row marked deleted is updated too.
            Consulta.Ejecutar("UPDATE AlmacenArticulo SET StockActual=COALESCE(StockActual,0)+@Cantidad,EstadoSincronizacion='N' WHERE IdAlmacen=@IdAlmacen AND IdArticulo=@IdArticulo", parametros);
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdAlmacen=@IdAlmacen AND IdArticulo=@IdArticulo", Claves(IdAlmacen, IdArticulo).ToArray());
        }

        /// <summary>
        /// Inserta o actualiza (reactivando una fila eliminada) la fila de su clave.
        /// </summary>
        public override void Guardar()
        {
            bool existe = Existe(IdAlmacen, IdArticulo);
            List<bravonorParametro> parametros = Claves(IdAlmacen, IdArticulo);
            // StockDisponible is left out of both the insert and the update.
            parametros.AddRange(new[]
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@StockActual", StockActual),
                new bravonorParametro("@StockMinimo", StockMinimo),
                new bravonorParametro("@StockMaximo", StockMaximo),
                new bravonorParametro("@StockComprometido", StockComprometido)
            });
            if (existe)
            {
                // Only the update needs this parameter. Consulta.Insertar already writes
                // EstadoRegistro='A', so adding it there would name the column twice.
                parametros.Add(new bravonorParametro("@EstadoRegistro", "A"));
                Consulta.Actualizar(nombreTabla, parametros, "IdAlmacen", "IdArticulo");
            }
            else
                Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
