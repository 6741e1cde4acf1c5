/*
 * Loads the SalidaDetalle rows of one salida in Item order, one entity per row.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    /// <summary>
    /// Lineas de una salida (Salida.Detalles); sin IdSalida Buscar no trae nada.
    /// </summary>
    public class SalidaDetalles : BRAVONOR.Base.bravonorBaseCollection<SalidaDetalle>
    {
        private readonly string idSalida;

        /// <summary>
        /// Passes string.Empty, which the guard in Buscar turns into an empty result.
        /// </summary>
        public SalidaDetalles() : this(string.Empty) { }

        public SalidaDetalles(string IdSalida)
        {
            nombreTabla = "SalidaDetalle";
            idSalida = IdSalida;
        }

        public override int Buscar()
        {
            lista.Clear();
            if (string.IsNullOrEmpty(idSalida))
                return 0;
            // Ordered by Item, so lines come back in their numbering order.
            foreach (DataRow fila in new Consulta().Igual("IdSalida", idSalida).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new SalidaDetalle(fila));
            return lista.Count;
        }
    }
}
