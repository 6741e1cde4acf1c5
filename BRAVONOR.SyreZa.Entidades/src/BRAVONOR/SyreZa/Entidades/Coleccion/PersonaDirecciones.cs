/*
 * Loads the addresses of one persona ordered by Item and can turn the loaded list into a
 * DataTable. The parameterless constructor gives a null id, for which Buscar returns 0 without
 * querying.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class PersonaDirecciones : BRAVONOR.Base.bravonorBaseCollection<PersonaDireccion>
    {
        private readonly string idPersona;

        public PersonaDirecciones() : this(null) { }

        public PersonaDirecciones(string IdPersona)
        {
            nombreTabla = "PersonaDireccion";
            idPersona = IdPersona;
        }

        /// <summary>
        /// Lista en memoria como tabla (Item entero, Direccion) para el combo de direcciones.
        /// </summary>
        public DataTable Tabla
        {
            get
            {
                // Unlike the Consulta.Tabla helper used elsewhere, this sets the Item column type
                // to int; Direccion, added without a type, defaults to string. Rows follow lista,
                // which after Buscar is in Item order.
                DataTable tabla = new DataTable(nombreTabla);
                tabla.Columns.Add("Item", typeof(int));
                tabla.Columns.Add("Direccion");
                foreach (PersonaDireccion direccion in lista)
                    tabla.Rows.Add(direccion.Item, direccion.Direccion);
                return tabla;
            }
        }

        public override int Buscar()
        {
            lista.Clear();
            if (string.IsNullOrEmpty(idPersona))
                return 0;
            DataTable tabla = new Consulta().Igual("IdPersona", idPersona).Ejecutar(nombreTabla, "Item");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new PersonaDireccion(fila));
            return lista.Count;
        }
    }
}
