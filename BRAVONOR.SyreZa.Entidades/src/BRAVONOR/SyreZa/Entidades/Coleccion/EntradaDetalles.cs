/*
 * Loads the lines of one stock entry ordered by Item, mapping each row to an EntradaDetalle.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    /// <summary>
    /// Lineas de una entrada (Entrada.Detalles); sin IdEntrada Buscar no trae nada.
    /// </summary>
    public class EntradaDetalles : BRAVONOR.Base.bravonorBaseCollection<EntradaDetalle>
    {
        private readonly string idEntrada;

        /// <summary>
        /// The parameterless form stores an empty id, leaving Buscar with nothing to load.
        /// </summary>
        public EntradaDetalles() : this(string.Empty) { }

        public EntradaDetalles(string IdEntrada)
        {
            nombreTabla = "EntradaDetalle";
            idEntrada = IdEntrada;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty id clears the list and returns 0 before any query runs.
            if (string.IsNullOrEmpty(idEntrada))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdEntrada", idEntrada).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new EntradaDetalle(fila));
            return lista.Count;
        }
    }
}
