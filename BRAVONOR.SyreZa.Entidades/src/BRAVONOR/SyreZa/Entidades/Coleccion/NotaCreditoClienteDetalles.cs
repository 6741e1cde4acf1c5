/*
 * Loads the detail rows of one credit note, ordered by Item, keyed by the id passed to the only
 * constructor.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class NotaCreditoClienteDetalles : BRAVONOR.Base.bravonorBaseCollection<NotaCreditoClienteDetalle>
    {
        private readonly string idNotaCreditoCliente;

        public NotaCreditoClienteDetalles(string IdNotaCreditoCliente)
        {
            nombreTabla = "NotaCreditoClienteDetalle";
            idNotaCreditoCliente = IdNotaCreditoCliente;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty id returns 0 with the list already cleared, so no query runs for a
            // note that has no id yet.
            if (string.IsNullOrEmpty(idNotaCreditoCliente))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdNotaCreditoCliente", idNotaCreditoCliente).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new NotaCreditoClienteDetalle(fila));
            return lista.Count;
        }
    }
}
