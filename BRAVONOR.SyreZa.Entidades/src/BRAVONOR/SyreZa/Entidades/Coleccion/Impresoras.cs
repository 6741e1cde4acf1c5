/*
 * Searches printers by exact id, company, local, name and brand, ordered by name. The loaded list
 * can be projected into an IdImpresora/Nombre table for combo boxes, and that table shows whatever
 * the last Buscar left in the list.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Impresoras : BRAVONOR.Base.bravonorBaseCollectionFilter<Impresora, FiltroImpresora>
    {
        public Impresoras()
        {
            nombreTabla = "Impresora";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdImpresora, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            // Names and projected values are paired by position, one value per column.
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdImpresora", "Nombre" }, i => new object[] { i.IdImpresora, i.Nombre }); }
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroImpresora());
        }

        public override int Buscar(FiltroImpresora filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdImpresora", filtro.IdImpresora)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("Nombre", filtro.Nombre)
                .Igual("Marca", filtro.Marca)
                .Ejecutar(nombreTabla, "Nombre");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Impresora(fila));
            return lista.Count;
        }
    }
}
