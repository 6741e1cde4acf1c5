using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.FE.Core.Entidad;
using System;
using System.Collections.Generic;
using System.Data;

namespace BRAVONOR.FE.Api
{
    /// <summary>
    /// Lecturas de la base de datos para Proceso y Ticketera: consultas con parametros (@p0, @p1...,
    /// tipoConsulta "Q") sobre las vistas v1_cpe_*. Origen distingue las dos tablas de comprobantes,
    /// cuyos ids pueden repetirse: VENTA (Venta) y NOTA (NotaCreditoCliente).
    /// </summary>
    internal static class Datos
    {
        public const string Venta = "VENTA";
        public const string Nota = "NOTA";

        public static DataTable Tabla(string sql, params object[] valores)
        {
            List<bravonorParametro> parametros = new List<bravonorParametro>();
            for (int i = 0; i < valores.Length; i++)
                parametros.Add(new bravonorParametro("@p" + i, valores[i] ?? string.Empty));
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, parametros, "Q");
        }

        /// <summary>
        /// Primera fila de la consulta; sin filas lanza una excepcion con el mensaje dado.
        /// </summary>
        public static DataRow Fila(string mensaje, string sql, params object[] valores)
        {
            DataTable tabla = Tabla(sql, valores);
            if (tabla.Rows.Count == 0)
                throw new Exception(mensaje);
            return tabla.Rows[0];
        }

        public static DataRow Comprobante(string origen, string id)
        {
            return Fila(string.Format("No existe el comprobante {0} {1}.", origen, id),
                "SELECT * FROM v1_cpe_comprobante WHERE Origen=@p0 AND IdComprobante=@p1", origen, id);
        }

        public static DataTable Detalle(string origen, string id)
        {
            return Tabla("SELECT * FROM v1_cpe_comprobante_detalle WHERE Origen=@p0 AND IdComprobante=@p1 ORDER BY Item", origen, id);
        }

        /// <summary>
        /// Ventas que modifica una nota de credito (NotaCreditoClienteDocumento): tipo SUNAT, numero y fecha.
        /// </summary>
        public static DataTable DocumentosModificados(string idNota)
        {
            return Tabla("SELECT C.CodigoTipoComprobante, C.Documento, C.FechaEmision FROM NotaCreditoClienteDocumento D INNER JOIN v1_cpe_comprobante C ON C.Origen='VENTA' AND C.IdComprobante=D.IdVenta WHERE D.IdNotaCreditoCliente=@p0 AND D.EstadoRegistro='A' ORDER BY C.Documento", idNota);
        }

        public static bool Existe(string origen, string id)
        {
            return Tabla("SELECT IdComprobante FROM v1_cpe_comprobante WHERE Origen=@p0 AND IdComprobante=@p1", origen, id).Rows.Count > 0;
        }

        /// <summary>
        /// Perfil emisor de la empresa (v1_cpe_empresa): RUC, direccion, usuario y clave SOL y el
        /// certificado con su clave, tal como se guardan (claves encriptadas con Criptografia).
        /// </summary>
        public static Empresa Emisor(string idEmpresa)
        {
            DataRow e = Fila(string.Format("No existe la empresa {0}.", idEmpresa), "SELECT * FROM v1_cpe_empresa WHERE IdEmpresa=@p0", idEmpresa);
            return new Empresa
            {
                Ruc = Texto(e["Ruc"]),
                CodigoTipoDocumentoIdentidad = Texto(e["CodigoTipoDocumentoIdentidad"]),
                RazonSocial = Texto(e["RazonSocial"]),
                RazonComercial = Texto(e["RazonComercial"]),
                Telefono = Texto(e["Telefono"]),
                CorreoElectronico = Texto(e["CorreoElectronico"]),
                PaginaWeb = Texto(e["PaginaWeb"]),
                CodigoPais = "PE",
                Ubigeo = Texto(e["Ubigeo"]),
                Direccion = Texto(e["Direccion"]),
                Urbanizacion = Texto(e["Urbanizacion"]),
                Distrito = Texto(e["Distrito"]),
                Provincia = Texto(e["Provincia"]),
                Departamento = Texto(e["Departamento"]),
                UsuarioSOL = Texto(e["UsuarioSOL"]),
                ClaveSOL = Texto(e["ClaveSOL"]),
                CertificadoDigital = e["CertificadoDigital"] == DBNull.Value ? null : (byte[])e["CertificadoDigital"],
                LlaveCertificadoDigital = Texto(e["LlaveCertificadoDigital"])
            };
        }

        public static string Texto(object valor)
        {
            return valor == null || valor == DBNull.Value ? string.Empty : Convert.ToString(valor);
        }

        public static decimal Decimal(object valor)
        {
            return valor == null || valor == DBNull.Value ? 0 : Convert.ToDecimal(valor);
        }

        public static DateTime Fecha(object valor)
        {
            return valor == null || valor == DBNull.Value ? new DateTime(1900, 1, 1) : Convert.ToDateTime(valor);
        }
    }
}
