/*
 * Loads the TrasladoDetalle rows of one traslado in Item order, one entity per row.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    /// <summary>
    /// Lineas de una traslado (Traslado.Detalles); sin IdTraslado Buscar no trae nada.
    /// </summary>
    public class TrasladoDetalles : BRAVONOR.Base.bravonorBaseCollection<TrasladoDetalle>
    {
        private readonly string idTraslado;

        /// <summary>
        /// Passes string.Empty, so Buscar on an instance built this way returns 0 without a query.
        /// </summary>
        public TrasladoDetalles() : this(string.Empty) { }

        public TrasladoDetalles(string IdTraslado)
        {
            nombreTabla = "TrasladoDetalle";
            idTraslado = IdTraslado;
        }

        public override int Buscar()
        {
            lista.Clear();
            if (string.IsNullOrEmpty(idTraslado))
                return 0;
            // Filtered only by IdTraslado; the Item number gives the line order.
            foreach (DataRow fila in new Consulta().Igual("IdTraslado", idTraslado).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new TrasladoDetalle(fila));
            return lista.Count;
        }
    }
}
