/*
 * Stores a Traslado header with its lines and records each line's movement on both almacenes.
 * Guardar generates IdTraslado when empty; otherwise it reverses the earlier Kardex entries and
 * clears the stored lines first. It then writes the header, numbers the lines from 1 and inserts
 * each. For each line it registers a salida entry dated FechaSalida and an entrada entry dated
 * FechaEntrada. Eliminar runs the same reversal first, then removes lines and header.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Traslado entre almacenes. Guardar resta cada linea del almacen de salida y la suma al de entrada
    /// (dos Kardex por linea); el formulario no toca el stock.
    /// </summary>
    public class Traslado : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdTraslado { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        public string Correlativo { get; set; } = string.Empty;
        public string IdUsuarioSalida { get; set; } = string.Empty;
        public string IdLocalSalida { get; set; } = string.Empty;
        public string IdAlmacenSalida { get; set; } = string.Empty;
        public DateTime FechaSalida { get; set; }
        public string IdUsuarioEntrada { get; set; } = string.Empty;
        public string IdLocalEntrada { get; set; } = string.Empty;
        public string IdAlmacenEntrada { get; set; } = string.Empty;
        public DateTime FechaEntrada { get; set; }
        public string Observacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private TrasladoDetalles detalles;
        public TrasladoDetalles Detalles
        {
            get
            {
                if (detalles == null)
                {
                    // Loads the lines stored for the current IdTraslado on first read; the setter
                    // lets a caller supply the collection to save.
                    detalles = new TrasladoDetalles(IdTraslado);
                    detalles.Buscar();
                }
                return detalles;
            }
            set { detalles = value; }
        }

        public Traslado()
        {
            nombreTabla = "Traslado";
        }

        public Traslado(DbDataReader dr) : this() { this.Cargar(dr); }
        public Traslado(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads; every column listed must be present in the row or the
        /// indexer throws.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdTraslado = Consulta.Texto(campo("IdTraslado"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            Correlativo = Consulta.Texto(campo("Correlativo"));
            IdUsuarioSalida = Consulta.Texto(campo("IdUsuarioSalida"));
            IdLocalSalida = Consulta.Texto(campo("IdLocalSalida"));
            IdAlmacenSalida = Consulta.Texto(campo("IdAlmacenSalida"));
            FechaSalida = Consulta.Fecha(campo("FechaSalida"));
            IdUsuarioEntrada = Consulta.Texto(campo("IdUsuarioEntrada"));
            IdLocalEntrada = Consulta.Texto(campo("IdLocalEntrada"));
            IdAlmacenEntrada = Consulta.Texto(campo("IdAlmacenEntrada"));
            FechaEntrada = Consulta.Fecha(campo("FechaEntrada"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Baja logica del traslado y sus lineas; su movimiento de stock se revierte.
        /// </summary>
        public override void Eliminar()
        {
            // The reversal is keyed by the table name and IdTraslado, the values Guardar gives
            // each Kardex entry as NombreTabla and IdDocumento.
            Kardex.Anular(nombreTabla, IdTraslado);
            Consulta.Eliminar("TrasladoDetalle", "IdTraslado=@IdTraslado", new bravonorParametro("@IdTraslado", IdTraslado));
            Consulta.Eliminar(nombreTabla, "IdTraslado=@IdTraslado", new bravonorParametro("@IdTraslado", IdTraslado));
        }

        /// <summary>
        /// Inserta o actualiza la cabecera y reemplaza las lineas (numeradas 1..n); al actualizar revierte
        /// antes el movimiento de stock anterior.
        /// </summary>
        public override void Guardar()
        {
            // Read before Borrar below: on update this loads the stored lines while they still
            // exist, and they are then reinserted; reading after the delete would load nothing.
            TrasladoDetalles lineas = Detalles;
            bool nuevo = string.IsNullOrEmpty(IdTraslado);
            if (nuevo)
                IdTraslado = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();
            else
            {
                // Reverses the previous pair of movements per line before new ones are registered,
                // so an edited traslado is not counted twice.
                Kardex.Anular(nombreTabla, IdTraslado);
                // Needed because TrasladoDetalle.Guardar only inserts.
                Consulta.Borrar("TrasladoDetalle", new bravonorParametro("@IdTraslado", IdTraslado));
            }

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdTraslado", IdTraslado),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTipoComprobante", IdTipoComprobante ?? ""),
                new bravonorParametro("@Serie", Serie ?? ""),
                new bravonorParametro("@Correlativo", Correlativo ?? ""),
                new bravonorParametro("@IdUsuarioSalida", IdUsuarioSalida ?? ""),
                new bravonorParametro("@IdLocalSalida", IdLocalSalida ?? ""),
                new bravonorParametro("@IdAlmacenSalida", IdAlmacenSalida ?? ""),
                new bravonorParametro("@FechaSalida", FechaSalida),
                new bravonorParametro("@IdUsuarioEntrada", IdUsuarioEntrada ?? ""),
                new bravonorParametro("@IdLocalEntrada", IdLocalEntrada ?? ""),
                new bravonorParametro("@IdAlmacenEntrada", IdAlmacenEntrada ?? ""),
                new bravonorParametro("@FechaEntrada", FechaEntrada),
                new bravonorParametro("@Observacion", Observacion ?? "")
            };
            // The update names IdTraslado as its key column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdTraslado");

            // Computed once for all Kardex entries, with dashes trimmed at both ends. T001 with
            // Correlativo 8 gives T001-8, an empty Serie gives 8, and both empty give an empty
            // string.
            string numeroDocumento = (Serie + "-" + Correlativo).Trim('-');
            // Numbers the lines from 1 in collection order, replacing any Item they held.
            int item = 0;
            foreach (TrasladoDetalle detalle in lineas)
            {
                // The key is set before each line is saved, which a new traslado needs since its
                // id was only generated above.
                detalle.IdTraslado = IdTraslado;
                detalle.Item = ++item;
                detalle.Guardar();
                // Outgoing entry: the negated quantity on the salida local and almacen at
                // FechaSalida, so 5 units become -5 there.
                new Kardex
                {
                    IdEmpresa = IdEmpresa, IdLocal = IdLocalSalida, IdAlmacen = IdAlmacenSalida, Fecha = FechaSalida,
                    IdTipoOperacion = IdTipoComprobante, NombreTabla = nombreTabla, IdDocumento = IdTraslado,
                    NumeroDocumento = numeroDocumento, IdArticulo = detalle.IdArticulo, Cantidad = -detalle.Cantidad
                }.Registrar();
                // Incoming entry: the same article with a positive quantity on the entrada side at
                // FechaEntrada; with the entry above the pair is -5 and 5 across the two
                // almacenes.
                new Kardex
                {
                    IdEmpresa = IdEmpresa, IdLocal = IdLocalEntrada, IdAlmacen = IdAlmacenEntrada, Fecha = FechaEntrada,
                    IdTipoOperacion = IdTipoComprobante, NombreTabla = nombreTabla, IdDocumento = IdTraslado,
                    NumeroDocumento = numeroDocumento, IdArticulo = detalle.IdArticulo, Cantidad = detalle.Cantidad
                }.Registrar();
            }
        }
    }
}
