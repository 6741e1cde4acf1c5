/*
 * Records stock movements and keeps article stock in step with them. Registrar applies a
 * movement's Cantidad to stock through AlmacenArticulo.Mover and then stores the row. Anular does
 * the reverse for every row tied to one source document: it moves each quantity back with its sign
 * flipped and then deletes those rows. Guardar assigns a numeric id and derives Periodo from Fecha
 * when either is missing. Registrar and Anular are internal, so only this assembly can change
 * stock through them.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Un movimiento de stock de un articulo en un almacen: Cantidad positiva entra, negativa sale.
    /// NombreTabla/IdDocumento dicen que documento lo genero (Entrada, Salida, Traslado), IdTipoOperacion
    /// es el tipo de comprobante del documento y NumeroDocumento su Serie-Correlativo. SPS_KARDEX_MENSUAL lo lee.
    /// </summary>
    public class Kardex : BRAVONOR.Base.bravonorBaseEntity
    {
        /// <summary>
        /// Zero marks an unsaved movement. Unlike the other entities here, the key is numeric
        /// rather than text.
        /// </summary>
        public long IdKardex { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        /// <summary>
        /// Year and month as six characters. Guardar fills it from Fecha when it is left empty.
        /// </summary>
        public string Periodo { get; set; } = string.Empty;
        public DateTime Fecha { get; set; }
        public string IdTipoOperacion { get; set; } = string.Empty;
        public string IdTipoOperacionSunat { get; set; } = string.Empty;
        /// <summary>
        /// Holds the source document's table name. It is separate from the protected nombreTabla
        /// field, which stays "Kardex".
        /// </summary>
        public string NombreTabla { get; set; } = string.Empty;
        public string IdDocumento { get; set; } = string.Empty;
        public string NumeroDocumento { get; set; } = string.Empty;
        public string IdArticulo { get; set; } = string.Empty;
        /// <summary>
        /// The sign carries the direction, and Anular flips it to undo the movement.
        /// </summary>
        public decimal Cantidad { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        public Kardex()
        {
            nombreTabla = "Kardex";
        }

        public Kardex(DbDataReader dr) : this() { this.Cargar(dr); }
        public Kardex(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            // The value is read as a decimal and then cast, so any fraction is dropped. A value
            // outside the long range makes the cast throw OverflowException.
            IdKardex = (long)Consulta.Decimal(campo("IdKardex"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            Periodo = Consulta.Texto(campo("Periodo"));
            Fecha = Consulta.Fecha(campo("Fecha"));
            IdTipoOperacion = Consulta.Texto(campo("IdTipoOperacion"));
            IdTipoOperacionSunat = Consulta.Texto(campo("IdTipoOperacionSunat"));
            NombreTabla = Consulta.Texto(campo("NombreTabla"));
            IdDocumento = Consulta.Texto(campo("IdDocumento"));
            NumeroDocumento = Consulta.Texto(campo("NumeroDocumento"));
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            Cantidad = Consulta.Decimal(campo("Cantidad"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        /// <summary>
        /// Aplica el movimiento al stock (AlmacenArticulo.StockActual) y lo guarda.
        /// </summary>
        internal void Registrar()
        {
            // Stock is changed first and the row saved second. These are two separate calls, and
            // this method opens no transaction.
            AlmacenArticulo.Mover(IdEmpresa, IdAlmacen, IdArticulo, Cantidad);
            Guardar();
        }

        /// <summary>
        /// Revierte en el stock los movimientos activos del documento y los da de baja.
        /// </summary>
        internal static void Anular(string nombreTabla, string idDocumento)
        {
            // An empty document id returns before touching stock or rows, so no delete runs on an
            // empty IdDocumento.
            if (string.IsNullOrEmpty(idDocumento))
                return;
            // Selects every Kardex row whose NombreTabla and IdDocumento match the arguments.
            DataTable movimientos = new Consulta().Igual("NombreTabla", nombreTabla).Igual("IdDocumento", idDocumento).Ejecutar("Kardex");
            // With no rows there is nothing to reverse, and the delete is skipped too.
            if (movimientos.Rows.Count == 0)
                return;
            foreach (DataRow fila in movimientos.Rows)
            {
                Kardex movimiento = new Kardex(fila);
                // Reversal flips the sign of the stored quantity. A row that added 5 units calls
                // Mover with -5, and a row that removed 3 units calls it with 3.
                AlmacenArticulo.Mover(movimiento.IdEmpresa, movimiento.IdAlmacen, movimiento.IdArticulo, -movimiento.Cantidad);
            }
            // Rows are deleted only after every stock reversal has run, using the same two-column
            // condition as the select.
            Consulta.Eliminar("Kardex", "NombreTabla=@NombreTabla AND IdDocumento=@IdDocumento",
                new bravonorParametro("@NombreTabla", nombreTabla), new bravonorParametro("@IdDocumento", idDocumento));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdKardex=@IdKardex", new bravonorParametro("@IdKardex", IdKardex));
        }

        public override void Guardar()
        {
            // Only zero counts as new. Any other id updates the row with that IdKardex.
            bool nuevo = IdKardex == 0;
            if (nuevo)
                IdKardex = Convert.ToInt64(DataBase.Util.bravonorID.GetId(nombreTabla));
            // For example, a Fecha in month 7 gives the four-digit year followed by "07". A
            // Periodo that was set explicitly is kept even if it differs from Fecha.
            if (string.IsNullOrEmpty(Periodo))
                Periodo = Fecha.ToString("yyyyMM");

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdKardex", IdKardex),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdAlmacen", IdAlmacen ?? ""),
                new bravonorParametro("@Periodo", Periodo),
                new bravonorParametro("@Fecha", Fecha),
                new bravonorParametro("@IdTipoOperacion", IdTipoOperacion ?? ""),
                new bravonorParametro("@IdTipoOperacionSunat", IdTipoOperacionSunat ?? ""),
                new bravonorParametro("@NombreTabla", NombreTabla ?? ""),
                new bravonorParametro("@IdDocumento", IdDocumento ?? ""),
                new bravonorParametro("@NumeroDocumento", NumeroDocumento ?? ""),
                new bravonorParametro("@IdArticulo", IdArticulo ?? ""),
                new bravonorParametro("@Cantidad", Cantidad)
            };
            // Updates use IdKardex as the key column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdKardex");
        }
    }
}
