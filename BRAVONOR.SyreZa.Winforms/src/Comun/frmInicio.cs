/*
 * Runs a timed startup sequence on a borderless splash window before showing the login form. The
 * constructor fills the labels and makes sure the folder named by the RutaTemporal setting exists.
 * Load then starts a 600 ms timer and sizes the progress bar. Each tick advances the bar and runs
 * one stage chosen by EtapaActual: the regional culture check, today's dollar exchange rate, price
 * types, then currency types, with results stored in shared Variables fields. Once the bar is full
 * the timer stops, the splash is hidden and frmLogin is shown.
 */
using BRAVONOR.Control.Winforms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.DataBase;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    public partial class frmInicio : Form
    {
        #region Atributos

        /// <summary>
        /// Stage counter read by tmrTiempo_Tick. It starts at 1 so the first tick runs the culture
        /// check, and it is incremented on every tick, including the final one.
        /// </summary>
        private int EtapaActual=1;
        private int numeroEtapas;
        /// <summary>
        /// Bar maximum and per-tick step, both set in frmInicio_Load.
        /// </summary>
        private int valorMaximoBarra;
        private int valorAvanceBarra;

        #endregion

        #region Constructor

        public frmInicio()
        {
            InitializeComponent();

            lblSistema.Text = Application.ProductName;
            lblVersion.Text = Application.ProductVersion;
            lblMensaje.Text = "Cargando aplicación";

			
			// The RutaTemporal setting must be present: if it is missing the path is null,
			// Directory.Exists returns false and CreateDirectory throws ArgumentNullException, so
			// the form is never built.
			Variables.rutaTemporal = System.Configuration.ConfigurationManager.AppSettings["RutaTemporal"];
            if (!Directory.Exists(Variables.rutaTemporal))
            {
                Directory.CreateDirectory(Variables.rutaTemporal);
            }
			
        }
        #endregion

        #region Métodos

        private bool ConfiguracionRegionalValida()
        {
            // The culture name is compared exactly, so a culture such as "es-ES" or "en-US" fails
            // the check.
            if (CultureInfo.CurrentCulture.ToString() != "es-PE")
            {
                BRAVONORKryptonMessageBox.Mensaje("El Sistema Operativo debe tener idioma Español(Perú), el sistema no podra iniciar.", "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes sure a dollar rate for the server's current date is stored and sets
        /// Variables.tipoCambioActual. Nothing is set when no MONEDA/DOLARES type exists.
        /// </summary>
        private void TipoCambioActualRegistrado()
        {
            tmrTiempo.Stop();
            var tipos = new Tipos();
            tipos.Buscar(new FiltroTipo { Grupo = "MONEDA", Nombre = "DOLARES" });
            if (tipos.Count>0)
            {
                var tiposCambio = new TiposCambio();
                // Both bounds are the server time, so only a rate registered for the present is
                // looked for. When none is found, one is obtained and saved below.
                tiposCambio.Buscar(new FiltroTipocambio { FechaInicio = bravonorDbConnections.DefaultConnection.FechaHoraServidor, FechaFin = bravonorDbConnections.DefaultConnection.FechaHoraServidor, IdTipoMoneda = tipos[0].IdTipo });
                if (tiposCambio.Count == 0)
                {
                    TipoCambio tipoCambio = new Utilidades().ObtenerTipoCambioActualSBS();
                    if (tipoCambio != null)
                    {
                        // For example, if the fetched rate is dated two days before the server
                        // date, the loop sets Fecha to the day before and calls Guardar, then sets
                        // it to the server date and calls Guardar again, so both days get the
                        // fetched values.
                        if (tipoCambio.Fecha < bravonorDbConnections.DefaultConnection.FechaHoraServidor.Date)
                        {
                            // Moves the fetched rate forward one day per Guardar call until its
                            // date is no longer before the server date.
                            while (tipoCambio.Fecha < bravonorDbConnections.DefaultConnection.FechaHoraServidor.Date)
                            {
                                tipoCambio.IdTipoMoneda = tipos[0].IdTipo;
                                tipoCambio.Fecha = tipoCambio.Fecha.AddDays(1);
                                tipoCambio.Guardar();
                            }
                        }
                        else
                        {
                            tipoCambio.IdTipoMoneda = tipos[0].IdTipo;
                            tipoCambio.Guardar();
                        }
                    }
                    else
                    {
                        // When Utilidades returns no rate, this falls back to the newest rate
                        // stored in the last three days, re-dates it to the current server time
                        // and saves it as today's.
                        tiposCambio.Buscar(new FiltroTipocambio { FechaInicio = bravonorDbConnections.DefaultConnection.FechaHoraServidor.AddDays(-3), FechaFin = bravonorDbConnections.DefaultConnection.FechaHoraServidor, IdTipoMoneda = tipos[0].IdTipo });
                        tipoCambio = tiposCambio.OrderByDescending(t => t.Fecha).First();
                        tipoCambio.Fecha = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
                        tipoCambio.Guardar();
                    }

                    Variables.tipoCambioActual = tipoCambio;
                }
                else
                {
                    Variables.tipoCambioActual = tiposCambio[0];
                }
            }

            tmrTiempo.Start();
        }

        private void CargarTiposPrecio()
        {
            tmrTiempo.Stop();
            var tipos = new Tipos();
            // Only the names PUBLICO, DISTRIBUIDOR and FILIAL are kept. Other names are ignored,
            // and if a name repeats, the last one read wins.
            tipos.Buscar(new FiltroTipo { Grupo = "TIPO_PRECIO" });

            foreach (var tipo in tipos)
            {
                switch (tipo.Nombre)
                {
                    case "PUBLICO":
                        Variables.TipoPrecioPublico = tipo;
                        break;
                    case "DISTRIBUIDOR":
                        Variables.TipoPrecioDistribuidor = tipo;
                        break;
                    case "FILIAL":
                        Variables.TipoPrecioFilial = tipo;
                        break;
                }
            }
            tmrTiempo.Start();
        }

        private void CargarTiposMoneda()
        {
            tmrTiempo.Stop();
            var tipos = new Tipos();
            // Uses the same matching as CargarTiposPrecio, here for SOLES and DOLARES.
            tipos.Buscar(new FiltroTipo { Grupo = "MONEDA" });

            foreach (var tipo in tipos)
            {
                switch (tipo.Nombre)
                {
                    case "SOLES":
                        Variables.TipoMonedaSoles = tipo;
                        break;
                    case "DOLARES":
                        Variables.TipoMonedaDolares = tipo;
                        break;
                }
            }
            tmrTiempo.Start();
        }

        #endregion

        #region Eventos

        private void tmrTiempo_Tick(object sender, EventArgs e)
        {
            // With a maximum of 500 and a step of 100, ticks 1 to 5 each add 100 and run stages 1
            // to 5, where stage 5 only resets the message. The sixth tick finds the bar full and
            // opens the login.
            if (pgbCarga.Value < pgbCarga.Maximum)
            {
                pgbCarga.Value = pgbCarga.Value + valorAvanceBarra;

                switch (EtapaActual)
                {
                    case 1:
                        lblMensaje.Text = "Verificando Configuración Regional";
                        // Application.Exit is followed by break, so the rest of this tick,
                        // including the EtapaActual increment, still runs.
                        if (!ConfiguracionRegionalValida())
                            Application.Exit();
                        break;
                    case 2:
                        lblMensaje.Text = "Verificando Tipo de cambio";
                        TipoCambioActualRegistrado();
                        break;
                    case 3:
                        lblMensaje.Text = "Cargando Tipos de Precio";
                        CargarTiposPrecio();
                        break;
                    case 4:
                        lblMensaje.Text = "Cargando Tipos de Moneda";
                        CargarTiposMoneda();
                        break;
                    default:
                        lblMensaje.Text = "Cargando aplicación";
                        break;
                }
            }
            else
            {
                tmrTiempo.Enabled = false;
                // The form is hidden rather than closed because closing it fires
                // frmInicio_FormClosed, which exits the application.
                this.Hide();
                frmLogin frmLog = new frmLogin();
                frmLog.Show();
            }
            EtapaActual++;
        }
       #endregion     

        private void frmInicio_Load(object sender, EventArgs e)
        {
            // Enabling the timer before the bar maximum is set does no harm, because the first
            // tick is only handled after Load returns.
            tmrTiempo.Enabled = true;

            numeroEtapas = 5;
            valorAvanceBarra = 100;
            valorMaximoBarra = numeroEtapas * valorAvanceBarra;

            pgbCarga.Maximum = valorMaximoBarra;
        }


        private void frmInicio_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close of this form ends the whole application, including a login form opened
            // from it.
            Application.Exit();
        }
    }
}
