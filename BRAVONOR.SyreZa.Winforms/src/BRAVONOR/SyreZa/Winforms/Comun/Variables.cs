using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.Comun;
using BRAVONOR.Control.Winforms.Controles;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using System;


namespace BRAVONOR.SyreZa.Winforms.Comun
{
    /// <summary>
    /// Session-wide state shared through static fields; every form reads and writes the same
    /// values.
    /// </summary>
    public class Variables
    {
        /// <summary>
        /// tema de la aplicacion
        /// </summary>
        public static KryptonManager gestorTemas = new KryptonManager();
        /// <summary>
        /// Contiene la empresa a la que esta pertenece el usuario conectado
        /// </summary>
        public static Empresa empresaConectada = new Empresa();
        /// <summary>
        /// Set to the branch chosen at login; starts as an empty Local so reads before login do not
        /// hit null.
        /// </summary>
        public static Local localConectado = new Local();
        public static Locales localesUsuario = new Locales();

        /// <summary>
        /// Workstation the session is running on.
        /// </summary>
        public static EstacionTrabajo estacionTrabajoConectada = new EstacionTrabajo();
        public static Almacenes almacenesUsuario = new Almacenes();
        public static Usuario usuarioConectado = new Usuario();

        /// <summary>
        /// Indica el turno en que el usuario ha abierto la caja
        /// </summary>
        public static TurnoCaja turnoCajaActiva = new TurnoCaja();

        /// <summary>
        /// Catalogue entries; the Tipo fields below are meant to be taken from it and stay null
        /// until assigned.
        /// </summary>
        public static Tipos tipos =new  Tipos();
        public static Tipo TipoPrecioPublico;
        public static Tipo TipoPrecioDistribuidor;
        public static Tipo TipoPrecioFilial;
        public static Tipo TipoMonedaSoles;
        public static Tipo TipoMonedaDolares;

        /// <summary>
        /// Tax rate as a fraction, so 100.00 net gives 18.00 tax; it is the default until the
        /// PORCENTAJE_IGV setting is applied.
        /// </summary>
        public static decimal IGV = 0.18M;
        /// <summary>
        /// indica si el sistema debe reiniciarse
        /// </summary>
        public static bool reinicioSistema = false;
        public static bool seValidaStock=true;//indica si en el sistema se debe validar el stock
        public static bool esMultiLocal =true;
        public static bool esMultiAlmacen = true;
        public static bool esMultiPrecios = true;
        /// <summary>
        /// Night pricing applies only when this is true, between inicioPrecioNocturno and
        /// finPrecioNocturno.
        /// </summary>
        public static bool existePrecioNocturno = false;
        /// <summary>
        /// Ruta de acceso a la ultima carpeta donde se grabo un archivo
        /// </summary>
        public static string ultimaRuta;
        /// <summary>
        /// Indique si el codigo de los productos es autogenerado
        /// </summary>
        public static bool esCodigoAutogenerado=false;

        /// <summary>
        /// Last exchange rate loaded; the SBS readers can return null, so assign their result here
        /// only after checking.
        /// </summary>
        public static TipoCambio tipoCambioActual = new TipoCambio();
        public static decimal comisionTarjeta;
        /// <summary>
        /// Both bounds start at midnight, giving an empty window until they are configured.
        /// </summary>
        public static TimeSpan inicioPrecioNocturno = new TimeSpan();
        public static TimeSpan finPrecioNocturno = new TimeSpan();

        public static string rutaTemporal;//en esta ruta serean guardados los archivos que se generen en tiempo de ejecución
        //determina quien es el emisor del documento electronico
        public enum TipoPersona { Cliente, Proveedor, PersonalInterno }

        /// <summary>
        /// Settings whose keys are the CONF_ and other configuration constants in Constantes.
        /// </summary>
        public static Configuraciones configuraciones = new Configuraciones();

       
    }
}
