/*
 * UI tests of the master-data forms on a reset database, with the seeded company, first local and
 * user set as the session. Each test shows a real form, fills private controls found by reflection
 * and invokes private handlers. Modal messages those handlers raise are answered Yes by a timer,
 * and their label texts are returned so tests can assert on them. Results are then checked with
 * raw SQL against the database or by reopening list and search forms. Tab imitates leaving a box
 * with the Tab key so lookups bound to PreviewKeyDown run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Maestros;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>Maestros: personas, empresas, locales, almacenes, usuarios, vendedores, perfiles, bancos.</summary>
    public class MaestrosTests
    {
        public MaestrosTests()
        {
            // The reset must come before Sesion, which reads the seeded company and user.
            BaseDatos.Reiniciar();
            Sesion();
        }

        /// <summary>La sesion del seed (aparte: Mono inicia Variables al compilar el metodo que la usa, antes de Reiniciar).</summary>
        private static void Sesion()
        {
            Empresas empresas = new Empresas();
            empresas.Buscar(new FiltroEmpresa { IdEmpresa = "0001" });
            // The indexer takes the first match; it throws if the seed lacks company 0001.
            Variables.empresaConectada = empresas[0];
            // The session local is the company's first local, which later tests refer to as 0001.
            Variables.localConectado = Variables.empresaConectada.Locales[0];
            Usuarios usuarios = new Usuarios();
            usuarios.Buscar(new FiltroUsuario { IdUsuario = "0001" });
            Variables.usuarioConectado = usuarios[0];
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            // Searches public and non-public instance fields; a wrong name makes GetField return
            // null and the cast throws.
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(formulario);
        }

        /// <summary>Ejecuta el metodo contestando Si a cada mensaje modal; devuelve sus textos.</summary>
        private static List<string> Llamar(object formulario, string metodo, params object[] argumentos)
        {
            List<string> mensajes = new List<string>();
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    // A modal whose DialogResult is still None is waiting for an answer; ToList
                    // takes a snapshot because answering closes forms and changes OpenForms.
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        // The text of a message is its labels joined with spaces, which tests
                        // match with Contains.
                        mensajes.Add(string.Join(" ", modal.Controls.OfType<Label>().Select(l => l.Text)));
                        // Yes confirms questions and closes plain notices alike.
                        modal.DialogResult = DialogResult.Yes;
                    }
                };
                reloj.Start();
                MethodInfo m = formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
                // With no arguments and a two-parameter handler, (null, EventArgs.Empty) is
                // passed; e.g. btnAgregarLocal_Click gets those, while Guardar gets an empty
                // array.
                m.Invoke(formulario, argumentos.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : argumentos);
            }
            return mensajes;
        }

        private static DataRow Fila(string sql)
        {
            // Returns the first row; a query with no rows throws.
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql).Rows[0];
        }

        private static void Tab(Control formulario, string caja, string texto)
        {
            Control control = Campo<Control>(formulario, caja);
            control.Text = texto;
            // Calls the handler named after the box plus _PreviewKeyDown with Keys.Tab, as leaving
            // the box would; its messages are discarded.
            Llamar(formulario, caja + "_PreviewKeyDown", control, new PreviewKeyDownEventArgs(Keys.Tab));
        }

        [Fact]
        public void ClienteConDosDireccionesYUnContactoSeHallaPorDocumento()
        {
            using (frmRegistroPersona registro = new frmRegistroPersona())
            {
                registro.Show();
                Campo<ComboBox>(registro, "cboTipoDocumento").SelectedValue = Funciones.ObtenerTipo("DOCUMENTO_IDENTIDAD", "DNI").IdTipo;
                Campo<Control>(registro, "txtDocumento").Text = "45678912";
                Campo<Control>(registro, "txtNombre").Text = "ROSA";
                Campo<Control>(registro, "txtApellidoPaterno").Text = "QUISPE";
                Campo<Control>(registro, "txtApellidoMaterno").Text = "MAMANI";
                Campo<Control>(registro, "txtDireccion").Text = "JR. CAMANA 780";
                Campo<ComboBox>(registro, "cboDepartamento").SelectedValue = "150000";
                Campo<ComboBox>(registro, "cboProvincia").SelectedValue = "150100";
                Campo<ComboBox>(registro, "cboDistrito").SelectedValue = "150122";
                // La direccion extra, en otro departamento, deja el ubigeo principal como esta.
                Campo<ComboBox>(registro, "cboDepartamentoLocal").SelectedValue = "040000";
                Campo<ComboBox>(registro, "cboProvinciaLocal").SelectedValue = "040100";
                Campo<ComboBox>(registro, "cboDistritoLocal").SelectedValue = "040101";
                Campo<CheckBox>(registro, "chkCliente").Checked = true;
                Campo<Control>(registro, "txtDireccionLocal").Text = "AV. LARCO 500";
                Llamar(registro, "btnAgregarLocal_Click");
                // Cells are filled by column position.
                Campo<DataGridView>(registro, "dtgContactos").Rows.Add(0, "ANA TORRES", "COMPRAS", "999888777", null, null);
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            // Two addresses are expected: the main one and the one added with btnAgregarLocal.
            Assert.Equal(2, Convert.ToInt32(Fila("SELECT COUNT(*) FROM PersonaDireccion D JOIN Persona P ON P.IdPersona=D.IdPersona WHERE P.Documento='45678912'")[0]));
            // The main ubigeo stays the district chosen before the extra address was entered.
            Assert.Equal("150122", Fila("SELECT IdUbigeo FROM Persona WHERE Documento='45678912'")[0]);
            Assert.Equal("ANA TORRES", Fila("SELECT C.Nombre FROM PersonaContacto C JOIN Persona P ON P.IdPersona=C.IdPersona WHERE P.Documento='45678912'")[0]);

            using (frmMantenimientoPersona lista = new frmMantenimientoPersona())
            {
                lista.Show();
                Campo<Control>(lista, "txtDocumento").Text = "45678912";
                Llamar(lista, "Buscar");
                DataGridView grilla = Campo<DataGridView>(lista, "dtgPersonas");
                // The list shows names and surnames joined, and Single requires exactly one match.
                Assert.Equal("ROSA QUISPE MAMANI", Assert.Single(grilla.Rows.Cast<DataGridViewRow>()).Cells["Nombre"].Value);
                grilla.Refresh();
            }
            using (frmBusquedaPersona busqueda = new frmBusquedaPersona("45678912", Variables.TipoPersona.Cliente))
            {
                busqueda.Show();
                Llamar(busqueda, "Buscar");
                // Accepting puts the selected row into the public persona field.
                Llamar(busqueda, "btnAceptar_Click");
                Assert.Equal("ROSA", busqueda.persona.Nombre);
            }
        }

        [Fact]
        public void ConsultaRucLlenaNombreDireccionYUbigeoDesdeElServicio()
        {
            using (frmRegistroPersona registro = new frmRegistroPersona())
            {
                registro.Show();
                Campo<ComboBox>(registro, "cboTipoDocumento").SelectedValue = Funciones.ObtenerTipo("DOCUMENTO_IDENTIDAD", "RUC").IdTipo;
                // With RUC selected, tabbing out of the document box queries the stub service and
                // fills name, address and district.
                Tab(registro, "txtDocumento", "20601234565");
                Assert.Equal("DISTRIBUIDORA LOS ANDES S.A.C.", Campo<Control>(registro, "txtNombre").Text);
                Assert.Equal("AV. JOSE LARCO 1150 URB. SAN ANTONIO", Campo<Control>(registro, "txtDireccion").Text);
                Assert.Equal("150122", Campo<ComboBox>(registro, "cboDistrito").SelectedValue);
            }
        }

        [Fact]
        public void EmpresaGuardaDatosCPEConCertificadoValidoYRechazaClaveErrada()
        {
            using (frmRegistroEmpresa registro = new frmRegistroEmpresa())
            {
                registro.Show();
                registro.CargarEntidad("0001");
                Campo<Control>(registro, "txtURLConsulta").Text = "http://127.0.0.1:18083/billConsultService";
                Campo<Control>(registro, "txtURLCarga").Text = "http://127.0.0.1:18083/billService";
                // With the seeded certificate key the first save succeeds.
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
                Campo<Control>(registro, "txtLlaveCertificadoDigital").Text = "otra";
                // A wrong key is rejected, so the row keeps the values from the first save,
                // including the valid flag S.
                Assert.Contains("Certificado No es Valido", Llamar(registro, "Guardar"));
            }
            DataRow empresa = Fila("SELECT UrlConsulta, CertificadoDigitalValido, PuertoCorreoEnvio FROM Empresa WHERE IdEmpresa='0001'");
            Assert.Equal("http://127.0.0.1:18083/billConsultService", empresa["UrlConsulta"]);
            Assert.Equal("S", empresa["CertificadoDigitalValido"]);
            Assert.Equal("2525", empresa["PuertoCorreoEnvio"]);
        }

        [Fact]
        public void SerieConCorrelativoActualMenorAlInicialSeRechazaYLaCorregidaSeGuarda()
        {
            using (frmRegistroLocal registro = new frmRegistroLocal())
            {
                registro.Show();
                registro.CargarEntidad("0001");
                DataGridView series = Campo<DataGridView>(registro, "dtgComprobantes");
                int antes = series.Rows.Count;
                Campo<ComboBox>(registro, "cboTipoComprobante").SelectedValue = Funciones.ObtenerTipo("TIPO_COMPROBANTE_VENTA", "BOLETA").IdTipo;
                Campo<Control>(registro, "txtSerie").Text = "B002";
                // Final 100, initial 10, current 5: 5 is below 10, so the add is refused and the
                // grid keeps its row count.
                Campo<NumericUpDown>(registro, "nudCorrelativoFinal").Value = 100;
                Campo<NumericUpDown>(registro, "nudCorrelativoInicial").Value = 10;
                Campo<NumericUpDown>(registro, "nudCorrelativoActual").Value = 5;
                Assert.Contains("Correlativo Actual no puede ser menor a Correlativo Inicial", Llamar(registro, "btnAgregarComprobante_Click"));
                Assert.Equal(antes, series.Rows.Count);
                // 12 lies within 10 to 100, so this series is accepted and saved.
                Campo<NumericUpDown>(registro, "nudCorrelativoActual").Value = 12;
                Llamar(registro, "btnAgregarComprobante_Click");
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            Assert.Equal(12, Convert.ToInt32(Fila("SELECT CorrelativoActual FROM LocalComprobante WHERE IdLocal='0001' AND Serie='B002'")[0]));
        }

        [Fact]
        public void AlmacenGuardaSuAnexoYEncargado()
        {
            using (frmRegistroAlmacen registro = new frmRegistroAlmacen())
            {
                registro.Show();
                registro.CargarEntidad("0001");
                Campo<Control>(registro, "txtAnexo").Text = "ANX-101";
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            DataRow almacen = Fila("SELECT Anexo, IdUsuarioAlmacen FROM Almacen WHERE IdAlmacen='0001'");
            Assert.Equal("ANX-101", almacen["Anexo"]);
            // The warehouse keeper is not changed by the form and stays the seeded user.
            Assert.Equal("0001", almacen["IdUsuarioAlmacen"]);
        }

        [Fact]
        public void UsuarioNuevoDelPersonalConPerfilEnElLocalPuedeIngresar()
        {
            using (frmRegistroUsuario registro = new frmRegistroUsuario())
            {
                registro.Show();
                // Tabbing out of txtPersona resolves the document to the seeded person the user is
                // linked to, checked as 0003 below.
                Tab(registro, "txtPersona", "12345678");
                Campo<Control>(registro, "txtNombreUsuario").Text = "CAJERO";
                Campo<Control>(registro, "txtClave").Text = "clave1";
                // The first local row gets profile 0001; without a profile the user would have no
                // access in that local.
                Campo<DataGridView>(registro, "dtgLocales").Rows[0].Cells["IdPerfil"].Value = "0001";
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            Usuarios usuarios = new Usuarios();
            // The filter uses the encrypted password, matching how it is stored.
            usuarios.Buscar(new FiltroUsuario { Nombre = "CAJERO", Clave = Utility.Criptografia.Encriptar("clave1") });
            Assert.Equal("0003", Assert.Single(usuarios).IdPersona);
            Assert.Equal("0001", usuarios[0].UsuarioLocales.Single(u => u.IdLocal == "0001").IdPerfil);
        }

        [Fact]
        public void VendedorSeCargaAlEditarYSeEliminaSinTocarSuUsuario()
        {
            using (frmBusquedaUsuario busqueda = new frmBusquedaUsuario("ADM"))
            {
                busqueda.Show();
                Llamar(busqueda, "Buscar");
                Llamar(busqueda, "btnAceptar_Click");
                Assert.Equal("0001", busqueda.usuario.IdUsuario);
            }
            using (frmRegistroVendedor registro = new frmRegistroVendedor())
            {
                registro.Show();
                // Escrito sin Tab no hay usuario elegido.
                Campo<Control>(registro, "txtUsuario").Text = "ADMIN";
                // Text typed without the Tab lookup leaves no user chosen, so saving is refused.
                Assert.Contains("Seleccione Usuario", Llamar(registro, "Guardar"));
                Tab(registro, "txtUsuario", "ADMIN");
                Campo<CheckBox>(registro, "chkActivo").Checked = true;
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            string idVendedor = Fila("SELECT IdVendedor FROM Vendedor WHERE IdUsuario='0001'")[0].ToString();
            using (frmMantenimientoVendedor lista = new frmMantenimientoVendedor())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                string cargado = null;
                using (Timer lector = new Timer { Interval = 100 })
                {
                    // Editar abre el registro con ShowDialog: se lee lo cargado y se cierra.
                    lector.Tick += (s, e) =>
                    {
                        Form f = Application.OpenForms.OfType<frmRegistroVendedor>().FirstOrDefault();
                        // Ticks before Editar's dialog appears do nothing.
                        if (f == null) return;
                        cargado = Campo<Control>(f, "txtUsuario").Text;
                        // Closing the dialog lets ShowDialog return, so the Invoke below finishes.
                        f.Close();
                    };
                    lector.Start();
                    typeof(frmMantenimientoVendedor).GetMethod("Editar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, null);
                }
                Assert.Equal("ADMIN", cargado);
            }
            using (frmRegistroVendedor registro = new frmRegistroVendedor())
            {
                registro.Show();
                registro.CargarEntidad(idVendedor);
                Assert.True(Campo<CheckBox>(registro, "chkActivo").Checked);
                // Llamar answers Yes to the delete confirmation.
                Llamar(registro, "Eliminar");
            }
            // The salesperson is marked "*" while its user row stays active with "A".
            Assert.Equal("*", Fila("SELECT EstadoRegistro FROM Vendedor WHERE IdVendedor='" + idVendedor + "'")[0]);
            Assert.Equal("A", Fila("SELECT EstadoRegistro FROM Usuario WHERE IdUsuario='0001'")[0]);
        }

        [Fact]
        public void PerfilConUnaOpcionApagadaLaOcultaEnMdiPrincipal()
        {
            using (frmRegistroPerfil perfiles = new frmRegistroPerfil())
            {
                perfiles.Show();
                Llamar(perfiles, "Editar");
                DataGridView permisos = Campo<DataGridView>(perfiles, "dtgPermisos");
                // Single requires exactly one permission row for menu 0009; setting it to N turns
                // that option off.
                permisos.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["IdMenu"].Value.ToString() == "0009").Cells["Activo"].Value = "N";
                Assert.Contains("Se registro satisfactoriamente", Llamar(perfiles, "Guardar"));
            }
            // The main window applies the session user's profile when built, so the test expects
            // menu 0009 to be the one behind mnuBancos.
            using (mdiPrincipal principal = new mdiPrincipal())
            {
                ToolStripMenuItem maestros = (ToolStripMenuItem)principal.MainMenuStrip.Items["mnuMaestros"];
                Assert.False(maestros.DropDownItems["mnuBancos"].Available);
                Assert.True(maestros.DropDownItems["mnuPersonas"].Available);
            }
        }

        [Fact]
        public void BancoConUnaCuentaSeGuardaYSeListaConSuCuenta()
        {
            using (frmRegistroBanco registro = new frmRegistroBanco())
            {
                registro.Show();
                Campo<Control>(registro, "txtNombre").Text = "BANCO DE CREDITO";
                // Cell values go by column position: currency id, account number, balance and
                // account type.
                Campo<DataGridView>(registro, "dtgCuentasBancarias").Rows.Add(Funciones.ObtenerTipo("MONEDA", "SOLES").IdTipo, "191-1234567-0-01", 1500m, "CORRIENTE");
                Assert.Contains("Se registro satisfactoriamente", Llamar(registro, "Guardar"));
            }
            using (frmMantenimientoBanco lista = new frmMantenimientoBanco())
            {
                lista.Show();
                Llamar(lista, "Buscar");
                // The bank list shows how many accounts each bank has; exactly one bank row with
                // one account is expected.
                Assert.Equal(1, Assert.Single(Campo<DataGridView>(lista, "dtgBancos").Rows.Cast<DataGridViewRow>()).Cells["Cuentas"].Value);
            }
            Assert.Equal(1500m, Convert.ToDecimal(Fila("SELECT Saldo FROM CuentaBancaria WHERE NumeroCuenta='191-1234567-0-01'")[0]));
        }
    }
}
