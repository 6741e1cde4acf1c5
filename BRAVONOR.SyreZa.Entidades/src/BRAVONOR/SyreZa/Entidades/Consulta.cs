using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace BRAVONOR.SyreZa.Entidades
{
    /// <summary>
    /// Arma las consultas con parametros de las entidades y colecciones: filtros que se omiten cuando
    /// el valor esta vacio (null, "", 0 o fecha por defecto / 1900-01-01) y conversion de valores nulos.
    /// </summary>
    internal class Consulta
    {
        private readonly StringBuilder condiciones = new StringBuilder();
        public List<bravonorParametro> Parametros { get; } = new List<bravonorParametro>();

        public static bool FechaVacia(DateTime fecha)
        {
            return fecha == default(DateTime) || fecha == new DateTime(1900, 1, 1);
        }

        public Consulta Condicion(string condicion, string nombre, object valor)
        {
            condiciones.Append(" AND ").Append(condicion);
            Parametros.Add(new bravonorParametro(nombre, valor));
            return this;
        }

        public Consulta Igual(string campo, string valor)
        {
            return string.IsNullOrEmpty(valor) ? this : Condicion(campo + "=@" + campo, "@" + campo, valor);
        }

        public Consulta Igual(string campo, int valor)
        {
            return valor == 0 ? this : Condicion(campo + "=@" + campo, "@" + campo, valor);
        }

        public Consulta Como(string campo, string valor)
        {
            return string.IsNullOrEmpty(valor) ? this : Condicion(campo + " LIKE @" + campo, "@" + campo, "%" + valor + "%");
        }

        /// <summary>
        /// ( campo1 LIKE %v1% OR campo2 LIKE %v2% ... ) con los campos que traen valor: el mismo texto buscado
        /// en nombre, apellidos y documento.
        /// </summary>
        public Consulta ComoAlguno(params (string campo, string valor)[] campos)
        {
            List<string> partes = new List<string>();
            foreach (var c in campos)
                if (!string.IsNullOrEmpty(c.valor))
                {
                    partes.Add(c.campo + " LIKE @" + c.campo);
                    Parametros.Add(new bravonorParametro("@" + c.campo, "%" + c.valor + "%"));
                }
            if (partes.Count > 0)
                condiciones.Append(" AND (").Append(string.Join(" OR ", partes)).Append(')');
            return this;
        }

        public Consulta Desde(string campo, DateTime valor)
        {
            return FechaVacia(valor) ? this : Condicion(campo + ">=@" + campo + "Desde", "@" + campo + "Desde", valor.Date);
        }

        public Consulta Hasta(string campo, DateTime valor)
        {
            return FechaVacia(valor) ? this : Condicion(campo + "<@" + campo + "Hasta", "@" + campo + "Hasta", valor.Date.AddDays(1));
        }

        /// <summary>
        /// Ejecuta "SELECT * FROM tabla WHERE EstadoRegistro='A'" con las condiciones agregadas.
        /// </summary>
        public DataTable Ejecutar(string tabla, string orden = null)
        {
            string sql = "SELECT * FROM " + tabla + " WHERE EstadoRegistro='A'" + condiciones + (orden == null ? "" : " ORDER BY " + orden);
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, Parametros, "Q");
        }

        public static void Ejecutar(string sql, List<bravonorParametro> parametros)
        {
            bravonorDbConnections.DefaultConnection.EjecutarConsulta(sql, parametros, "Q");
        }

        /// <summary>
        /// INSERT con las columnas dadas mas las de auditoria; los parametros se llaman @columna.
        /// </summary>
        public static void Insertar(string tabla, List<bravonorParametro> parametros)
        {
            StringBuilder campos = new StringBuilder();
            StringBuilder valores = new StringBuilder();
            foreach (bravonorParametro parametro in parametros)
            {
                campos.Append(parametro.Nombre.Substring(1)).Append(',');
                valores.Append(parametro.Nombre).Append(',');
            }
            string usuario = bravonorDbConnections.UsuarioConectado.CodigoUsuario;
            List<bravonorParametro> todos = new List<bravonorParametro>(parametros)
            {
                new bravonorParametro("@UsuarioAuditoria", usuario ?? ""),
                new bravonorParametro("@FechaAuditoria", bravonorDbConnections.DefaultConnection.FechaHoraServidor)
            };
            string sql = string.Format("INSERT INTO {0} ({1}EstadoRegistro,EstadoSincronizacion,UsuarioCreacion,FechaCreacion,UsuarioModificacion,FechaModificacion) VALUES ({2}'A','N',@UsuarioAuditoria,@FechaAuditoria,@UsuarioAuditoria,@FechaAuditoria)", tabla, campos, valores);
            Ejecutar(sql, todos);
        }

        /// <summary>
        /// UPDATE de las columnas dadas (y las de auditoria) para la fila cuya clave son los parametros de "claves".
        /// </summary>
        public static void Actualizar(string tabla, List<bravonorParametro> parametros, params string[] claves)
        {
            StringBuilder campos = new StringBuilder();
            StringBuilder condicion = new StringBuilder();
            foreach (bravonorParametro parametro in parametros)
            {
                string columna = parametro.Nombre.Substring(1);
                if (Array.IndexOf(claves, columna) >= 0)
                    condicion.Append(condicion.Length == 0 ? "" : " AND ").Append(columna).Append('=').Append(parametro.Nombre);
                else
                    campos.Append(columna).Append('=').Append(parametro.Nombre).Append(',');
            }
            List<bravonorParametro> todos = new List<bravonorParametro>(parametros)
            {
                new bravonorParametro("@UsuarioAuditoria", bravonorDbConnections.UsuarioConectado.CodigoUsuario ?? ""),
                new bravonorParametro("@FechaAuditoria", bravonorDbConnections.DefaultConnection.FechaHoraServidor)
            };
            string sql = string.Format("UPDATE {0} SET {1}EstadoSincronizacion='N',UsuarioModificacion=@UsuarioAuditoria,FechaModificacion=@FechaAuditoria WHERE {2}", tabla, campos, condicion);
            Ejecutar(sql, todos);
        }

        /// <summary>
        /// Borrado logico: EstadoRegistro='*'.
        /// </summary>
        public static void Eliminar(string tabla, string condicion, params bravonorParametro[] claves)
        {
            List<bravonorParametro> todos = new List<bravonorParametro>(claves)
            {
                new bravonorParametro("@UsuarioAuditoria", bravonorDbConnections.UsuarioConectado.CodigoUsuario ?? ""),
                new bravonorParametro("@FechaAuditoria", bravonorDbConnections.DefaultConnection.FechaHoraServidor)
            };
            Ejecutar(string.Format("UPDATE {0} SET EstadoRegistro='*',EstadoSincronizacion='N',UsuarioModificacion=@UsuarioAuditoria,FechaModificacion=@FechaAuditoria WHERE {1}", tabla, condicion), todos);
        }

        /// <summary>
        /// Navegacion a una entidad por su clave foranea: devuelve la guardada mientras su clave siga igual,
        /// si no la busca; nunca null (entidad vacia cuando la clave esta vacia o no existe).
        /// </summary>
        public static T Navegar<T, F>(T actual, string clave, Func<T, string> claveDe, BRAVONOR.Base.bravonorBaseCollectionFilter<T, F> coleccion, F filtro) where T : new()
        {
            if (actual != null && claveDe(actual) == (clave ?? string.Empty))
                return actual;
            if (!string.IsNullOrEmpty(clave) && coleccion.Buscar(filtro) > 0)
                return coleccion[0];
            return new T();
        }

        /// <summary>
        /// Tabla en memoria (columnas de texto) para combos y grillas.
        /// </summary>
        public static DataTable Tabla<T>(string nombre, IEnumerable<T> lista, string[] columnas, Func<T, object[]> fila)
        {
            DataTable tabla = new DataTable(nombre);
            foreach (string columna in columnas)
                tabla.Columns.Add(columna);
            foreach (T item in lista)
                tabla.Rows.Add(fila(item));
            return tabla;
        }

        /// <summary>
        /// Borrado fisico por clave (DELETE ... WHERE clave1=@clave1 AND ...): los hijos de clave compuesta se
        /// reemplazan completos al guardar el padre y cada hijo se guarda como borrar + insertar.
        /// </summary>
        public static void Borrar(string tabla, params bravonorParametro[] claves)
        {
            List<string> condicion = new List<string>();
            foreach (bravonorParametro clave in claves)
                condicion.Add(clave.Nombre.Substring(1) + "=" + clave.Nombre);
            Ejecutar("DELETE FROM " + tabla + " WHERE " + string.Join(" AND ", condicion), new List<bravonorParametro>(claves));
        }

        public static object Nulo(object valor) { return valor ?? DBNull.Value; }
        public static string Texto(object valor) { return valor == null || valor == DBNull.Value ? string.Empty : Convert.ToString(valor); }
        public static decimal Decimal(object valor) { return valor == null || valor == DBNull.Value ? 0 : Convert.ToDecimal(valor); }
        public static int Entero(object valor) { return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor); }
        public static DateTime Fecha(object valor) { return valor == null || valor == DBNull.Value ? new DateTime(1900, 1, 1) : Convert.ToDateTime(valor); }
        public static byte[] Bytes(object valor) { return valor == null || valor == DBNull.Value ? null : (byte[])valor; }
    }
}
