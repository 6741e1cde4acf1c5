/*
 * Loads the detail rows of one stock update, ordered by IdArticulo, turning each DataRow into an
 * ActualizaStockDetalle in the inherited list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class ActualizaStockDetalles : BRAVONOR.Base.bravonorBaseCollection<ActualizaStockDetalle>
    {
        private readonly string idActualizacion;

        /// <summary>
        /// The parameterless form stores a null id, so Buscar on it returns 0.
        /// </summary>
        public ActualizaStockDetalles() : this(null) { }

        public ActualizaStockDetalles(string IdActualizacion)
        {
            nombreTabla = "ActualizaStockDetalle";
            idActualizacion = IdActualizacion;
        }

        public override int Buscar()
        {
            lista.Clear();
            // Without an id the list stays empty and no query runs.
            if (string.IsNullOrEmpty(idActualizacion))
                return 0;
            DataTable tabla = new Consulta().Igual("IdActualizacion", idActualizacion).Ejecutar(nombreTabla, "IdArticulo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new ActualizaStockDetalle(fila));
            return lista.Count;
        }
    }
}
