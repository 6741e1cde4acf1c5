using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Familias : BRAVONOR.Base.bravonorBaseCollectionFilter<Familia, FiltroFamilia>
    {
        public Familias()
        {
            nombreTabla = "Familia";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdFamilia, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdFamilia", "Nombre" }, f => new object[] { f.IdFamilia, f.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroFamilia());
        }

        /// <summary>
        /// Nombre es igualdad exacta: la carga masiva lo usa para saber si la familia ya existe.
        /// </summary>
        public override int Buscar(FiltroFamilia filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdFamilia", filtro.IdFamilia)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdClase", filtro.IdClase)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Como("Descripcion", filtro.Descripcion)
                .Igual("Color", filtro.Color)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Familia(fila));
            return lista.Count;
        }
    }
}
