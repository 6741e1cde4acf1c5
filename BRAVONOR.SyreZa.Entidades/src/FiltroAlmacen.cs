/*
 * Plain holder of warehouse values. FechaInventario stays at DateTime.MinValue until set, and
 * every other property is a string that stays null.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroAlmacen
    {
        public string IdAlmacen { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string IdUsuarioAlmacen { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaInventario { get; set; }
        public string Anexo { get; set; }
        public string EstadoRegistro { get; set; }
        public string EstadoSincronizacion { get; set; }
    }
}
