/*
 * Lists the voucher series set up for a local, searched by exact local, voucher type and series,
 * and ordered by type then series. Tabla turns the loaded list into a table for combo boxes: it
 * puts the type name beside the type id and types the three correlatives as int. It reads only
 * what the last Buscar loaded.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class LocalComprobantes : BRAVONOR.Base.bravonorBaseCollectionFilter<LocalComprobante, FiltroLocalComprobante>
    {
        public LocalComprobantes()
        {
            nombreTabla = "LocalComprobante";
        }

        /// <summary>
        /// Lista en memoria como tabla para combos: TipoComprobante es el nombre del tipo; los correlativos son enteros.
        /// </summary>
        public DataTable Tabla
        {
            get
            {
                // A new table is built from the current list on every read.
                DataTable tabla = new DataTable(nombreTabla);
                tabla.Columns.Add("IdTipoComprobante");
                tabla.Columns.Add("TipoComprobante");
                tabla.Columns.Add("Serie");
                tabla.Columns.Add("CorrelativoInicial", typeof(int));
                tabla.Columns.Add("CorrelativoActual", typeof(int));
                tabla.Columns.Add("CorrelativoFinal", typeof(int));
                tabla.Columns.Add("IdImpresora");
                tabla.Columns.Add("IdTipoEstadoVigencia");
                // Values are passed in column order, so adding or moving a column needs the same
                // change here.
                foreach (LocalComprobante c in lista)
                    tabla.Rows.Add(c.IdTipoComprobante, c.TipoComprobante.Nombre, c.Serie, c.CorrelativoInicial, c.CorrelativoActual, c.CorrelativoFinal, c.IdImpresora, c.IdTipoEstadoVigencia);
                return tabla;
            }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroLocalComprobante());
        }

        public override int Buscar(FiltroLocalComprobante filtro)
        {
            // Earlier results are dropped before the query runs.
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdLocal", filtro.IdLocal)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Ejecutar(nombreTabla, "IdTipoComprobante,Serie");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new LocalComprobante(fila));
            return lista.Count;
        }
    }
}
