using System.Drawing;

namespace BRAVONOR.Control.Winforms
{
    /// <summary>
    /// Ajustes de los controles y formularios base. Nada del programa los asigna, así que rigen estos valores.
    /// </summary>
    public static class Configuracion
    {
        /// <summary>Título de los mensajes; vacío usa el nombre del producto.</summary>
        public static string NombreEmpresa { get; set; } = "";
        /// <summary>Clave del registro (HKCU\Software\{NombreAplicacion}) donde se guarda el diseño de las grillas.</summary>
        public static string NombreAplicacion { get; set; } = "SyreZa";
        public static bool MostrarSeleccionColumnasEnGrilla { get; set; } = true;
        /// <summary>Logo de los formularios clásicos; vacío usa el logo incluido.</summary>
        public static string RutaLogo { get; set; } = "";
        public static Color ColorFondoFormulario { get; set; } = SystemColors.Control;
        public static Color Color1FondoTituloFormulario { get; set; } = Color.Navy;
        public static Color Color2FondoTituloFormulario { get; set; } = Color.RoyalBlue;
        public static Color ColorTextoTituloFormulario { get; set; } = Color.White;
    }
}
