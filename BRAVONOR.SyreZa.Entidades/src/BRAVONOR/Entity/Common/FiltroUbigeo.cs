/*
 * Carries the parent ubigeo id used to select child ubigeos.
 */
namespace BRAVONOR.Entity.Common
{
    public class FiltroUbigeo
    {
        public string IdUbigeoPadre { get; set; }
    }
}
