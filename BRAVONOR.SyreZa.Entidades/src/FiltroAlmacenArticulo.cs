/*
 * Five string properties naming a warehouse, company, article and two states, all null until set;
 * the class has no behavior.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroAlmacenArticulo
    {
        public string IdAlmacen { get; set; }
        public string IdEmpresa { get; set; }
        public string IdArticulo { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
