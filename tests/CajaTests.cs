/*
 * Drives the cash forms of the program as a user would: shift opening and closing, expenses, the
 * expense and shift lists, and the closing report. Each test then checks the effect in the reset
 * database, in Variables.turnoCajaActiva and in the mail folder. Each test opens a shift with
 * Aperturar, and most then add a 20 sol expense with RegistrarGasto. Campo and Llamar reach the
 * forms' private controls and parameterless methods by reflection. Llamar answers the modal
 * message forms a method raises, so a run does not stop on a dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Caja;
using BRAVONOR.SyreZa.Winforms.Formularios.Reportes;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Caja: apertura y cierre de turno, gastos, lista de turnos y correo de cierre.</summary>
    public class CajaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly reloaded
        /// database and the seed session.
        /// </summary>
        public CajaTests()
        {
            BaseDatos.Reiniciar();
            Sesion();
        }

        /// <summary>La sesion del seed (empresa, local, usuario, estacion), como la deja frmLogin; sin turno.</summary>
        private static void Sesion()
        {
            Empresas empresas = new Empresas();
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            Variables.empresaConectada = empresas[0];
            Locales locales = new Locales();
            locales.Buscar(new FiltroLocal { IdLocal = "0001" });
            Variables.localConectado = locales[0];
            Usuarios usuarios = new Usuarios();
            usuarios.Buscar(new FiltroUsuario { IdUsuario = "0001" });
            Variables.usuarioConectado = usuarios[0];
            EstacionesTrabajo estaciones = new EstacionesTrabajo();
            estaciones.Buscar(new FiltroEstacionTrabajo { IdEstacionTrabajo = "0001" });
            Variables.estacionTrabajoConectada = estaciones[0];
            Variables.tipos.Buscar();
            // A blank TurnoCaja means no open shift. The tests read its IdTurnoCaja only after
            // Aperturar's Guardar has run.
            Variables.turnoCajaActiva = new Entidades.Entidad.TurnoCaja();
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so a renamed control fails here
        /// with a NullReferenceException. A field of another type fails the cast.
        /// </summary>
        private static T Campo<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        /// <summary>Ejecuta el metodo del formulario contestando Si a cada mensaje modal; devuelve sus textos.</summary>
        private static List<string> Llamar(object formulario, string metodo)
        {
            List<string> mensajes = new List<string>();
            // This Windows Forms timer ticks through the message loop. A modal form runs its own
            // loop, so Tick still fires while the invoked method waits inside the dialog.
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    // The list is copied before any dialog is answered, so OpenForms is not
                    // enumerated while forms close. Forms already given a result are skipped, so
                    // each message is recorded only once.
                    foreach (Form mensaje in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        mensajes.Add(string.Join(" ", mensaje.Controls.OfType<Label>().Select(l => l.Text)));
                        mensaje.DialogResult = DialogResult.Yes;
                    }
                };
                reloj.Start();
                // No arguments are passed, so the method must take none. An exception from it
                // arrives wrapped in TargetInvocationException.
                formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulario, null);
            }
            return mensajes;
        }

        private static List<string> Aperturar(decimal soles)
        {
            // The closing test builds the form with the same argument. What selects a closing
            // there is the CargarEntidad call, not this flag.
            using (frmAperturaCierreCaja apertura = new frmAperturaCierreCaja(true))
            {
                Campo<BRAVONORKryptonNumericUpDown>(apertura, "nudSoles").Value = soles;
                // The messages are returned so a test can check a rejected opening.
                return Llamar(apertura, "Guardar");
            }
        }

        private static void RegistrarGasto(decimal monto)
        {
            using (frmRegistroGasto registro = new frmRegistroGasto())
            {
                Campo<BRAVONORKryptonNumericUpDown>(registro, "nudMonto").Value = monto;
                Campo<BRAVONORKryptonTextBox>(registro, "txtDocumento").Text = "R-001";
                Llamar(registro, "Guardar");
            }
        }

        private static DataRow Turno(string id)
        {
            // Rows[0] throws if the view has no row for that id.
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT * FROM v1_lista_cajas WHERE IdTurnoCaja='" + id + "'").Rows[0];
        }

        [Fact]
        public void AperturaConCienSolesActivaElTurnoYNoPermiteOtro()
        {
            Aperturar(100m);
            string id = Variables.turnoCajaActiva.IdTurnoCaja;
            Assert.NotEmpty(id);
            Assert.Equal("APERTURADO", Turno(id)["Estado"]);
            Assert.Equal(100m, Convert.ToDecimal(Turno(id)["TotalSoles"]));

            // Otra apertura en el mismo local se rechaza.
            Assert.Contains("Ya existe caja aperturada en el local.", Aperturar(50m));
            Assert.Equal(id, Variables.turnoCajaActiva.IdTurnoCaja);
        }

        [Fact]
        public void GastoDeVeinteEntraEnElArqueoDelTurno()
        {
            Aperturar(100m);
            RegistrarGasto(20m);

            DataRow arqueo = Funciones.InformacionCierreCaja(Variables.turnoCajaActiva.IdTurnoCaja, Funciones.ObtenerTipo("MONEDA", "SOLES").IdTipo).Rows[0];
            Assert.Equal(20m, Convert.ToDecimal(arqueo["Gastos"]));
            // The calculated close is the opening minus expenses: 100 - 20 = 80.
            Assert.Equal(80m, Convert.ToDecimal(arqueo["MontoCierreCalculado"]));
        }

        [Fact]
        public void ListaDeGastosMuestraYAnulaElGastoNoElTurno()
        {
            Aperturar(100m);
            RegistrarGasto(20m);
            using (frmListaGastos lista = new frmListaGastos())
            {
                // The form is shown first so its controls exist before Buscar fills the grid.
                lista.Show();
                Llamar(lista, "Buscar");
                BRAVONORKryptonDataGridView grilla = Campo<BRAVONORKryptonDataGridView>(lista, "dtgGastos");
                Assert.Single(grilla.Rows.Cast<DataGridViewRow>());
                // Formatting with "0" makes a stored 20.00 compare as "20".
                Assert.Equal("20", Convert.ToDecimal(grilla.ValorColumna("MontoSoles")).ToString("0"));

                Llamar(lista, "Eliminar");
                Assert.Empty(grilla.Rows.Cast<DataGridViewRow>());
            }
            // After the reset and one opening, the first TurnoCaja row is that shift. It stays
            // active ("A") even though its expense was removed.
            Assert.Equal("A", bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT EstadoRegistro FROM TurnoCaja").Rows[0][0]);
        }

        [Fact]
        public void AnularTurnoConMovimientosSeRechaza()
        {
            Aperturar(100m);
            RegistrarGasto(20m);
            using (frmListaTurnosCajas lista = new frmListaTurnosCajas())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                // The 20 sol expense counts as a movement, so deleting the shift is refused and
                // the shift stays open.
                Assert.Contains("Turno tiene movimientos registrados, no se puede anular.", Llamar(lista, "Eliminar"));
            }
            Assert.Equal("APERTURADO", Turno(Variables.turnoCajaActiva.IdTurnoCaja)["Estado"]);
        }

        [Fact]
        public void CierreEnviaElReporteEnPdfYMarcaCorreoEnviado()
        {
            Aperturar(100m);
            RegistrarGasto(20m);
            string id = Variables.turnoCajaActiva.IdTurnoCaja;
            string correos = Path.Combine(BaseDatos.Raiz, "stubs", "servicios", "run", "correos");
            Directory.CreateDirectory(correos);
            // The mail files already present are kept, so that Except later isolates the one
            // written by this closing. Single fails if there are none or more than one.
            string[] antes = Directory.GetFiles(correos, "*.eml");

            using (frmAperturaCierreCaja cierre = new frmAperturaCierreCaja(true))
            {
                cierre.CargarEntidad(id);
                // Propone el monto calculado: 100 de apertura menos 20 de gasto.
                Assert.Equal(80m, Campo<BRAVONORKryptonNumericUpDown>(cierre, "nudSoles").Value);
                Llamar(cierre, "Guardar");
            }

            DataRow turno = Turno(id);
            Assert.Equal("CERRADO", turno["Estado"]);
            Assert.Equal(80m, Convert.ToDecimal(turno["TotalSoles"]));
            Assert.Equal("S", turno["CorreoEnviado"]);
            // Guardar also updates the in-memory active shift to the closed state, not only the
            // database row.
            Assert.Equal(Funciones.ObtenerTipo("ESTADO_TURNO", "CERRADO").IdTipo, Variables.turnoCajaActiva.IdTipoEstado);
            string correo = File.ReadAllText(Directory.GetFiles(correos, "*.eml").Except(antes).Single());
            Assert.Contains("gerencia@demo.pe", correo);
            Assert.Contains("Cierre_de_Turno_" + id + ".pdf", correo);

            // El mismo reporte en su visor (doble clic en "Reporte" de la lista de turnos).
            using (frmRptCierreTurno reporte = new frmRptCierreTurno(id))
            {
                reporte.Show();
                // Pending window messages are processed before the viewer's data sources are read.
                Application.DoEvents();
                // Assert.Equal on sequences compares in order, so the data source names must come
                // in exactly this order.
                Assert.Equal(new[] { "Comun", "TurnoCaja", "Arqueo", "Articulos", "Cobros", "Gastos", "Comprobantes" }, reporte.rpvVisor.LocalReport.DataSources.Select(d => d.Name));
            }
        }
    }
}
