/*
 * Plain data types that describe a saved grid layout: a named grid holds a list of column
 * settings, each with a name, width, visibility flag and position.
 */
using System.Collections.Generic;

namespace BRAVONOR.Control.Winforms.Comun
{
    public class DisenoGrilla
    {
        public string Nombre { get; set; }
        public List<DisenoColumna> DisenoColumnas { get; set; }

        public DisenoGrilla()
        {

        }

        /// <summary>
        /// The parameterless constructor leaves DisenoColumnas null, so only this overload gives
        /// callers an empty list ready to add to.
        /// </summary>
        public DisenoGrilla(string nombre)
        {
            Nombre = nombre;
            DisenoColumnas = new List<DisenoColumna>();
        }
    }

    public class DisenoColumna
    {
        public string Nombre { get; set; }
        public int Ancho { get; set; }
        public bool Visible { get; set; }
        public int Posicion { get; set; }

        public DisenoColumna()
        {

        }

        public DisenoColumna(string nombre, int ancho, bool visible, int posicion)
        {
            Nombre = nombre;
            Ancho = ancho;
            Visible = visible;
            Posicion = posicion;
        }
    }
}
