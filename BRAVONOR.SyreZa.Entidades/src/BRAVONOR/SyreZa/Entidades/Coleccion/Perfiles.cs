/*
 * Loads Perfil rows into the inherited lista through a Consulta built from a FiltroPerfil, ordered
 * by Nombre. Tabla turns whatever lista holds into a DataTable without querying.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Perfiles : BRAVONOR.Base.bravonorBaseCollectionFilter<Perfil, FiltroPerfil>
    {
        public Perfiles()
        {
            nombreTabla = "Perfil";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdPerfil, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdPerfil", "Nombre" }, p => new object[] { p.IdPerfil, p.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroPerfil());
        }

        public override int Buscar(FiltroPerfil filtro)
        {
            lista.Clear();
            // Nombre is matched with Igual here, unlike the Como match that Locales uses for its
            // Nombre.
            DataTable tabla = new Consulta()
                .Igual("IdPerfil", filtro.IdPerfil)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("Nombre", filtro.Nombre)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Perfil(fila));
            return lista.Count;
        }
    }
}
