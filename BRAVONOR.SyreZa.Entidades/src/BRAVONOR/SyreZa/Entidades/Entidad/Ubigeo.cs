using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using System.Collections.Generic;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Nombre de un ubigeo (departamento, provincia o distrito) para mostrarlo desde una direccion; el catalogo
    /// y sus busquedas son BRAVONOR.Entity.Common.Ubigeos.
    /// </summary>
    public class Ubigeo
    {
        public string IdUbigeo { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;

        internal static Ubigeo Obtener(string idUbigeo)
        {
            Ubigeo ubigeo = new Ubigeo { IdUbigeo = idUbigeo ?? string.Empty };
            if (!string.IsNullOrEmpty(idUbigeo))
            {
                DataTable tabla = bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT Nombre FROM Ubigeo WHERE IdUbigeo=@IdUbigeo",
                    new List<bravonorParametro> { new bravonorParametro("@IdUbigeo", idUbigeo) }, "Q");
                if (tabla.Rows.Count > 0)
                    ubigeo.Nombre = Consulta.Texto(tabla.Rows[0][0]);
            }
            return ubigeo;
        }
    }
}
