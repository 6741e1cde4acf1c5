/*
 * Holds one company's identity and settings as plain auto-properties, with no constructor,
 * validation or behaviour; unset strings and arrays stay null and numbers stay zero.
 */
namespace BRAVONOR.FE.Core.Entidad
{
    public class Empresa
    {
        public string Ruc { get; set; }
        public string RazonSocial { get; set; }
        public string RazonComercial { get; set; }
        public string CodigoTipoDocumentoIdentidad { get; set; }
        public string RepresentanteLegal { get; set; }
        public string Telefono { get; set; }
        public string CorreoElectronico { get; set; }
        public string ClaveCorreoElectronico { get; set; }
        public string SMTPCorreo { get; set; }
        public int PuertoCorreo { get; set; }
        /// <summary>
        /// SSLCorreo is a string, not a bool, so any text is accepted and its meaning rests with
        /// the code that reads it.
        /// </summary>
        public string SSLCorreo { get; set; }
        public string NombreRemitenteCorreo { get; set; }

        public string PaginaWeb { get; set; }
        public string CodigoAutorizacion { get; set; }

        public string CodigoPais { get; set; }
        public string CuentaDetraccion { get; set; }
        public string Resolucion { get; set; }

        public string UsuarioSOL { get; set; }
        public string ClaveSOL { get; set; }

        /// <summary>
        /// The byte arrays are stored by reference: the getter returns the same array that was set,
        /// so changing its contents changes what this object holds.
        /// </summary>
        public byte[] CertificadoDigital { get; set; }
        public string LlaveCertificadoDigital { get; set; }

        public byte[] Logo { get; set; }

        public string CarpetaXML { get; set; }
        public string CarpetaZIP { get; set; }
        public string CarpetaCDR { get; set; }
        public string CarpetaPDF { get; set; }
        public string Estado { get; set; }
        public string UrlConsulta { get; set; }
        public string UrlCargaWeb { get; set; }

        /// <summary>
        /// Igv has no range check here, so the rate must be set in the form its readers expect.
        /// </summary>
        public decimal Igv { get; set; }
        public string Ubigeo { get; set; }
        public string Direccion { get; set; }
        public string Urbanizacion { get; set; }
        public string Distrito { get; set; }
        public string Provincia { get; set; }
        public string Departamento { get; set; }
        public string CorreoComunicacion { get; set; }
    }
}
