using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Clases : BRAVONOR.Base.bravonorBaseCollectionFilter<Clase, FiltroClase>
    {
        public Clases()
        {
            nombreTabla = "Clase";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdClase, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdClase", "Nombre" }, c => new object[] { c.IdClase, c.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroClase());
        }

        /// <summary>
        /// Nombre es igualdad exacta: la carga masiva lo usa para saber si la clase ya existe.
        /// </summary>
        public override int Buscar(FiltroClase filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdClase", filtro.IdClase)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Como("Descripcion", filtro.Descripcion)
                .Igual("Color", filtro.Color)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Clase(fila));
            return lista.Count;
        }
    }
}
