/*
 * Represents a person record, with flags marking it as customer, supplier or staff, and saves it
 * with its addresses and contacts. Loading from a reader or a DataRow goes through one private
 * Cargar that maps every column. TipoDocumento, Direcciones and Contactos fetch related data on
 * first read. Guardar creates IdPersona when it is empty and inserts the row; otherwise it updates
 * by IdPersona. It then rewrites each child collection that was loaded or assigned: all of the
 * person's rows are deleted, entries without an Item get one, and each entry is saved.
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
    /// Cliente, proveedor o personal interno (EsCliente/EsProveedor/EsPersonalInterno "S"/"N").
    /// </summary>
    public class Persona : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdPersona { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUbigeo { get; set; } = string.Empty;
        public string IdTipoDocumento { get; set; } = string.Empty;
        public string Documento { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string ApellidoPaterno { get; set; } = string.Empty;
        public string ApellidoMaterno { get; set; } = string.Empty;
        /// <summary>
        /// A new Persona sends 1900-01-01 for any date that is never set, because Guardar passes
        /// all three dates as they are.
        /// </summary>
        public DateTime FechaNacimiento { get; set; } = new DateTime(1900, 1, 1);
        public string Direccion { get; set; } = string.Empty;
        public string IdTipoSexo { get; set; } = string.Empty;
        public string IdTipoEstadoCivil { get; set; } = string.Empty;
        public string IdTipoCargo { get; set; } = string.Empty;
        public string TelefonoFijo { get; set; } = string.Empty;
        public string TelefonoCelular { get; set; } = string.Empty;
        public DateTime FechaContrato { get; set; } = new DateTime(1900, 1, 1);
        public DateTime FechaFinContrato { get; set; } = new DateTime(1900, 1, 1);
        public string Activo { get; set; } = "S";
        public string CorreoElectronico { get; set; } = string.Empty;
        public string Observacion { get; set; } = string.Empty;
        public string EsCliente { get; set; } = "N";
        public string EsProveedor { get; set; } = "N";
        public string EsPersonalInterno { get; set; } = "N";
        public string IdTipoPrecio { get; set; } = string.Empty;
        public string TieneCredito { get; set; } = "N";
        public decimal LineaCredito { get; set; }
        public string IdTipoPeriodoCredito { get; set; } = string.Empty;
        public decimal MontoCreditoActual { get; set; }

        /// <summary>
        /// Nombre y apellidos (una razon social lleva todo en Nombre).
        /// </summary>
        public string NombreCompleto
        {
            // The format puts one space between the three parts, and Trim removes only outer
            // spaces. With Nombre "Ana" and both surnames empty, the result is "Ana". With an
            // empty ApellidoPaterno and ApellidoMaterno "Ruiz", the result is "Ana  Ruiz", with
            // two inner spaces.
            get { return string.Format("{0} {1} {2}", Nombre, ApellidoPaterno, ApellidoMaterno).Trim(); }
        }

        private Tipo tipoDocumento;
        public Tipo TipoDocumento
        {
            // The cached tipoDocumento field, IdTipoDocumento and a FiltroTipo on that id go to
            // Consulta.Navegar, along with t => t.IdTipo as the key selector. The result is stored
            // back in the field.
            get { return tipoDocumento = Consulta.Navegar(tipoDocumento, IdTipoDocumento, t => t.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoDocumento }); }
        }

        private PersonaDirecciones direcciones;
        public PersonaDirecciones Direcciones
        {
            get
            {
                // The first read queries PersonaDirecciones for the current IdPersona and keeps
                // the result. From then on, Guardar replaces every stored address with this
                // collection, so adding or removing entries here is how addresses change.
                if (direcciones == null)
                {
                    direcciones = new PersonaDirecciones(IdPersona);
                    direcciones.Buscar();
                }
                return direcciones;
            }
            set { direcciones = value; }
        }

        private PersonaContactos contactos;
        public PersonaContactos Contactos
        {
            get
            {
                // Contacts use the same lazy load. Once read or assigned, the collection is what
                // Guardar writes as the person's full set of PersonaContacto rows.
                if (contactos == null)
                {
                    contactos = new PersonaContactos(IdPersona);
                    contactos.Buscar();
                }
                return contactos;
            }
            set { contactos = value; }
        }

        public Persona()
        {
            nombreTabla = "Persona";
        }

        public Persona(DbDataReader dr) : this() { this.Cargar(dr); }
        public Persona(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            // Every column name below must exist in the source, or the indexer throws. Dates go
            // through Consulta.Fecha and amounts through Consulta.Decimal.
            IdPersona = Consulta.Texto(campo("IdPersona"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUbigeo = Consulta.Texto(campo("IdUbigeo"));
            IdTipoDocumento = Consulta.Texto(campo("IdTipoDocumento"));
            Documento = Consulta.Texto(campo("Documento"));
            Nombre = Consulta.Texto(campo("Nombre"));
            ApellidoPaterno = Consulta.Texto(campo("ApellidoPaterno"));
            ApellidoMaterno = Consulta.Texto(campo("ApellidoMaterno"));
            FechaNacimiento = Consulta.Fecha(campo("FechaNacimiento"));
            Direccion = Consulta.Texto(campo("Direccion"));
            IdTipoSexo = Consulta.Texto(campo("IdTipoSexo"));
            IdTipoEstadoCivil = Consulta.Texto(campo("IdTipoEstadoCivil"));
            IdTipoCargo = Consulta.Texto(campo("IdTipoCargo"));
            TelefonoFijo = Consulta.Texto(campo("TelefonoFijo"));
            TelefonoCelular = Consulta.Texto(campo("TelefonoCelular"));
            FechaContrato = Consulta.Fecha(campo("FechaContrato"));
            FechaFinContrato = Consulta.Fecha(campo("FechaFinContrato"));
            Activo = Consulta.Texto(campo("Activo"));
            CorreoElectronico = Consulta.Texto(campo("CorreoElectronico"));
            Observacion = Consulta.Texto(campo("Observacion"));
            EsCliente = Consulta.Texto(campo("EsCliente"));
            EsProveedor = Consulta.Texto(campo("EsProveedor"));
            EsPersonalInterno = Consulta.Texto(campo("EsPersonalInterno"));
            IdTipoPrecio = Consulta.Texto(campo("IdTipoPrecio"));
            TieneCredito = Consulta.Texto(campo("TieneCredito"));
            LineaCredito = Consulta.Decimal(campo("LineaCredito"));
            IdTipoPeriodoCredito = Consulta.Texto(campo("IdTipoPeriodoCredito"));
            MontoCreditoActual = Consulta.Decimal(campo("MontoCreditoActual"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // This call removes only the Persona row for IdPersona. It sends nothing for
            // PersonaDireccion or PersonaContacto rows.
            Consulta.Eliminar(nombreTabla, "IdPersona=@IdPersona", new bravonorParametro("@IdPersona", IdPersona));
        }

        /// <summary>
        /// Guarda la persona y, si se leyeron o asignaron, reemplaza completas sus direcciones y contactos
        /// (los de Item 0 reciben el siguiente numero). Sin transaccion propia: el formulario abre una.
        /// </summary>
        public override void Guardar()
        {
            // A null or empty IdPersona means a new person. The id from bravonorID.GetId is set on
            // the object before the parameters are built, so the insert, the child rows and any
            // later Guardar all use it.
            bool nuevo = string.IsNullOrEmpty(IdPersona);
            if (nuevo)
                IdPersona = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdPersona", IdPersona),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUbigeo", IdUbigeo ?? ""),
                new bravonorParametro("@IdTipoDocumento", IdTipoDocumento ?? ""),
                new bravonorParametro("@Documento", Documento ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@ApellidoPaterno", ApellidoPaterno ?? ""),
                new bravonorParametro("@ApellidoMaterno", ApellidoMaterno ?? ""),
                new bravonorParametro("@FechaNacimiento", FechaNacimiento),
                new bravonorParametro("@Direccion", Direccion ?? ""),
                new bravonorParametro("@IdTipoSexo", IdTipoSexo ?? ""),
                new bravonorParametro("@IdTipoEstadoCivil", IdTipoEstadoCivil ?? ""),
                new bravonorParametro("@IdTipoCargo", IdTipoCargo ?? ""),
                new bravonorParametro("@TelefonoFijo", TelefonoFijo ?? ""),
                new bravonorParametro("@TelefonoCelular", TelefonoCelular ?? ""),
                new bravonorParametro("@FechaContrato", FechaContrato),
                new bravonorParametro("@FechaFinContrato", FechaFinContrato),
                new bravonorParametro("@Activo", Activo ?? ""),
                new bravonorParametro("@CorreoElectronico", CorreoElectronico ?? ""),
                new bravonorParametro("@Observacion", Observacion ?? ""),
                new bravonorParametro("@EsCliente", EsCliente ?? ""),
                new bravonorParametro("@EsProveedor", EsProveedor ?? ""),
                new bravonorParametro("@EsPersonalInterno", EsPersonalInterno ?? ""),
                new bravonorParametro("@IdTipoPrecio", IdTipoPrecio ?? ""),
                new bravonorParametro("@TieneCredito", TieneCredito ?? ""),
                new bravonorParametro("@LineaCredito", LineaCredito),
                new bravonorParametro("@IdTipoPeriodoCredito", IdTipoPeriodoCredito ?? ""),
                new bravonorParametro("@MontoCreditoActual", MontoCreditoActual)
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdPersona");

            // The check uses the field, so collections never read are left alone. A null field
            // keeps the stored addresses untouched, while a loaded but empty collection deletes
            // them all.
            if (direcciones != null)
            {
                // Clearing all of the person's rows first is what makes removed entries disappear.
                // Each remaining entry is then inserted again.
                Consulta.Borrar("PersonaDireccion", new bravonorParametro("@IdPersona", IdPersona));
                // The first pass finds the highest Item already in use, so new entries continue
                // after it. For example, Items 1, 3, 0, 0 give the two new entries 4 and 5. Every
                // entry therefore reaches Guardar with a nonzero Item, so PersonaDireccion does
                // not call Relaciones.Siguiente on this path.
                int item = 0;
                foreach (PersonaDireccion direccion in direcciones)
                    item = Math.Max(item, direccion.Item);
                foreach (PersonaDireccion direccion in direcciones)
                {
                    // IdPersona must be copied because a new person's id was only just generated,
                    // and entries may have been created without one.
                    direccion.IdPersona = IdPersona;
                    if (direccion.Item == 0)
                        direccion.Item = ++item;
                    direccion.Guardar();
                }
            }
            // Contacts follow the same steps as addresses, with their own Item sequence continuing
            // from the highest contact Item.
            if (contactos != null)
            {
                Consulta.Borrar("PersonaContacto", new bravonorParametro("@IdPersona", IdPersona));
                int item = 0;
                foreach (PersonaContacto contacto in contactos)
                    item = Math.Max(item, contacto.Item);
                foreach (PersonaContacto contacto in contactos)
                {
                    contacto.IdPersona = IdPersona;
                    if (contacto.Item == 0)
                        contacto.Item = ++item;
                    contacto.Guardar();
                }
            }
        }
    }
}
