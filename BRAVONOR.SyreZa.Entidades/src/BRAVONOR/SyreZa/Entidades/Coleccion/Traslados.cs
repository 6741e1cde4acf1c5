/*
 * Searches the Traslado table with a FiltroTraslado covering both the sending and the receiving
 * side, refilling lista and returning its count. Buscar() uses an unset filter.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Traslados : BRAVONOR.Base.bravonorBaseCollectionFilter<Traslado, FiltroTraslado>
    {
        public Traslados()
        {
            nombreTabla = "Traslado";
        }

        public override int Buscar()
        {
            return Buscar(new FiltroTraslado());
        }

        public override int Buscar(FiltroTraslado filtro)
        {
            // Cleared first so rows from an earlier search don't remain.
            lista.Clear();
            // Each side has its own local, almacen, usuario and date columns. FechaSalidaInicio
            // and FechaSalidaFin bound FechaSalida, while FechaEntradaInicio and FechaEntradaFin
            // bound FechaEntrada, as separate conditions. Rows are sorted by FechaSalida, then
            // IdTraslado.
            DataTable tabla = new Consulta()
                .Igual("IdTraslado", filtro.IdTraslado)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdLocalSalida", filtro.IdLocalSalida)
                .Igual("IdAlmacenSalida", filtro.IdAlmacenSalida)
                .Igual("IdLocalEntrada", filtro.IdLocalEntrada)
                .Igual("IdAlmacenEntrada", filtro.IdAlmacenEntrada)
                .Igual("IdTipoComprobante", filtro.IdTipoComprobante)
                .Igual("Serie", filtro.Serie)
                .Igual("Correlativo", filtro.Correlativo)
                .Igual("IdUsuarioSalida", filtro.IdUsuarioSalida)
                .Igual("IdUsuarioEntrada", filtro.IdUsuarioEntrada)
                .Desde("FechaSalida", filtro.FechaSalidaInicio)
                .Hasta("FechaSalida", filtro.FechaSalidaFin)
                .Desde("FechaEntrada", filtro.FechaEntradaInicio)
                .Hasta("FechaEntrada", filtro.FechaEntradaFin)
                .Ejecutar(nombreTabla, "FechaSalida, IdTraslado");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Traslado(fila));
            return lista.Count;
        }
    }
}
