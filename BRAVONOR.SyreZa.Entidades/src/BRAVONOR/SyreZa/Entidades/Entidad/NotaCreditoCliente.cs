/*
 * Holds a customer credit note together with its items and referenced documents, loaded and saved
 * as one unit. Detalles and Documentos are fetched by the note's id the first time they are read,
 * and can also be assigned. Guardar writes the header first. Then, for each child collection whose
 * field is set, it deletes the stored children and inserts the current ones with the header's id.
 * Only a new note advances its series counter, after all rows are written. Cliente looks up the
 * customer from IdPersonaCliente.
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
    public class NotaCreditoCliente : BRAVONOR.Base.bravonorBaseEntity
    {
        /// <summary>
        /// Empty until Guardar generates it. Children receive this value when they are saved.
        /// </summary>
        public string IdNotaCreditoCliente { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUsuario { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdTurnoCaja { get; set; } = string.Empty;
        public string IdTipoComprobante { get; set; } = string.Empty;
        public string Serie { get; set; } = string.Empty;
        /// <summary>
        /// Kept as text. When the note is first inserted, it is passed unchanged to the series
        /// counter update.
        /// </summary>
        public string Correlativo { get; set; } = string.Empty;
        public DateTime FechaEmision { get; set; }
        public string IdPersonaCliente { get; set; } = string.Empty;
        public string IdTipoMoneda { get; set; } = string.Empty;
        public decimal MontoValorCambio { get; set; }
        public string IdTipoNotaCredito { get; set; } = string.Empty;
        public string Motivo { get; set; } = string.Empty;
        public decimal MontoBaseImponible { get; set; }
        public decimal PorcentajeIGV { get; set; }
        public decimal MontoTotalIGV { get; set; }
        /// <summary>
        /// Totals, IGV and the amount in words are stored exactly as set. Nothing here recomputes
        /// them from Detalles.
        /// </summary>
        public decimal MontoTotal { get; set; }
        public string MontoTotalLetras { get; set; } = string.Empty;
        public string Observacion { get; set; } = string.Empty;
        public string IdTipoEstadoCanje { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        #region Navegacion
        private Persona cliente;
        private NotaCreditoClienteDetalles detalles;
        private NotaCreditoClienteDocumentos documentos;

        /// <summary>
        /// Navegar receives the customer fetched earlier and a filter on IdPersonaCliente. The
        /// result is stored in the field and reused on the next read.
        /// </summary>
        public Persona Cliente { get { return cliente = Consulta.Navegar(cliente, IdPersonaCliente, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersonaCliente }); } }

        public NotaCreditoClienteDetalles Detalles
        {
            get
            {
                // On a new note the search runs with an empty id. Assigning the collection through
                // the setter skips that search.
                if (detalles == null)
                {
                    detalles = new NotaCreditoClienteDetalles(IdNotaCreditoCliente);
                    detalles.Buscar();
                }
                return detalles;
            }
            // An assigned collection is what Guardar writes, and it replaces everything stored for
            // the note.
            set { detalles = value; }
        }

        public NotaCreditoClienteDocumentos Documentos
        {
            get
            {
                // The same pattern as Detalles: loaded once by the note's id and kept afterwards.
                if (documentos == null)
                {
                    documentos = new NotaCreditoClienteDocumentos(IdNotaCreditoCliente);
                    documentos.Buscar();
                }
                return documentos;
            }
            set { documentos = value; }
        }
        #endregion

        public NotaCreditoCliente()
        {
            // Both loading constructors chain here, so the table name is set before Cargar.
            nombreTabla = "NotaCreditoCliente";
        }

        public NotaCreditoCliente(DbDataReader dr) : this() { this.Cargar(dr); }
        public NotaCreditoCliente(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Every column is read by name from either source, and a missing column makes the indexer
        /// throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdNotaCreditoCliente = Consulta.Texto(campo("IdNotaCreditoCliente"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUsuario = Consulta.Texto(campo("IdUsuario"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdTurnoCaja = Consulta.Texto(campo("IdTurnoCaja"));
            IdTipoComprobante = Consulta.Texto(campo("IdTipoComprobante"));
            Serie = Consulta.Texto(campo("Serie"));
            Correlativo = Consulta.Texto(campo("Correlativo"));
            FechaEmision = Consulta.Fecha(campo("FechaEmision"));
            IdPersonaCliente = Consulta.Texto(campo("IdPersonaCliente"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            MontoValorCambio = Consulta.Decimal(campo("MontoValorCambio"));
            IdTipoNotaCredito = Consulta.Texto(campo("IdTipoNotaCredito"));
            Motivo = Consulta.Texto(campo("Motivo"));
            MontoBaseImponible = Consulta.Decimal(campo("MontoBaseImponible"));
            PorcentajeIGV = Consulta.Decimal(campo("PorcentajeIGV"));
            MontoTotalIGV = Consulta.Decimal(campo("MontoTotalIGV"));
            MontoTotal = Consulta.Decimal(campo("MontoTotal"));
            MontoTotalLetras = Consulta.Texto(campo("MontoTotalLetras"));
            Observacion = Consulta.Texto(campo("Observacion"));
            IdTipoEstadoCanje = Consulta.Texto(campo("IdTipoEstadoCanje"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes the header row by its id. The child rows are not touched here.
            Consulta.Eliminar(nombreTabla, "IdNotaCreditoCliente=@IdNotaCreditoCliente", new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente));
        }

        /// <summary>
        /// Inserta (id nuevo, detalles, documentos y avanza el correlativo de la serie) o actualiza,
        /// reemplazando los hijos asignados o cargados. El stock lo devuelve la guia de entrada del
        /// formulario. No abre transaccion.
        /// </summary>
        public override void Guardar()
        {
            // A null or empty id means insert. The id is generated before the parameters are
            // built, so both the header and the children get it.
            bool nuevo = string.IsNullOrEmpty(IdNotaCreditoCliente);
            if (nuevo)
                IdNotaCreditoCliente = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Text values are coalesced to "". Amounts, the exchange value and FechaEmision are
            // sent as they are.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUsuario", IdUsuario ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdAlmacen", IdAlmacen ?? ""),
                new bravonorParametro("@IdTurnoCaja", IdTurnoCaja ?? ""),
                new bravonorParametro("@IdTipoComprobante", IdTipoComprobante ?? ""),
                new bravonorParametro("@Serie", Serie ?? ""),
                new bravonorParametro("@Correlativo", Correlativo ?? ""),
                new bravonorParametro("@FechaEmision", FechaEmision),
                new bravonorParametro("@IdPersonaCliente", IdPersonaCliente ?? ""),
                new bravonorParametro("@IdTipoMoneda", IdTipoMoneda ?? ""),
                new bravonorParametro("@MontoValorCambio", MontoValorCambio),
                new bravonorParametro("@IdTipoNotaCredito", IdTipoNotaCredito ?? ""),
                new bravonorParametro("@Motivo", Motivo ?? ""),
                new bravonorParametro("@MontoBaseImponible", MontoBaseImponible),
                new bravonorParametro("@PorcentajeIGV", PorcentajeIGV),
                new bravonorParametro("@MontoTotalIGV", MontoTotalIGV),
                new bravonorParametro("@MontoTotal", MontoTotal),
                new bravonorParametro("@MontoTotalLetras", MontoTotalLetras ?? ""),
                new bravonorParametro("@Observacion", Observacion ?? ""),
                new bravonorParametro("@IdTipoEstadoCanje", IdTipoEstadoCanje ?? "")
            };
            // Updates use IdNotaCreditoCliente as the key column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdNotaCreditoCliente");

            // One parameter object is shared by both child deletes.
            bravonorParametro clave = new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente);
            // This checks the field, so children that were never read are left alone. An empty
            // collection that was assigned or loaded deletes every item.
            if (detalles != null)
            {
                Consulta.Borrar("NotaCreditoClienteDetalle", clave);
                // Relaciones.Numerar receives how to read and write Item, so it can renumber the
                // items after the old rows are gone and before any insert.
                Relaciones.Numerar(detalles, d => d.Item, (d, n) => d.Item = n);
                foreach (NotaCreditoClienteDetalle detalle in detalles)
                {
                    detalle.IdNotaCreditoCliente = IdNotaCreditoCliente;
                    // Insertar is used rather than Guardar, because the stored rows for this note
                    // were just deleted.
                    detalle.Insertar();
                }
            }
            if (documentos != null)
            {
                // Documents are replaced the same way as items but are not renumbered.
                Consulta.Borrar("NotaCreditoClienteDocumento", clave);
                foreach (NotaCreditoClienteDocumento documento in documentos)
                {
                    documento.IdNotaCreditoCliente = IdNotaCreditoCliente;
                    documento.Insertar();
                }
            }
            // Runs only on first insert, so editing a note does not advance the counter again. It
            // passes the same local, receipt type and series that key a LocalComprobante row,
            // along with this note's Correlativo.
            if (nuevo)
                Relaciones.AvanzarCorrelativo(IdLocal, IdTipoComprobante, Serie, Correlativo);
        }
    }
}
