/*
 * Searches banks by exact id, company and abbreviation and by partial name, ordered by name. Each
 * call rebuilds the inherited list of Banco from the rows.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Bancos : BRAVONOR.Base.bravonorBaseCollectionFilter<Banco, FiltroBanco>
    {
        public Bancos()
        {
            nombreTabla = "Banco";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroBanco());
        }

        /// <summary>
        /// Nombre es texto de busqueda (LIKE); IdPersona no es columna del banco y no filtra.
        /// </summary>
        public override int Buscar(FiltroBanco filtro)
        {
            // The list is cleared before the query, so if the query fails the list is left empty.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdBanco", filtro.IdBanco)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Como("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Banco(fila));
            return lista.Count;
        }
    }
}
