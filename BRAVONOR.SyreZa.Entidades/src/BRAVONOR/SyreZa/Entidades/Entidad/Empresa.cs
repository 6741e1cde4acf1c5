/*
 * Holds a company record: identity and contact data, a logo, the fiscal address, SOL user and key
 * fields, a digital certificate with its expiry and validity flag, and outgoing mail settings.
 * Values are read from a DbDataReader or a DataRow through one private Cargar. Guardar writes them
 * back, inserting when IdEmpresa is empty and otherwise updating keyed on IdEmpresa. The document
 * type resolves through Consulta.Navegar, and Locales and Usuarios are collections loaded on first
 * access and filtered by IdEmpresa.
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
    public class Empresa : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTipoDocumento { get; set; } = string.Empty;
        public string Documento { get; set; } = string.Empty;
        public string RazonSocial { get; set; } = string.Empty;
        public string RazonComercial { get; set; } = string.Empty;
        public string PaginaWeb { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string CorreoElectronico { get; set; } = string.Empty;
        public string CorreoComunicacion { get; set; } = string.Empty;
        /// <summary>
        /// Logo and CertificadoDigital are the only reference-type properties left null by default.
        /// Guardar passes them through Consulta.Nulo instead of the ?? "" fallback used for text.
        /// </summary>
        public byte[] Logo { get; set; }
        public string RepresentanteLegal { get; set; } = string.Empty;
        /// <summary>
        /// Flag fields such as EmiteCPE, CertificadoDigitalValido and SSLCorreo are stored as
        /// single-letter text and start as "N".
        /// </summary>
        public string EmiteCPE { get; set; } = "N";
        public string Direccion { get; set; } = string.Empty;
        public string Urbanizacion { get; set; } = string.Empty;
        public string Departamento { get; set; } = string.Empty;
        public string Provincia { get; set; } = string.Empty;
        public string Distrito { get; set; } = string.Empty;
        public string IdUbigeo { get; set; } = string.Empty;
        public string UsuarioSOL { get; set; } = string.Empty;
        public string ClaveSOL { get; set; } = string.Empty;
        public byte[] CertificadoDigital { get; set; }
        /// <summary>
        /// Guardar sends this property as it is, so when nothing sets it the row receives the value
        /// from this initializer.
        /// </summary>
        public DateTime FechaExpiracionCertificadoDigital { get; set; } = new DateTime(1900, 1, 1);
        public string CertificadoDigitalValido { get; set; } = "N";
        public string LlaveCertificadoDigital { get; set; } = string.Empty;
        public string CorreoElectronicoEnvio { get; set; } = string.Empty;
        public string ClaveCorreoElectronicoEnvio { get; set; } = string.Empty;
        public string SMTPCorreoEnvio { get; set; } = string.Empty;
        public string PuertoCorreoEnvio { get; set; } = string.Empty;
        public string SSLCorreo { get; set; } = "N";
        public string RemitenteCorreoEnvio { get; set; } = string.Empty;
        public string UrlConsulta { get; set; } = string.Empty;
        public string UrlCargaWeb { get; set; } = string.Empty;

        /// <summary>
        /// Caches the document type. Each read of TipoDocumento passes this field, the current
        /// IdTipoDocumento, the key selector, a new Tipos collection and a filter on that id to
        /// Consulta.Navegar, then stores the result back here for the next read.
        /// </summary>
        private Tipo tipoDocumento;
        public Tipo TipoDocumento
        {
            get { return tipoDocumento = Consulta.Navegar(tipoDocumento, IdTipoDocumento, t => t.IdTipo, new Tipos(), new FiltroTipo { IdTipo = IdTipoDocumento }); }
        }

        /// <summary>
        /// Loaded once, on first read. When IdEmpresa is empty, the getter caches an empty
        /// collection without searching. That empty collection stays even after IdEmpresa is
        /// assigned, until the setter replaces it or sets it to null, which makes the next read
        /// search again.
        /// </summary>
        private Locales locales;
        public Locales Locales
        {
            get
            {
                if (locales == null)
                {
                    locales = new Locales();
                    if (!string.IsNullOrEmpty(IdEmpresa))
                        locales.Buscar(new FiltroLocal { IdEmpresa = IdEmpresa });
                }
                return locales;
            }
            set { locales = value; }
        }

        /// <summary>
        /// Follows the same lazy pattern as Locales, filtering users by IdEmpresa.
        /// </summary>
        private Usuarios usuarios;
        public Usuarios Usuarios
        {
            get
            {
                if (usuarios == null)
                {
                    usuarios = new Usuarios();
                    if (!string.IsNullOrEmpty(IdEmpresa))
                        usuarios.Buscar(new FiltroUsuario { IdEmpresa = IdEmpresa });
                }
                return usuarios;
            }
            set { usuarios = value; }
        }

        public Empresa()
        {
            nombreTabla = "Empresa";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so nombreTabla is set before Cargar fills
        /// the properties.
        /// </summary>
        public Empresa(DbDataReader dr) : this() { this.Cargar(dr); }
        public Empresa(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Every column is read by name, so the result set has to contain all of them, or the
        /// indexer throws before the object is filled. Consulta.Texto, Bytes and Fecha convert each
        /// raw value.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTipoDocumento = Consulta.Texto(campo("IdTipoDocumento"));
            Documento = Consulta.Texto(campo("Documento"));
            RazonSocial = Consulta.Texto(campo("RazonSocial"));
            RazonComercial = Consulta.Texto(campo("RazonComercial"));
            PaginaWeb = Consulta.Texto(campo("PaginaWeb"));
            Telefono = Consulta.Texto(campo("Telefono"));
            CorreoElectronico = Consulta.Texto(campo("CorreoElectronico"));
            CorreoComunicacion = Consulta.Texto(campo("CorreoComunicacion"));
            Logo = Consulta.Bytes(campo("Logo"));
            RepresentanteLegal = Consulta.Texto(campo("RepresentanteLegal"));
            EmiteCPE = Consulta.Texto(campo("EmiteCPE"));
            Direccion = Consulta.Texto(campo("Direccion"));
            Urbanizacion = Consulta.Texto(campo("Urbanizacion"));
            Departamento = Consulta.Texto(campo("Departamento"));
            Provincia = Consulta.Texto(campo("Provincia"));
            Distrito = Consulta.Texto(campo("Distrito"));
            IdUbigeo = Consulta.Texto(campo("IdUbigeo"));
            UsuarioSOL = Consulta.Texto(campo("UsuarioSOL"));
            ClaveSOL = Consulta.Texto(campo("ClaveSOL"));
            CertificadoDigital = Consulta.Bytes(campo("CertificadoDigital"));
            FechaExpiracionCertificadoDigital = Consulta.Fecha(campo("FechaExpiracionCertificadoDigital"));
            CertificadoDigitalValido = Consulta.Texto(campo("CertificadoDigitalValido"));
            LlaveCertificadoDigital = Consulta.Texto(campo("LlaveCertificadoDigital"));
            CorreoElectronicoEnvio = Consulta.Texto(campo("CorreoElectronicoEnvio"));
            ClaveCorreoElectronicoEnvio = Consulta.Texto(campo("ClaveCorreoElectronicoEnvio"));
            SMTPCorreoEnvio = Consulta.Texto(campo("SMTPCorreoEnvio"));
            PuertoCorreoEnvio = Consulta.Texto(campo("PuertoCorreoEnvio"));
            SSLCorreo = Consulta.Texto(campo("SSLCorreo"));
            RemitenteCorreoEnvio = Consulta.Texto(campo("RemitenteCorreoEnvio"));
            UrlConsulta = Consulta.Texto(campo("UrlConsulta"));
            UrlCargaWeb = Consulta.Texto(campo("UrlCargaWeb"));
        }

        /// <summary>
        /// This entity does not support Sincronizar; any call throws NotSupportedException.
        /// </summary>
        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes by IdEmpresa alone. Nothing here touches the company's Locales or Usuarios.
            Consulta.Eliminar(nombreTabla, "IdEmpresa=@IdEmpresa", new bravonorParametro("@IdEmpresa", IdEmpresa));
        }

        public override void Guardar()
        {
            // For a new company the id is generated before the parameters are built, so the row is
            // inserted with it and later calls to Guardar on this object take the update path.
            bool nuevo = string.IsNullOrEmpty(IdEmpresa);
            if (nuevo)
                IdEmpresa = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Parameter names match the properties one to one. Text values other than the key fall
            // back to an empty string, and the two byte arrays go through Consulta.Nulo.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa),
                new bravonorParametro("@IdTipoDocumento", IdTipoDocumento ?? ""),
                new bravonorParametro("@Documento", Documento ?? ""),
                new bravonorParametro("@RazonSocial", RazonSocial ?? ""),
                new bravonorParametro("@RazonComercial", RazonComercial ?? ""),
                new bravonorParametro("@PaginaWeb", PaginaWeb ?? ""),
                new bravonorParametro("@Telefono", Telefono ?? ""),
                new bravonorParametro("@CorreoElectronico", CorreoElectronico ?? ""),
                new bravonorParametro("@CorreoComunicacion", CorreoComunicacion ?? ""),
                new bravonorParametro("@Logo", Consulta.Nulo(Logo)),
                new bravonorParametro("@RepresentanteLegal", RepresentanteLegal ?? ""),
                new bravonorParametro("@EmiteCPE", EmiteCPE ?? ""),
                new bravonorParametro("@Direccion", Direccion ?? ""),
                new bravonorParametro("@Urbanizacion", Urbanizacion ?? ""),
                new bravonorParametro("@Departamento", Departamento ?? ""),
                new bravonorParametro("@Provincia", Provincia ?? ""),
                new bravonorParametro("@Distrito", Distrito ?? ""),
                new bravonorParametro("@IdUbigeo", IdUbigeo ?? ""),
                new bravonorParametro("@UsuarioSOL", UsuarioSOL ?? ""),
                new bravonorParametro("@ClaveSOL", ClaveSOL ?? ""),
                new bravonorParametro("@CertificadoDigital", Consulta.Nulo(CertificadoDigital)),
                new bravonorParametro("@FechaExpiracionCertificadoDigital", FechaExpiracionCertificadoDigital),
                new bravonorParametro("@CertificadoDigitalValido", CertificadoDigitalValido ?? ""),
                new bravonorParametro("@LlaveCertificadoDigital", LlaveCertificadoDigital ?? ""),
                new bravonorParametro("@CorreoElectronicoEnvio", CorreoElectronicoEnvio ?? ""),
                new bravonorParametro("@ClaveCorreoElectronicoEnvio", ClaveCorreoElectronicoEnvio ?? ""),
                new bravonorParametro("@SMTPCorreoEnvio", SMTPCorreoEnvio ?? ""),
                new bravonorParametro("@PuertoCorreoEnvio", PuertoCorreoEnvio ?? ""),
                new bravonorParametro("@SSLCorreo", SSLCorreo ?? ""),
                new bravonorParametro("@RemitenteCorreoEnvio", RemitenteCorreoEnvio ?? ""),
                new bravonorParametro("@UrlConsulta", UrlConsulta ?? ""),
                new bravonorParametro("@UrlCargaWeb", UrlCargaWeb ?? "")
            };
            // The update is keyed on IdEmpresa. The whole parameter list is passed on every save,
            // so the SOL fields, the certificate and the mail settings are sent along with the
            // rest.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdEmpresa");
        }
    }
}
