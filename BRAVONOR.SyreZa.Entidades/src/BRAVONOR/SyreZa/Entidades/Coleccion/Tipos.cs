/*
 * Searches Tipo rows by id, Grupo, Nombre, Abreviatura or OtroCodigo and exposes the loaded list
 * as a DataTable.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Tipos : BRAVONOR.Base.bravonorBaseCollectionFilter<Tipo, FiltroTipo>
    {
        public Tipos()
        {
            nombreTabla = "Tipo";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdTipo, Nombre, Abreviatura, OtroCodigo, Grupo) para combos y grillas.
        /// </summary>
        public DataTable Tabla
        {
            // Reads only lista, so it reflects the last Buscar. Columns keep the order of the
            // names array, which must line up with the object array built for each Tipo.
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdTipo", "Nombre", "Abreviatura", "OtroCodigo", "Grupo" }, t => new object[] { t.IdTipo, t.Nombre, t.Abreviatura, t.OtroCodigo, t.Grupo }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroTipo());
        }

        public override int Buscar(FiltroTipo filtro)
        {
            lista.Clear();
            // There is no IdEmpresa condition here, unlike most searches in this namespace. All
            // five fields go through Igual, and rows come back sorted by IdTipo.
            DataTable tabla = new Consulta()
                .Igual("IdTipo", filtro.IdTipo)
                .Igual("Grupo", filtro.Grupo)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Igual("OtroCodigo", filtro.OtroCodigo)
                .Ejecutar(nombreTabla, "IdTipo");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Tipo(fila));
            return lista.Count;
        }
    }
}
