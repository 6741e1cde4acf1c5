/*
 * Plain holder of workstation values, with DireccionIP kept as free text; every property is a
 * string and null until set.
 */
namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroEstacionTrabajo
    {
        public string IdEstacionTrabajo { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string Nombre { get; set; }
        public string DireccionIP { get; set; }
        public string Marca { get; set; }
        public string SistemaOperativo { get; set; }
        public string EstadoRegistro { get; set; }
    }
}
