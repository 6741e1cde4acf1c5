/*
 * Searches companies by exact id and document type and by partial document number and business
 * name, ordered by business name. The inherited list of Empresa is rebuilt on each call.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Empresas : BRAVONOR.Base.bravonorBaseCollectionFilter<Empresa, FiltroEmpresa>
    {
        public Empresas()
        {
            nombreTabla = "Empresa";
        }

        public override int Buscar()
        {
            // Delegates to the filtered overload with a freshly constructed filter.
            return Buscar(new FiltroEmpresa());
        }

        /// <summary>
        /// Documento y RazonSocial buscan por parte del texto; las claves, exactas.
        /// </summary>
        public override int Buscar(FiltroEmpresa filtro)
        {
            // Clearing first means each call replaces earlier results.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTipoDocumento", filtro.IdTipoDocumento)
                .Como("Documento", filtro.Documento)
                .Como("RazonSocial", filtro.RazonSocial)
                .Ejecutar(nombreTabla, "RazonSocial");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Empresa(fila));
            return lista.Count;
        }
    }
}
