/*
 * Loads the amounts of one cash shift, one TurnoCajaMonto per row, ordered by IdTipoMoneda.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class TurnoCajaMontos : BRAVONOR.Base.bravonorBaseCollection<TurnoCajaMonto>
    {
        private readonly string idTurnoCaja;

        public TurnoCajaMontos() : this(null) { }

        public TurnoCajaMontos(string IdTurnoCaja)
        {
            nombreTabla = "TurnoCajaMonto";
            idTurnoCaja = IdTurnoCaja;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty shift id, as from the parameterless constructor, gives 0 and an
            // empty list with no query.
            if (string.IsNullOrEmpty(idTurnoCaja))
                return 0;
            DataTable tabla = new Consulta().Igual("IdTurnoCaja", idTurnoCaja).Ejecutar(nombreTabla, "IdTipoMoneda");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new TurnoCajaMonto(fila));
            return lista.Count;
        }
    }
}
