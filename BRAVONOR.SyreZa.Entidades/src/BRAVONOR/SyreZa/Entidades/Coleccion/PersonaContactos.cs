/*
 * Loads the contacts of one persona, ordered by Item; the parameterless constructor gives a null
 * id.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class PersonaContactos : BRAVONOR.Base.bravonorBaseCollection<PersonaContacto>
    {
        private readonly string idPersona;

        public PersonaContactos() : this(null) { }

        public PersonaContactos(string IdPersona)
        {
            nombreTabla = "PersonaContacto";
            idPersona = IdPersona;
        }

        public override int Buscar()
        {
            lista.Clear();
            // A null or empty id short-circuits to 0 with an empty list, so no query runs.
            if (string.IsNullOrEmpty(idPersona))
                return 0;
            DataTable tabla = new Consulta().Igual("IdPersona", idPersona).Ejecutar(nombreTabla, "Item");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new PersonaContacto(fila));
            return lista.Count;
        }
    }
}
