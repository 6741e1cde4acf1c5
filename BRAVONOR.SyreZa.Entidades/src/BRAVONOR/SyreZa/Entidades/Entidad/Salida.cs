/*
 * Stores a Salida header with its lines and keeps its Kardex entries in step. Guardar generates
 * IdSalida when empty; otherwise it first reverses the earlier Kardex entries and clears the
 * stored lines. It then writes the header and numbers the lines from 1, inserting each and
 * registering its Kardex entry right after. Eliminar runs the same reversal before removing lines
 * and header. Detalles, Persona and the two Tipo properties load on first access.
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
    /// Salida de almacen (guia de salida). Guardar resta sus lineas del stock del almacen y deja un
    /// Kardex por linea (Cantidad negativa); los formularios no tocan el stock.
    /// </summary>
    public class Salida : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdSalida { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        public string Correlativo { get; set; } = string.Empty;
        public string IdPersona { get; set; } = string.Empty;
        public string IdTipoOperacionSunat { get; set; } = string.Empty;
        public DateTime Fecha { get; set; }
        public string Observacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private SalidaDetalles detalles;
        public SalidaDetalles Detalles
        {
            get
            {
                if (detalles == null)
                {
                    // On first read, loads the lines stored for the current IdSalida; a caller can
                    // instead assign a collection through the setter.
                    detalles = new SalidaDetalles(IdSalida);
                    detalles.Buscar();
                }
                return detalles;
            }
            set { detalles = value; }
        }

        private Persona persona;
        public Persona Persona
        {
            // Navegar receives the cached field, IdPersona and a Personas lookup by that id; its
            // return is stored back as the cache.
            get { return persona = Consulta.Navegar(persona, IdPersona, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersona }); }
        }

        private Tipo tipoComprobante;
        public Tipo TipoComprobante
        {
            // Same caching pattern over Tipos; both Tipo properties read the same table and differ
            // only in which id they look up.
            get { return tipoComprobante = Consulta.Navegar(tipoComprobante, IdTipoComprobante, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoComprobante }); }
        }

        private Tipo tipoOperacionSunat;
        public Tipo TipoOperacionSunat
        {
            get { return tipoOperacionSunat = Consulta.Navegar(tipoOperacionSunat, IdTipoOperacionSunat, x => x.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoOperacionSunat }); }
        }

        public Salida()
        {
            nombreTabla = "Salida";
        }

        public Salida(DbDataReader dr) : this() { this.Cargar(dr); }
        public Salida(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdSalida = Consulta.Texto(campo("IdSalida"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            Correlativo = Consulta.Texto(campo("Correlativo"));
            IdPersona = Consulta.Texto(campo("IdPersona"));
            IdTipoOperacionSunat = Consulta.Texto(campo("IdTipoOperacionSunat"));
            Fecha = Consulta.Fecha(campo("Fecha"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Baja logica de la salida y sus lineas; su movimiento de stock se revierte.
        /// </summary>
        public override void Eliminar()
        {
            // The reversal uses the table name and IdSalida, the same pair Guardar gives each
            // Kardex entry as NombreTabla and IdDocumento.
            Kardex.Anular(nombreTabla, IdSalida);
            Consulta.Eliminar("SalidaDetalle", "IdSalida=@IdSalida", new bravonorParametro("@IdSalida", IdSalida));
            Consulta.Eliminar(nombreTabla, "IdSalida=@IdSalida", new bravonorParametro("@IdSalida", IdSalida));
        }

        /// <summary>
        /// Inserta o actualiza la cabecera y reemplaza las lineas (numeradas 1..n); al actualizar revierte
        /// antes el movimiento de stock anterior.
        /// </summary>
        public override void Guardar()
        {
            // Detalles is read before anything changes. On update this loads the stored lines
            // while they still exist, before Borrar below removes them; reading it after the
            // delete would load nothing. On a new salida a collection assigned beforehand is used
            // as is.
            SalidaDetalles lineas = Detalles;
            bool nuevo = string.IsNullOrEmpty(IdSalida);
            if (nuevo)
                IdSalida = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();
            else
            {
                // Reverses the previous movement before the new Kardex entries are registered
                // below, so quantities edited since the last save are not counted twice.
                Kardex.Anular(nombreTabla, IdSalida);
                // Clears the stored lines because SalidaDetalle.Guardar always inserts.
                Consulta.Borrar("SalidaDetalle", new bravonorParametro("@IdSalida", IdSalida));
            }

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdSalida", IdSalida),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdAlmacen", IdAlmacen ?? ""),
                new bravonorParametro("@IdTipoComprobante", IdTipoComprobante ?? ""),
                new bravonorParametro("@Serie", Serie ?? ""),
                new bravonorParametro("@Correlativo", Correlativo ?? ""),
                new bravonorParametro("@IdPersona", IdPersona ?? ""),
                new bravonorParametro("@IdTipoOperacionSunat", IdTipoOperacionSunat ?? ""),
                new bravonorParametro("@Fecha", Fecha),
                new bravonorParametro("@Observacion", Observacion ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdSalida");

            // Renumbers in collection order whatever Item values the lines held; three lines get
            // 1, 2 and 3.
            int item = 0;
            foreach (SalidaDetalle detalle in lineas)
            {
                // The key is set before each line is saved, which a new salida needs since its id
                // was only generated above.
                detalle.IdSalida = IdSalida;
                detalle.Item = ++item;
                detalle.Guardar();
                // One Kardex entry per line, registered after the line is saved; Cantidad is
                // negated, so a line of 5 units is registered as -5.
                new Kardex
                {
                    // NumeroDocumento joins Serie and Correlativo and trims dashes at either end:
                    // F001 and 25 give F001-25, an empty Serie with 25 gives 25, and both empty
                    // give an empty string.
                    IdEmpresa = IdEmpresa, IdLocal = IdLocal, IdAlmacen = IdAlmacen, Fecha = Fecha,
                    IdTipoOperacion = IdTipoComprobante, IdTipoOperacionSunat = IdTipoOperacionSunat,
                    NombreTabla = nombreTabla, IdDocumento = IdSalida, NumeroDocumento = (Serie + "-" + Correlativo).Trim('-'),
                    IdArticulo = detalle.IdArticulo, Cantidad = -detalle.Cantidad
                }.Registrar();
            }
        }
    }
}
