/*
 * Loads the lines of one purchase ordered by Item, turning each row into a CompraDetalle.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class CompraDetalles : BRAVONOR.Base.bravonorBaseCollection<CompraDetalle>
    {
        private readonly string idCompra;

        public CompraDetalles(string IdCompra)
        {
            nombreTabla = "CompraDetalle";
            idCompra = IdCompra;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty purchase id clears the list and returns 0 without a query.
            if (string.IsNullOrEmpty(idCompra))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdCompra", idCompra).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new CompraDetalle(fila));
            return lista.Count;
        }
    }
}
