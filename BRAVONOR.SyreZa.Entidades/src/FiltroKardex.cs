/*
 * Holds values for kardex entries with no behavior.
 */
using System;

namespace BRAVONOR.SyreZa.Entidades.Filtro
{
    public class FiltroKardex
    {
        /// <summary>
        /// IdKardex is a long, unlike the string ids of the other classes, so it reads as 0 when
        /// unset.
        /// </summary>
        public long IdKardex { get; set; }
        public string IdEmpresa { get; set; }
        public string IdLocal { get; set; }
        public string IdAlmacen { get; set; }
        public string Periodo { get; set; }
        public string IdTipoOperacion { get; set; }
        public string IdTipoOperacionSunat { get; set; }
        public string NombreTabla { get; set; }
        public string NumeroDocumento { get; set; }
        public string IdArticulo { get; set; }
        /// <summary>
        /// The date pair defaults to DateTime.MinValue; Periodo is a separate string property.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }


    }
}
