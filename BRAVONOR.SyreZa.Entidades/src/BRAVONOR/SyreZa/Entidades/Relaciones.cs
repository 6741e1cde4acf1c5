using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRAVONOR.SyreZa.Entidades
{
    /// <summary>
    /// Apoyo de ventas, compras, bancos y personas: numeracion de hijos de clave compuesta y correlativo de la serie.
    /// </summary>
    internal static class Relaciones
    {
        /// <summary>
        /// Siguiente numero (MAX+1, contando filas borradas) de la columna campo entre las filas con las claves dadas.
        /// </summary>
        public static int Siguiente(string tabla, string campo, params bravonorParametro[] claves)
        {
            string sql = string.Format("SELECT COALESCE(MAX({0}),0)+1 FROM {1} WHERE {2}", campo, tabla,
                string.Join(" AND ", claves.Select(c => c.Nombre.Substring(1) + "=" + c.Nombre)));
            return Convert.ToInt32(bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, claves.ToList(), "Q").Rows[0][0]);
        }

        /// <summary>
        /// Numera (a partir del mayor de la lista) los hijos que llegan con numero 0.
        /// </summary>
        public static void Numerar<T>(IEnumerable<T> hijos, Func<T, int> numero, Action<T, int> asignar)
        {
            int mayor = hijos.Select(numero).DefaultIfEmpty(0).Max();
            foreach (T hijo in hijos.Where(h => numero(h) == 0).ToList())
                asignar(hijo, ++mayor);
        }

        /// <summary>
        /// Deja el CorrelativoActual de la serie del local en el numero siguiente al usado por el documento.
        /// </summary>
        public static void AvanzarCorrelativo(string idLocal, string idTipoComprobante, string serie, string correlativo)
        {
            int numero;
            if (!int.TryParse(correlativo, out numero))
                return;
            Consulta.Ejecutar("UPDATE LocalComprobante SET CorrelativoActual=@Siguiente WHERE IdLocal=@IdLocal AND IdTipoComprobante=@IdTipoComprobante AND Serie=@Serie AND CorrelativoActual<@Siguiente",
                new List<bravonorParametro>
                {
                    new bravonorParametro("@Siguiente", numero + 1),
                    new bravonorParametro("@IdLocal", idLocal ?? ""),
                    new bravonorParametro("@IdTipoComprobante", idTipoComprobante ?? ""),
                    new bravonorParametro("@Serie", serie ?? "")
                });
        }
    }
}
