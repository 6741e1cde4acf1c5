using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using System.Collections.Generic;
using System.Data;

namespace BRAVONOR.Entity.Common
{
    /// <summary>
    /// Catalogo de ubigeos (tabla Ubigeo) para los combos departamento / provincia / distrito.
    /// </summary>
    public class Ubigeos
    {
        private DataTable tabla = new DataTable("Ubigeo");

        /// <summary>
        /// Resultado de la ultima busqueda: IdUbigeo, Nombre; cada llamada da su propia tabla.
        /// </summary>
        public DataTable Tabla { get { return tabla.Copy(); } }

        /// <summary>
        /// Departamentos (ubigeos sin padre).
        /// </summary>
        public int Buscar()
        {
            return Cargar("IdUbigeoPadre IS NULL", new List<bravonorParametro>());
        }

        /// <summary>
        /// Hijos de IdUbigeoPadre (ninguno si esta vacio).
        /// </summary>
        public int Buscar(FiltroUbigeo filtro)
        {
            return Cargar("IdUbigeoPadre=@IdUbigeoPadre", new List<bravonorParametro> { new bravonorParametro("@IdUbigeoPadre", filtro.IdUbigeoPadre ?? "") });
        }

        private int Cargar(string condicion, List<bravonorParametro> parametros)
        {
            tabla = bravonorDbConnections.DefaultConnection.ObtenerDataTable(
                "SELECT IdUbigeo, Nombre FROM Ubigeo WHERE EstadoRegistro='A' AND " + condicion + " ORDER BY Nombre", parametros, "Q");
            tabla.TableName = "Ubigeo";
            return tabla.Rows.Count;
        }
    }
}
