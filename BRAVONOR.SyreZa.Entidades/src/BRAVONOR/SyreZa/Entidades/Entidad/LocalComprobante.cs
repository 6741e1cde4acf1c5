/*
 * Stores one numbered series of a receipt type for a local and exposes the two Tipo records it
 * references. There is no generated id. Clave builds the three key parameters in one place, and
 * Guardar deletes the row with that key and inserts it again, so saving works the same way for new
 * and existing series. Local.Guardar calls Guardar on each of its series after clearing them.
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
    /// Serie de un tipo de comprobante en un local (clave IdLocal + IdTipoComprobante + Serie); hijo de Local.
    /// </summary>
    public class LocalComprobante : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdLocal { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        /// <summary>
        /// Cargar loads the three counters as integers through Consulta.Entero, and Guardar writes
        /// them exactly as given, without comparing them.
        /// </summary>
        public int CorrelativoInicial { get; set; }
        public int CorrelativoActual { get; set; }
        public int CorrelativoFinal { get; set; }
        /// <summary>
        /// Stored as "" when null.
        /// </summary>
        public string IdImpresora { get; set; } = string.Empty;
        public string IdTipoEstadoVigencia { get; set; } = string.Empty;

        private Tipo tipoComprobante;
        public Tipo TipoComprobante
        {
            // Navegar looks up the receipt type in Tipos by IdTipo. The result is kept in the
            // field and passed back on the next read.
            get { return tipoComprobante = Consulta.Navegar(tipoComprobante, IdTipoComprobante, t => t.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoComprobante }); }
        }

        private Tipo tipoEstadoVigencia;
        public Tipo TipoEstadoVigencia
        {
            // The same lookup as TipoComprobante, keyed by IdTipoEstadoVigencia.
            get { return tipoEstadoVigencia = Consulta.Navegar(tipoEstadoVigencia, IdTipoEstadoVigencia, t => t.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoEstadoVigencia }); }
        }

        public LocalComprobante()
        {
            // Set before loading, because both loading constructors chain here.
            nombreTabla = "LocalComprobante";
        }

        public LocalComprobante(DbDataReader dr) : this() { this.Cargar(dr); }
        public LocalComprobante(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            CorrelativoInicial = Consulta.Entero(campo("CorrelativoInicial"));
            CorrelativoActual = Consulta.Entero(campo("CorrelativoActual"));
            CorrelativoFinal = Consulta.Entero(campo("CorrelativoFinal"));
            IdImpresora = Consulta.Texto(campo("IdImpresora"));
            IdTipoEstadoVigencia = Consulta.Texto(campo("IdTipoEstadoVigencia"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only Serie is coalesced to "". IdLocal and IdTipoComprobante are passed as they are.
        /// Every delete and the insert share this key, so changing it changes which row gets
        /// replaced.
        /// </summary>
        private bravonorParametro[] Clave()
        {
            return new[] { new bravonorParametro("@IdLocal", IdLocal), new bravonorParametro("@IdTipoComprobante", IdTipoComprobante), new bravonorParametro("@Serie", Serie ?? "") };
        }

        public override void Eliminar()
        {
            // Deletes only the row with this exact local, receipt type and series.
            Consulta.Borrar(nombreTabla, Clave());
        }

        /// <summary>
        /// Reemplaza la fila de la clave (borrar + insertar).
        /// </summary>
        public override void Guardar()
        {
            // The list begins with the key parameters, so the inserted row carries the same key
            // that the delete used.
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@CorrelativoInicial", CorrelativoInicial),
                new bravonorParametro("@CorrelativoActual", CorrelativoActual),
                new bravonorParametro("@CorrelativoFinal", CorrelativoFinal),
                new bravonorParametro("@IdImpresora", IdImpresora ?? ""),
                new bravonorParametro("@IdTipoEstadoVigencia", IdTipoEstadoVigencia ?? "")
            };
            // Because it deletes by the current key and then inserts, changing Serie or
            // IdTipoComprobante on a loaded object leaves the old row in place and writes a new
            // one.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
