/*
 * Loads the NotaCreditoClienteDocumento rows tied to one credit note, ordered by IdVenta; the
 * parameterless constructor passes an empty id.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class NotaCreditoClienteDocumentos : BRAVONOR.Base.bravonorBaseCollection<NotaCreditoClienteDocumento>
    {
        private readonly string idNotaCreditoCliente;

        public NotaCreditoClienteDocumentos() : this(string.Empty) { }

        public NotaCreditoClienteDocumentos(string IdNotaCreditoCliente)
        {
            nombreTabla = "NotaCreditoClienteDocumento";
            idNotaCreditoCliente = IdNotaCreditoCliente;
        }

        public override int Buscar()
        {
            lista.Clear();
            // With an empty id, as from the parameterless constructor, Buscar returns 0 and leaves
            // the list empty without querying.
            if (string.IsNullOrEmpty(idNotaCreditoCliente))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdNotaCreditoCliente", idNotaCreditoCliente).Ejecutar(nombreTabla, "IdVenta").Rows)
                lista.Add(new NotaCreditoClienteDocumento(fila));
            return lista.Count;
        }
    }
}
