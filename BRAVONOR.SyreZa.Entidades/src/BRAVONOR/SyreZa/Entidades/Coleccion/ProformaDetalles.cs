/*
 * Loads the detail lines of one proforma, ordered by Item; the only constructor takes the proforma
 * id.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class ProformaDetalles : BRAVONOR.Base.bravonorBaseCollection<ProformaDetalle>
    {
        private readonly string idProforma;

        public ProformaDetalles(string IdProforma)
        {
            nombreTabla = "ProformaDetalle";
            idProforma = IdProforma;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty id returns 0 and leaves the list empty without querying.
            if (string.IsNullOrEmpty(idProforma))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdProforma", idProforma).Ejecutar(nombreTabla, "Item").Rows)
                lista.Add(new ProformaDetalle(fila));
            return lista.Count;
        }
    }
}
