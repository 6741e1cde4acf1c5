/*
 * Maps a Proforma row to an object and writes it back. Both reader constructors fill the fields
 * through one column lookup. Guardar inserts when IdProforma is empty and updates otherwise, and
 * Eliminar filters by IdProforma. Cliente and Detalles load on first access. Lines are stored
 * through the header: when Detalles was read or assigned, Guardar clears the saved lines and
 * inserts the in-memory ones again.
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
    /// Cotizacion impresa por Comun.Ticketera.Proforma.
    /// </summary>
    public class Proforma : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdProforma { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdPersonaCliente { get; set; } = string.Empty;
        public DateTime FechaRegistro { get; set; }
        public decimal MontoTotal { get; set; }
        public string Observacion { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private Persona cliente;
        /// <summary>
        /// The cached field goes into Consulta.Navegar with IdPersonaCliente and a Personas lookup
        /// by that id, and its return is stored back as the cache for the next read.
        /// </summary>
        public Persona Cliente { get { return cliente = Consulta.Navegar(cliente, IdPersonaCliente, x => x.IdPersona, new Personas(), new FiltroPersona { IdPersona = IdPersonaCliente }); } }

        private ProformaDetalles detalles;
        public ProformaDetalles Detalles
        {
            get
            {
                if (detalles == null)
                {
                    detalles = new ProformaDetalles(IdProforma);
                    detalles.Buscar();
                }
                return detalles;
            }
            set { detalles = value; }
        }

        public Proforma()
        {
            nombreTabla = "Proforma";
        }

        public Proforma(DbDataReader dr) : this() { this.Cargar(dr); }
        public Proforma(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Shared by both Cargar overloads; a column missing from the row makes the reader or
        /// DataRow indexer throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdProforma = Consulta.Texto(campo("IdProforma"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdPersonaCliente = Consulta.Texto(campo("IdPersonaCliente"));
            FechaRegistro = Consulta.Fecha(campo("FechaRegistro"));
            MontoTotal = Consulta.Decimal(campo("MontoTotal"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdProforma=@IdProforma", new bravonorParametro("@IdProforma", IdProforma));
        }

        public override void Guardar()
        {
            // An empty IdProforma marks a new record; the id is generated before the parameters
            // are built so the header and its lines share it.
            bool nuevo = string.IsNullOrEmpty(IdProforma);
            if (nuevo)
                IdProforma = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdProforma", IdProforma),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdPersonaCliente", IdPersonaCliente ?? ""),
                new bravonorParametro("@FechaRegistro", FechaRegistro),
                new bravonorParametro("@MontoTotal", MontoTotal),
                new bravonorParametro("@Observacion", Observacion ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdProforma");

            // Tests the field, not the property, so lines never read or assigned stay as stored
            // instead of being loaded and rewritten.
            if (detalles != null)
            {
                Consulta.Borrar("ProformaDetalle", new bravonorParametro("@IdProforma", IdProforma));
                // Runs before the loop so each inserted line carries the Item that
                // Relaciones.Numerar writes through the setter it is given.
                Relaciones.Numerar(detalles, d => d.Item, (d, n) => d.Item = n);
                foreach (ProformaDetalle detalle in detalles)
                {
                    // Needed for a new proforma, whose id was only generated above.
                    detalle.IdProforma = IdProforma;
                    detalle.Insertar();
                }
            }
        }
    }
}
