/*
 * Loads the VentaDetalle lines of one venta in Item order; the only constructor takes the venta
 * id.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class VentaDetalles : BRAVONOR.Base.bravonorBaseCollection<VentaDetalle>
    {
        private readonly string idVenta;

        public VentaDetalles(string IdVenta)
        {
            nombreTabla = "VentaDetalle";
            idVenta = IdVenta;
        }

        /// <summary>
        /// Detalles de la venta del constructor; sin venta (nueva) no consulta.
        /// </summary>
        public override int Buscar()
        {
            lista.Clear();
            if (string.IsNullOrEmpty(idVenta))
                return 0;
            // Filtered only by IdVenta, with one VentaDetalle per returned row.
            foreach (DataRow fila in new Consulta().Igual("IdVenta", idVenta).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new VentaDetalle(fila));
            return lista.Count;
        }
    }
}
