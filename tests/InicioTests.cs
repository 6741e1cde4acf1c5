/*
 * Tests the start of the program: the exchange-rate stage of frmInicio, login into mdiPrincipal,
 * and saving in frmConfiguracion. Each test starts from a reset database. The helpers use
 * reflection to reach private controls and handlers, so the tests can drive a form without showing
 * it. CerrarMensaje wraps any call that may open a modal message, so the test captures the message
 * text instead of blocking.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Inicio del programa: presentacion (tipo de cambio), login → mdiPrincipal y frmConfiguracion.</summary>
    public class InicioTests
    {
        public InicioTests()
        {
            // Runs before every test, so each test sees the same data, including the PerfilMenu
            // row that the first test changes.
            BaseDatos.Reiniciar();
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            // Reads a private instance field by name. If the name is wrong, GetField returns null
            // and the call fails with NullReferenceException.
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        private static void Llamar(object formulario, string metodo, params object[] argumentos)
        {
            // Calls a private instance method by name. Event handlers are called here with a null
            // sender and EventArgs.Empty.
            formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulario, argumentos);
        }

        /// <summary>Ejecuta la accion cerrando el mensaje modal que abra; devuelve su texto (null si no hubo).</summary>
        private static string CerrarMensaje(Action accion)
        {
            // A WinForms Timer ticks only while a message loop runs. A modal dialog opened inside
            // accion runs such a loop, so Tick fires while accion is blocked in it. If no modal
            // opens, no tick fires and the result stays null.
            string texto = null;
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    Form mensaje = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (mensaje == null) return;
                    // The timer stops after the first dialog, so only the first modal message is
                    // captured and closed.
                    reloj.Stop();
                    // The message text is the text of the modal form's Label controls, joined with
                    // spaces.
                    texto = string.Join(" ", mensaje.Controls.OfType<Label>().Select(l => l.Text));
                    mensaje.Close();
                };
                reloj.Start();
                accion();
            }
            return texto;
        }

        private static ToolStripItem Configuracion(mdiPrincipal principal)
        {
            // Finds the configuration item by name under the Maestros menu. The tests read its
            // Available value to check what the profile allows.
            return ((ToolStripMenuItem)principal.MainMenuStrip.Items["mnuMaestros"]).DropDownItems["mnuConfiguracion"];
        }

        private static string Ingresar(frmLogin login, string usuario, string clave)
        {
            // A fresh empty table makes every login in this class start as if it were the first
            // login in the process.
            BRAVONOR.SyreZa.Reportes.DatosComunes.tablaComun = new System.Data.DataTable(); // frmLogin la llena una vez por proceso
            Campo<TextBox>(login, "txtNombreUsuario").Text = usuario;
            Campo<TextBox>(login, "txtClave").Text = clave;
            // A null result means the login showed no message. Otherwise the result is the text of
            // the message.
            return CerrarMensaje(() => Llamar(login, "btnIngresar_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void LoginConUsuarioValidoAbreMdiPrincipalSegunSuPerfil()
        {
            using (frmLogin login = new frmLogin())
            {
                Assert.Null(Ingresar(login, "ADMIN", "admin"));
                // A successful login leaves exactly one mdiPrincipal open, and Single checks that.
                // Disposing it in the using block closes it, so later tests find none.
                using (mdiPrincipal principal = Application.OpenForms.OfType<mdiPrincipal>().Single())
                {
                    Assert.Equal("ADMIN", Variables.usuarioConectado.Nombre);
                    Assert.Equal("0001", Variables.empresaConectada.IdEmpresa);
                    Assert.Equal("0001", Variables.localConectado.IdLocal);
                    Assert.Equal("INVITADO", Variables.estacionTrabajoConectada.Nombre);
                    Assert.False(Variables.esMultiLocal);
                    Assert.True(Configuracion(principal).Available);
                }

                // Una opcion que el perfil no tiene activa queda oculta.
                BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta("UPDATE PerfilMenu SET Activo='N' WHERE IdMenu='0017'");
                // A new form is built after the update because the test expects the menu state to
                // be read from PerfilMenu when the form is constructed.
                using (mdiPrincipal otro = new mdiPrincipal())
                {
                    Assert.False(Configuracion(otro).Available);
                }
            }
        }

        [Fact]
        public void LoginConClaveIncorrectaAvisaYNoIngresa()
        {
            using (frmLogin login = new frmLogin())
            {
                Assert.Equal("Usuario o Clave incorrectos.", Ingresar(login, "ADMIN", "otra"));
                // A failed login leaves the user field enabled, so the user can try again, and
                // opens no main window.
                Assert.True(Campo<TextBox>(login, "txtNombreUsuario").Enabled);
                Assert.Empty(Application.OpenForms.OfType<mdiPrincipal>());
            }
        }

        /// <summary>
        /// The regex takes the date, buy rate and sell rate from each entry of the rate file. It
        /// keeps only dates up to today and sorts them as text, which for yyyy-MM-dd dates is also
        /// date order, so Last gives the most recent rate in effect. If no entry qualifies, Last
        /// throws.
        /// </summary>
        [Fact]
        public void EtapaDosGuardaElTipoDeCambioDelDiaDesdeLaSBS()
        {
            // La tasa esperada: la de la ultima fecha no posterior a hoy en el archivo del sustituto SBS.
            Match tasa = Regex.Matches(File.ReadAllText(Path.Combine(BaseDatos.Raiz, "stubs", "servicios", "tipocambio.json")),
                    "\"(\\d{4}-\\d\\d-\\d\\d)\": \\{\"compra\": \"([\\d.]+)\", \"venta\": \"([\\d.]+)\"")
                .Cast<Match>().Where(m => DateTime.Parse(m.Groups[1].Value) <= DateTime.Today).OrderBy(m => m.Groups[1].Value).Last();
            // Sends the form's web requests through a local proxy, with local addresses bypassed.
            // DefaultWebProxy is process-wide and stays set after this test.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18082", true);

            using (frmInicio inicio = new frmInicio())
            {
                // Putting the private EtapaActual at 2 lets a single tick run stage two directly,
                // skipping the earlier stages.
                typeof(frmInicio).GetField("EtapaActual", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(inicio, 2);
                // Calling the tick handler directly runs the stage synchronously, with no timer
                // started.
                Llamar(inicio, "tmrTiempo_Tick", null, EventArgs.Empty);
            }

            TiposCambio tiposCambio = new TiposCambio();
            // Searches only today's rows for the currency type found by group "MONEDA" and name
            // "DOLARES".
            tiposCambio.Buscar(new FiltroTipocambio { FechaInicio = DateTime.Today, FechaFin = DateTime.Today, IdTipoMoneda = Funciones.ObtenerTipo("MONEDA", "DOLARES").IdTipo });
            Assert.Single(tiposCambio);
            // The file writes rates with '.' decimals, so they are parsed with the invariant
            // culture whatever the machine's culture is.
            Assert.Equal(decimal.Parse(tasa.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), tiposCambio[0].ValorCompra);
            Assert.Equal(decimal.Parse(tasa.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture), tiposCambio[0].ValorVenta);
        }

        [Fact]
        public void ConfiguracionGuardaSusTresFilas()
        {
            // frmConfiguracion saves under the connected company, so this must be set before the
            // form is built.
            Variables.empresaConectada = new Empresa { IdEmpresa = "0001" };
            using (frmConfiguracion configuracion = new frmConfiguracion())
            {
                Campo<CheckBox>(configuracion, "chkPrecioNocturno").Checked = true;
                // Only the time of day is kept. These values are expected back as "21:30" and
                // "05:15", zero-padded to HH:mm.
                Campo<DateTimePicker>(configuracion, "dtpHoraInicioPrecioNocturno").Value = new DateTime(2024, 1, 1, 21, 30, 0);
                Campo<DateTimePicker>(configuracion, "dtpHoraFinPrecioNocturno").Value = new DateTime(2024, 1, 1, 5, 15, 0);
                Assert.Contains("satisfactoriamente", CerrarMensaje(() => Llamar(configuracion, "Guardar")));
            }

            Configuraciones configuraciones = new Configuraciones();
            configuraciones.Buscar(new FiltroConfiguracion { IdEmpresa = "0001" });
            // The checked box is stored as "S".
            Assert.Equal("S", configuraciones.Single(c => c.Codigo == "PRECIO_NOCTURNO").Valor);
            Assert.Equal("21:30", configuraciones.Single(c => c.Codigo == "INICIO_PRECIO_NOCTURNO").Valor);
            Assert.Equal("05:15", configuraciones.Single(c => c.Codigo == "FIN_PRECIO_NOCTURNO").Valor);
        }
    }
}
