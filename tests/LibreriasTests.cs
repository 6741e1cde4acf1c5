/*
 * Integration tests that run library routines against a freshly reset database, local stub
 * services and command-line tools. They cover a backup that is zipped and then restored with the
 * mariadb client, and the connection-manager forms driven by timer-queued clicks until a new
 * encrypted connection lands in the exe config. They also cover the RUC lookup, an SMTP send whose
 * message the stub writes as an .eml file, the SBS exchange rate fetched through a local proxy,
 * and a barcode-sticker PDF inspected with pdfimages and pdftotext. Temporary paths get a fresh
 * GUID so runs never collide, and the shared Salida helper fails the test when an external tool
 * exits non-zero.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRAVONOR.BackupBD.Core;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Utiles;
using BRAVONOR.Utility;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Trabajos de las librerias: copia de seguridad, conexiones, RUC, correo, tipo de cambio y stickers.</summary>
    public class LibreriasTests
    {
        public LibreriasTests()
        {
            // xUnit creates a new instance for every fact, so this reset runs before each test and
            // no test sees rows left by another.
            BaseDatos.Reiniciar();
        }

        /// <summary>
        /// Picks the configured connection whose name equals BaseDatos.NombreConexion; First throws
        /// if there is none. The value is stored encrypted, which is why the restore step decrypts
        /// it before reading host, port and credentials.
        /// </summary>
        private static string CadenaCifrada => bravonorDbConnections.Configuraciones.First(c => c.Name == BaseDatos.NombreConexion).ConnectionString;

        /// <summary>
        /// GUID "N" format gives 32 hex digits with no dashes, so only the extension can contain
        /// "bak"; with an empty extension the result serves as a new folder path.
        /// </summary>
        private static string Temporal(string extension) => Path.Combine(Path.GetTempPath(), "syreza-" + Guid.NewGuid().ToString("N") + extension);

        private static void NuevoArticulo(string codigo, string nombre)
        {
            new Articulo { IdEmpresa = "0001", CodigoInterno = codigo, NombreCorto = nombre, NombreLargo = nombre }.Guardar();
        }

        /// <summary>
        /// Redirects stdout without the shell so the tool's printed output comes back as a string.
        /// </summary>
        private static string Salida(string programa, string argumentos)
        {
            using (Process proceso = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit; waiting first could block
                // forever once the tool fills the pipe buffer.
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                // A non-zero exit code fails the calling test, so a missing tool or bad arguments
                // surface here rather than as an empty string.
                Assert.Equal(0, proceso.ExitCode);
                return salida;
            }
        }

        [Fact]
        public void BackupEscribeUnZipCuyoVolcadoRestauraLosArticulos()
        {
            NuevoArticulo("7750001", "ARROZ COSTEÑO 1KG");
            string bak = Temporal(".bak");
            // GenerarBackup is handed the encrypted connection string as it sits in the config.
            Backup.GenerarBackup(CadenaCifrada, bak);
            // The zip path is the backup path with "bak" replaced, e.g. syreza-1f2e.bak becomes
            // syreza-1f2e.zip.
            string zip = bak.Replace("bak", "zip");
            // After compression only the zip remains; the plain dump file must be gone.
            Assert.False(File.Exists(bak));

            string carpeta = Temporal("");
            Compresion.Descomprimir(zip, carpeta);
            // Emptying Articulo means the row checked below can only come from the restored dump.
            bravonorDbConnections.DefaultConnection.EjecutarConsulta("DELETE FROM Articulo");

            // DbConnectionStringBuilder parses the decrypted string so each key can be read by
            // name, case-insensitively.
            var datos = new DbConnectionStringBuilder { ConnectionString = Criptografia.Desencriptar(CadenaCifrada) };
            // The dump is extracted under the backup's file name and piped into the mariadb client
            // through bash; --no-defaults keeps local option files from changing host or
            // credentials.
            Salida("bash", string.Format("-c \"mariadb --no-defaults -h{0} -P{1} -u{2} -p{3} {4} < '{5}'\"",
                datos["data source"], datos["port"], datos["user id"], datos["password"], datos["database"], Path.Combine(carpeta, Path.GetFileName(bak))));
            Assert.Equal("ARROZ COSTEÑO 1KG", bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT NombreCorto FROM Articulo WHERE CodigoInterno='7750001'").Rows[0][0]);

            // Sin "bak" en la ruta el zip no puede ocupar la ruta de la copia: se le agrega ".zip".
            string mayusculas = Temporal(".BAK");
            Backup.GenerarBackup(CadenaCifrada, mayusculas);
            // Replace is case-sensitive, so ".BAK" keeps its name and the zip becomes
            // syreza-….BAK.zip.
            Assert.True(File.Exists(mayusculas + ".zip"));
        }

        [Fact]
        public void ConexionAgregadaEnViewConexionQuedaCifradaEnElConfig()
        {
            // The config path and its full text are saved so the finally block can put the file
            // back even if an assertion fails.
            string archivo = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, original = File.ReadAllText(archivo);
            string proveedor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BRAVONOR.DataBase.MariaDB.dll");
            // Holds every form already handled; HashSet.Add returns false on a repeat, so each
            // setup branch runs once per form instance.
            var atendidos = new HashSet<Form>();
            // Set when Aceptar has been queued on ViewConexion, so the click is not sent twice and
            // the list knows it may close.
            bool agregada = false;
            Action<Form, string> pulsar = (f, boton) => f.BeginInvoke((Action)(() => ((Button)f.Controls[boton]).PerformClick()));
            try
            {
                // A Windows Forms timer ticks on the UI thread, and the dialogs opened below pump
                // messages, so the tick keeps firing while they are open.
                using (var reloj = new Timer { Interval = 100 })
                {
                    // ViewConexiones → Nuevo → ViewConexion → "..." (dialogo del proveedor) → Aceptar; los clics van
                    // por BeginInvoke para que el tic no quede dentro del dialogo que abren.
                    reloj.Tick += (s, e) =>
                    {
                        Form lista = Application.OpenForms["ViewConexiones"], conexion = Application.OpenForms["ViewConexion"];
                        Form cadena = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "ViewConnectionStringBuilder");
                        // Branch order matters: the innermost open dialog is handled first, so an
                        // outer form is never touched while a dialog above it is waiting.
                        if (cadena != null && atendidos.Add(cadena))
                        {
                            var cajas = cadena.Controls.OfType<TextBox>().ToList();
                            // Values go into the text boxes in their control-collection order;
                            // ToList only forces the assignments to run.
                            new[] { "127.0.0.1", "3306", "sucursal", "caja", "secreto" }.Select((v, i) => cajas[i].Text = v).ToList();
                            cadena.Controls.OfType<Button>().First(b => b.Text == "Aceptar").PerformClick();
                        }
                        else if (cadena == null && conexion != null && conexion.Controls["txtStringConnection"].Text != "" && !agregada)
                        {
                            agregada = true;
                            pulsar(conexion, "btnAceptar");
                        }
                        else if (conexion != null && atendidos.Add(conexion))
                        {
                            conexion.Controls["txtName"].Text = "Sucursal";
                            conexion.Controls["txtAssembly"].Text = proveedor;
                            conexion.Controls["txtNamespace"].Text = "BRAVONOR.DataBase.MariaDB";
                            conexion.Controls["txtClass"].Text = "bravonorMariaDB";
                            pulsar(conexion, "btnGenerateString");
                        }
                        else if (lista != null && conexion == null && agregada)
                            lista.Close();
                        else if (lista != null && atendidos.Add(lista))
                            lista.BeginInvoke((Action)(() => ((ToolStrip)lista.Controls["ToolStripPrincipal"]).Items["tsbNuevo"].PerformClick()));
                    };
                    reloj.Start();
                    // The assertions that follow depend on this call returning only after the
                    // timer has closed the list.
                    bravonorDbConnections.ShowConnections();
                }

                // The config is reopened so the value is read from what was written to disk, not
                // from the cached instance.
                var guardada = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Sucursal"];
                // ProviderName joins directory, assembly file, namespace and class with
                // semicolons.
                Assert.Equal(Path.GetDirectoryName(proveedor) + ";BRAVONOR.DataBase.MariaDB.dll;BRAVONOR.DataBase.MariaDB;bravonorMariaDB", guardada.ProviderName);
                Assert.DoesNotContain("secreto", guardada.ConnectionString);
                // The stored string is encrypted; once decrypted it carries the five values typed
                // into the builder dialog.
                Assert.Equal("Server=127.0.0.1;Port=3306;User ID=caja;Password=secreto;Database=sucursal", Criptografia.Desencriptar(guardada.ConnectionString));

                // Eliminar, con la conexion elegida y la pregunta contestada Si, la quita del config.
                bool borrada = false;
                using (var reloj = new Timer { Interval = 100 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        Form lista = Application.OpenForms["ViewConexiones"];
                        // The delete confirmation is found by its type name.
                        Form pregunta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        if (pregunta != null && !borrada)
                        {
                            borrada = true;
                            // Setting DialogResult on a modal form closes it with that answer,
                            // here Yes.
                            pregunta.DialogResult = DialogResult.Yes;
                        }
                        else if (lista != null && borrada && pregunta == null)
                            lista.Close();
                        else if (lista != null && atendidos.Add(lista))
                        {
                            var grilla = (DataGridView)lista.Controls.Find("dgvProviders", true)[0];
                            // Single throws unless exactly one bound row is named Sucursal; that
                            // row's first cell becomes current so Eliminar acts on it.
                            grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().Single(r => ((BRAVONOR.DataBase.Common.Config.bravonorConnectionStringSettings)r.DataBoundItem).Name == "Sucursal").Cells[0];
                            lista.BeginInvoke((Action)(() => ((ToolStrip)lista.Controls["ToolStripPrincipal"]).Items["tsbEliminar"].PerformClick()));
                        }
                    };
                    reloj.Start();
                    bravonorDbConnections.ShowConnections();
                }
                Assert.Null(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Sucursal"]);
            }
            finally
            {
                // Runs whether or not the test passed, so other tests never see the added
                // connection.
                File.WriteAllText(archivo, original);
            }
        }

        [Fact]
        public void ConsultaRUCDevuelveNombreYDireccionDelContribuyente()
        {
            var datos = new DatosSUNAT().ObtenerDatosPorRUC("20601234565");
            Assert.Equal("DISTRIBUIDORA LOS ANDES S.A.C.", datos.nombre);
            Assert.Equal("JOSE LARCO", datos.nom_via);
            Assert.Equal("1150", datos.numero);
            // An unknown RUC yields an object with a null nombre instead of throwing.
            Assert.Null(new DatosSUNAT().ObtenerDatosPorRUC("20999999999").nombre);
        }

        [Fact]
        public void CorreoConAdjuntoLlegaAlServidorYSinDestinoNoSeEnvia()
        {
            string adjunto = Temporal(".txt");
            File.WriteAllText(adjunto, "cierre de turno");
            // A unique subject lets the message be picked out among files left by other runs.
            string asunto = "Prueba " + Guid.NewGuid().ToString("N");
            // The password is passed encrypted, so the Correo type is expected to decrypt it; port
            // 2525 points at the local SMTP stub.
            var correo = new Correo("127.0.0.1", 2525, "ventas@syreza.pe", Criptografia.Encriptar("clave"), true);

            // An empty recipient list makes EnviarCorreo return false.
            Assert.False(correo.EnviarCorreo(new List<string>(), asunto, "Hola", true, new List<string> { adjunto }));
            Assert.True(correo.EnviarCorreo(new List<string> { "gerencia@syreza.pe" }, asunto, "Hola", true, new List<string> { adjunto }));

            // The stub saves each received mail as an .eml file; Single requires exactly one file
            // with this subject.
            string recibido = Directory.GetFiles(Path.Combine(BaseDatos.Raiz, "stubs", "servicios", "run", "correos"), "*.eml")
                .Select(File.ReadAllText).Single(t => t.Contains(asunto));
            Assert.Contains(Path.GetFileName(adjunto), recibido);
            Assert.Contains("gerencia@syreza.pe", recibido);
        }

        [Fact]
        public void TipoCambioSBSTomaLaTasaDelDiaAnterior()
        {
            // The proxy is set process-wide for WebRequest, and the second argument bypasses it
            // for local addresses.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18082", true);
            var tipoCambio = new Utility.TipoCambio();
            // The expected buy and sell values belong to the day before the date passed.
            tipoCambio.ObtenerSBS(new DateTime(2024, 3, 15));
            Assert.Equal(3.688m, tipoCambio.ValorCompra);
            Assert.Equal(3.695m, tipoCambio.ValorVenta);
        }

        [Fact]
        public void HojaDeCodigosDeBarrasDeTresArticulosEsUnPdfConTresCodigos()
        {
            // The sticker form reads the connected company and temp folder from these globals, so
            // they are set before it is created.
            Variables.empresaConectada = new Empresa { IdEmpresa = "0001" };
            Variables.rutaTemporal = ConfigurationManager.AppSettings["RutaTemporal"];
            Directory.CreateDirectory(Variables.rutaTemporal);
            NuevoArticulo("7750001", "ARROZ");
            NuevoArticulo("7750002", "AZUCAR");
            NuevoArticulo("7750003", "ACEITE");

            using (var principal = new Form { IsMdiContainer = true })
            using (var hoja = new frmGenerarHojaCodigoBarras { MdiParent = principal })
            {
                hoja.Show();
                const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
                // The article list is private, so it is reached through reflection.
                var articulos = (ListBox)typeof(frmGenerarHojaCodigoBarras).GetField("klsbArticulos", privado).GetValue(hoja);
                for (int i = 0; i < 3; i++)
                {
                    articulos.SelectedIndex = i;
                    // Each of the first three items is selected in turn and the Add handler runs
                    // with null sender and args, queueing three articles.
                    typeof(frmGenerarHojaCodigoBarras).GetMethod("btnAgregar_Click", privado).Invoke(hoja, new object[] { null, null });
                }
                typeof(frmGenerarHojaCodigoBarras).GetMethod("Guardar", privado).Invoke(hoja, null);
                Assert.Single(principal.MdiChildren.OfType<frmVisorPDF>());
            }

            // The newest matching sticker file by write time is the one just produced.
            string pdf = new DirectoryInfo(Variables.rutaTemporal).GetFiles("Stickers_Articulos_*.pdf").OrderBy(f => f.LastWriteTime).Last().FullName;
            // pdfimages -list prints one line per image; the regex counts lines whose page column
            // is 1 and whose type is image, so three barcodes must sit on page one.
            Assert.Equal(3, Regex.Matches(Salida("pdfimages", "-list \"" + pdf + "\""), @"^\s+1\s+\d+\s+image", RegexOptions.Multiline).Count);
            // pdftotext writes to stdout with "-", so the last article's code must appear as text.
            Assert.Contains("7750003", Salida("pdftotext", "\"" + pdf + "\" -"));
        }
    }
}
