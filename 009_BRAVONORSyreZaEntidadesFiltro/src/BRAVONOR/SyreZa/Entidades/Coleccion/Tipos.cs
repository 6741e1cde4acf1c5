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
            get
            {
                DataTable tabla = new DataTable(nombreTabla);
                tabla.Columns.Add("IdTipo");
                tabla.Columns.Add("Nombre");
                tabla.Columns.Add("Abreviatura");
                tabla.Columns.Add("OtroCodigo");
                tabla.Columns.Add("Grupo");
                foreach (Tipo tipo in lista)
                    tabla.Rows.Add(tipo.IdTipo, tipo.Nombre, tipo.Abreviatura, tipo.OtroCodigo, tipo.Grupo);
                return tabla;
            }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroTipo());
        }

        public override int Buscar(FiltroTipo filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdTipo", filtro.IdTipo)
                .Igual("Grupo", filtro.Grupo)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Abreviatura", filtro.Abreviatura)
                .Igual("OtroCodigo", filtro.OtroCodigo)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Tipo(fila));
            return lista.Count;
        }
    }
}
