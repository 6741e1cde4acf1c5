/*
 * Represents a business location, with child collections loaded on first read and its owning
 * company. Almacenes, Impresoras and Comprobantes are created when first read and are filled by
 * IdLocal only when that id is set. Usuario_Locales runs its search in every case. Guardar inserts
 * or updates the local row first. Then, only if the comprobantes field has been read or assigned,
 * it replaces all of the local's series rows. The order matters, because the local's id must exist
 * before the children are given it.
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
    public class Local : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdLocal { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUbigeo { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Direccion { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Coordenada { get; set; } = string.Empty;
        public string CodigoEstablecimiento { get; set; } = string.Empty;

        private Empresa empresa;
        public Empresa Empresa
        {
            // Navegar receives the company fetched earlier, IdEmpresa, the key selector, an empty
            // collection and a filter. The result is stored in the field and passed back on the
            // next read.
            get { return empresa = Consulta.Navegar(empresa, IdEmpresa, e => e.IdEmpresa, new Empresas(), new FiltroEmpresa { IdEmpresa = IdEmpresa }); }
        }

        private Almacenes almacenes;
        public Almacenes Almacenes
        {
            get
            {
                // Once created, the collection is kept even if IdLocal changes later. Assigning
                // null through the setter makes the next read search again.
                if (almacenes == null)
                {
                    almacenes = new Almacenes();
                    // A local with no id gets an empty collection without any query.
                    if (!string.IsNullOrEmpty(IdLocal))
                        almacenes.Buscar(new FiltroAlmacen { IdLocal = IdLocal });
                }
                return almacenes;
            }
            // Guardar does not write this collection back. It writes only comprobantes.
            set { almacenes = value; }
        }

        private Impresoras impresoras;
        public Impresoras Impresoras
        {
            get
            {
                if (impresoras == null)
                {
                    impresoras = new Impresoras();
                    if (!string.IsNullOrEmpty(IdLocal))
                        impresoras.Buscar(new FiltroImpresora { IdLocal = IdLocal });
                }
                return impresoras;
            }
            set { impresoras = value; }
        }

        /// <summary>
        /// Series de comprobantes del local; Guardar las reemplaza completas cuando se leyeron o asignaron.
        /// </summary>
        private LocalComprobantes comprobantes;
        public LocalComprobantes Comprobantes
        {
            get
            {
                // Merely reading this property sets the field, and that makes the next Guardar
                // delete and rewrite every series of the local.
                if (comprobantes == null)
                {
                    comprobantes = new LocalComprobantes();
                    // With an empty IdLocal no search runs, so Guardar on a new local writes only
                    // the series added to this collection.
                    if (!string.IsNullOrEmpty(IdLocal))
                        comprobantes.Buscar(new FiltroLocalComprobante { IdLocal = IdLocal });
                }
                return comprobantes;
            }
            set { comprobantes = value; }
        }

        private UsuarioLocales usuarioLocales;
        public UsuarioLocales Usuario_Locales
        {
            get
            {
                if (usuarioLocales == null)
                {
                    // Unlike the other collections, this one runs Buscar even when IdLocal is
                    // empty. The second constructor argument is passed as null.
                    usuarioLocales = new UsuarioLocales(IdLocal, null);
                    usuarioLocales.Buscar();
                }
                return usuarioLocales;
            }
            set { usuarioLocales = value; }
        }

        public Local()
        {
            // Chained to by both loading constructors, so the table name is set before Cargar
            // runs.
            nombreTabla = "Local";
        }

        public Local(DbDataReader dr) : this() { this.Cargar(dr); }
        public Local(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Columns are read by name from either source, and a missing column makes the indexer
        /// throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUbigeo = Consulta.Texto(campo("IdUbigeo"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Direccion = Consulta.Texto(campo("Direccion"));
            Telefono = Consulta.Texto(campo("Telefono"));
            Coordenada = Consulta.Texto(campo("Coordenada"));
            CodigoEstablecimiento = Consulta.Texto(campo("CodigoEstablecimiento"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdLocal=@IdLocal", new bravonorParametro("@IdLocal", IdLocal));
        }

        public override void Guardar()
        {
            // A null or empty IdLocal means insert, and the id is generated before the parameters
            // are built.
            bool nuevo = string.IsNullOrEmpty(IdLocal);
            if (nuevo)
                IdLocal = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdLocal", IdLocal),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUbigeo", IdUbigeo ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Direccion", Direccion ?? ""),
                new bravonorParametro("@Telefono", Telefono ?? ""),
                new bravonorParametro("@Coordenada", Coordenada ?? ""),
                new bravonorParametro("@CodigoEstablecimiento", CodigoEstablecimiento ?? "")
            };
            // Updates use IdLocal as the key column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdLocal");

            // This checks the field, not the property, so series that were never loaded are left
            // untouched in the database.
            if (comprobantes != null)
            {
                // All LocalComprobante rows for this local are deleted first, so an empty
                // collection leaves the local with no series.
                Consulta.Borrar("LocalComprobante", new bravonorParametro("@IdLocal", IdLocal));
                foreach (LocalComprobante comprobante in comprobantes)
                {
                    // Each child is given IdLocal, which may have just been generated, before it
                    // is saved. Each child's Guardar then deletes and inserts its own key again.
                    comprobante.IdLocal = IdLocal;
                    comprobante.Guardar();
                }
            }
        }
    }
}
