/*
 * Searches configuration entries by exact id, company, code and value, ordered by code. The
 * inherited list of Configuracion is rebuilt from the rows.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Configuraciones : BRAVONOR.Base.bravonorBaseCollectionFilter<Configuracion, FiltroConfiguracion>
    {
        public Configuraciones()
        {
            nombreTabla = "Configuracion";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroConfiguracion());
        }

        public override int Buscar(FiltroConfiguracion filtro)
        {
            // Earlier results are dropped before the query runs.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdConfiguracion", filtro.IdConfiguracion)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("Codigo", filtro.Codigo)
                .Igual("Valor", filtro.Valor)
                .Ejecutar(nombreTabla, "Codigo");
            // One Configuracion is built for each returned row.
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Configuracion(fila));
            return lista.Count;
        }
    }
}
