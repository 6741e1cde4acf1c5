using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using ComponentFactory.Krypton.Toolkit;
using System.Linq;
using BRAVONOR.Utility;
using BRAVONOR.SyreZa.Reportes;
using Microsoft.Win32;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    public class frmLogin : KryptonForm
    {
        #region Atributos

        private Usuarios usuarios = new Usuarios();
        private Locales locales = new Locales();
        private RegistryKey ClaveRegistro = null;

        #endregion

        #region Controles

        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private BRAVONORKryptonTextBox txtNombreUsuario;
        private BRAVONORKryptonPasswordBox txtClave;
        private KryptonButton btnIngresar;
        private KryptonButton btnSalir;
        private ToolStripContainer toolStripContainer1;
        private KryptonLabel lblLocal;
        private BRAVONORKryptonComboBox cboLocal;
        private KryptonLabel lblEmpresa;
        private BRAVONORKryptonComboBox cboEmpresa;
        private IContainer components = null;

        #endregion

        public frmLogin()
        {
            InitializeComponent();
        }

        private void ValidarUsuario()
        {
            usuarios = new Usuarios();
            usuarios.Buscar(new FiltroUsuario
            {
                Nombre = txtNombreUsuario.Texto, 
                Clave = Criptografia.Encriptar(txtClave.Texto)
            });

            if (usuarios.Count > 0)
            {
                // The name box is enabled only on the first successful check; once it is disabled,
                // the next click means the user has picked a company and branch and the login
                // proceeds.
                if (txtNombreUsuario.Enabled)
                {

                    txtNombreUsuario.Enabled = false;
                    txtClave.Enabled = false;
                    if (ClaveRegistro == null)
                    {
                        ClaveRegistro = Registry.CurrentUser.CreateSubKey(@"Software\BRAVONOR_SyreZaV1");
                        ClaveRegistro.SetValue("UsuarioDefecto", txtNombreUsuario.Texto, RegistryValueKind.String);
                    }
                    else
                    {
                        ClaveRegistro.SetValue("UsuarioDefecto", txtNombreUsuario.Texto, RegistryValueKind.String);
                    }

                    LlenarEmpresas();

                    // With exactly one company and one branch there is nothing to choose, so the
                    // login goes straight through without showing the combos.
                    if (cboEmpresa.Items.Count == 1 && cboLocal.Items.Count == 1)
                    {
                        Ingresar();
                    }
                    else
                    {
                        // The form grows by 50 and both buttons move down 50 so the company and
                        // branch rows, hidden until now, fit above them.
                        Height += 50;

                        lblEmpresa.Visible = true;
                        lblLocal.Visible = true;
                        cboEmpresa.Visible = true;
                        cboLocal.Visible = true;

                        btnIngresar.Location = new Point(btnIngresar.Location.X, btnIngresar.Location.Y + 50);
                        btnSalir.Location = new Point(btnSalir.Location.X, btnSalir.Location.Y + 50);

                        cboEmpresa.Focus();
                        // Opening the list right away prompts the user to pick a company; each
                        // selection refills the branch combo through SelectedIndexChanged.
                        cboEmpresa.DroppedDown = true;
                    }
                }
                else
                {
                    Ingresar();
                }
            }
            else
            {
                BRAVONORKryptonMessageBox.Mensaje("Usuario o Clave incorrectos.", "");
            }
        }

        private void Ingresar()
        {
            EstacionesTrabajo estacionesTrabajo = new EstacionesTrabajo();
            // Authorisation looks for a workstation named "INVITADO" registered under the chosen
            // company and branch; with no match the session is not started.
            estacionesTrabajo.Buscar(new FiltroEstacionTrabajo 
            {
                Nombre = "INVITADO",
                IdEmpresa = cboEmpresa.Valor,
                IdLocal = cboLocal.Valor
            });

            if (estacionesTrabajo.Count > 0)
            {
                Variables.estacionTrabajoConectada = estacionesTrabajo[0];
                Variables.usuarioConectado = usuarios[0];
                Variables.localConectado = (Local)cboLocal.SelectedItem;

                Variables.localesUsuario.Agregar((Local)cboLocal.SelectedItem);
                Variables.tipos.Buscar();

                // Only active warehouses are added, and PorDefecto sorts first descending so the
                // default warehouse comes ahead of the rest.
                foreach (UsuarioAlmacen usuarioAlmacen in usuarios[0].UsuarioAlmacenes.Where(a => a.Activo == "S").OrderByDescending(ao => ao.PorDefecto))
                {
                    Variables.almacenesUsuario.Agregar(usuarioAlmacen.Almacen);
                }

                //captura datos del turno de caja
                Variables.empresaConectada = (Empresa)cboEmpresa.SelectedItem;
 
                TurnosCajas turnosCajas = new TurnosCajas();
                // The open cash shift is looked up by the state type "APERTURADO" in group
                // "ESTADO_TURNO", so Variables.tipos must be loaded first. If that type is
                // missing, FirstOrDefault returns null and reading IdTipo throws.
                turnosCajas.Buscar(new FiltroTurnoCaja
                {
                    IdEmpresa = cboEmpresa.Valor,
                    IdLocal = cboLocal.Valor,
                    IdTipoEstado = (from t in Variables.tipos
                                    where t.Grupo == "ESTADO_TURNO" && t.Nombre == "APERTURADO"
                                    select t).FirstOrDefault().IdTipo
                });

                // With no open shift, turnoCajaActiva keeps whatever value it already had.
                if (turnosCajas.Count > 0)
                {
                    Variables.turnoCajaActiva = turnosCajas[0];
                }


                Variables.configuraciones.Buscar(new FiltroConfiguracion { 
                    IdEmpresa = Variables.empresaConectada.IdEmpresa
                });

                BRAVONOR.DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario = Variables.usuarioConectado.IdUsuario;
                BRAVONOR.DataBase.bravonorDbConnections.UsuarioConectado.NombreUsuario = Variables.usuarioConectado.Nombre;
                BRAVONOR.DataBase.bravonorDbConnections.UsuarioConectado.CodigoSucursal = Variables.localConectado.IdLocal;
                BRAVONOR.DataBase.bravonorDbConnections.UsuarioConectado.NombreSucursal = Variables.localConectado.Nombre;

                // Stock checking is turned off only when VALIDA_STOCK exists and is not "S"; when
                // the setting is absent seValidaStock keeps its existing value.
                if ((from c in Variables.configuraciones where c.Codigo == "VALIDA_STOCK" select c).Count() > 0)
                {
                    if ((from c in Variables.configuraciones where c.Codigo == "VALIDA_STOCK" select c).FirstOrDefault().Valor != "S")
                    {
                        Variables.seValidaStock = false;
                    }
                }

                // Unlike VALIDA_STOCK, multi-branch is turned off when the setting is missing as
                // well as when it is not "S". The same rule holds for MULTI_ALMACEN and
                // MULTI_PRECIOS.
                if ((from c in Variables.configuraciones where c.Codigo == "MULTI_LOCAL" select c).Count() == 0 ||
                    (from c in Variables.configuraciones where c.Codigo == "MULTI_LOCAL" select c).FirstOrDefault().Valor != "S")
                {
                    Variables.esMultiLocal = false;
                }

                if ((from c in Variables.configuraciones where c.Codigo == "MULTI_ALMACEN" select c).Count() == 0 ||
                    (from c in Variables.configuraciones where c.Codigo == "MULTI_ALMACEN" select c).FirstOrDefault().Valor != "S")
                {
                    Variables.esMultiAlmacen = false;
                }

                if ((from c in Variables.configuraciones where c.Codigo == "MULTI_PRECIOS" select c).Count() == 0 ||
                    (from c in Variables.configuraciones where c.Codigo == "MULTI_PRECIOS" select c).FirstOrDefault().Valor != "S")
                {
                    Variables.esMultiPrecios = false;
                }

                // The card fee is read only when exactly one COMISION_TARJETA row exists; a
                // duplicate leaves the existing value untouched.
                if ((from c in Variables.configuraciones where c.Codigo == "COMISION_TARJETA" select c).Count() == 1)
                {
                    // Convert.ToDecimal uses the current culture, so a value that does not parse
                    // as a number throws here.
                    Variables.comisionTarjeta = Convert.ToDecimal((from c in Variables.configuraciones where c.Codigo == "COMISION_TARJETA" select c).First().Valor);
                }

                if ((from c in Variables.configuraciones where c.Codigo == "CODIGO_PRODUCTO_AUTOGENERADO" select c).Count() == 1)
                {
                    Variables.esCodigoAutogenerado = (from c in Variables.configuraciones where c.Codigo == "CODIGO_PRODUCTO_AUTOGENERADO" select c).First().Valor == "S";
                }

                // The columns are added to a shared table with no check, so calling this a second
                // time in the same run would fail because the columns already exist.
                DatosComunes.tablaComun.TableName = "Comun";
                DatosComunes.tablaComun.Columns.Add("Logo", typeof(byte[]));
                DatosComunes.tablaComun.Columns.Add("RUC", typeof(string));
                DatosComunes.tablaComun.Columns.Add("Direccion", typeof(string));
                DatosComunes.tablaComun.Columns.Add("Telefono", typeof(string));
                DatosComunes.tablaComun.Columns.Add("CorreoElectronico", typeof(string));
                DatosComunes.tablaComun.Columns.Add("RazonSocial", typeof(string));
                // Address is joined as "Direccion Distrito-Provincia-Departamento", e.g. "Av. Lima
                // 120 Miraflores-Lima-Lima".
                DatosComunes.tablaComun.Rows.Add(Variables.empresaConectada.Logo,
                                    Variables.empresaConectada.Documento,
                                    string.Format("{0} {1}-{2}-{3}", Variables.empresaConectada.Direccion,
                                                                     Variables.empresaConectada.Distrito,
                                                                     Variables.empresaConectada.Provincia,
                                                                     Variables.empresaConectada.Departamento),
                                    Variables.empresaConectada.Telefono,
                                    Variables.empresaConectada.CorreoComunicacion,
                                    Variables.empresaConectada.RazonSocial);


                // The tax percentage is replaced only when PORCENTAJE_IGV exists; with several
                // rows the first one is used.
                if ((from c in Variables.configuraciones where c.Codigo == "PORCENTAJE_IGV" select c).Count() > 0) Variables.IGV = Convert.ToDecimal((from c in Variables.configuraciones where c.Codigo == "PORCENTAJE_IGV" select c).First().Valor);

                

                mdiPrincipal mdiPrincipal = new mdiPrincipal();
                mdiPrincipal.Show();
                // The login form is hidden, not closed, because closing it runs Application.Exit
                // through FormClosed.
                Hide();
            }
            else
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Estacion de trabajo no esta autorizada en local. Comuniquese con el administrador.", "");
            }
        }

        private void LlenarEmpresas()
        {
            Empresas empresas = new Empresas();
            bool existe = false;
            // Builds a list of distinct companies from the user's branches, keeping the first
            // Empresa found for each IdEmpresa. Inactive branch links count here, though
            // LlenarLocales skips them.
            foreach (UsuarioLocal usuarioLocal in usuarios[0].UsuarioLocales)
            {
                existe = false;
                foreach (Empresa empresa in empresas)
                {
                    if (empresa.IdEmpresa == usuarioLocal.Local.IdEmpresa)
                    {
                        existe = true;
                        break;
                    }
                }

                if (!existe)
                    empresas.Agregar(usuarioLocal.Local.Empresa);
            }

            cboEmpresa.DataSource = empresas.ToList();
            cboEmpresa.ValueMember = "IdEmpresa";
            cboEmpresa.DisplayMember = "RazonSocial";
        }

        private void LlenarLocales()
        {
            locales = new Locales();
            // Only active branches of the selected company are offered, with the user's default
            // branch first.
            foreach (UsuarioLocal usuarioLocal in from l in usuarios[0].UsuarioLocales
                                                  where l.Activo == "S"
                                                  orderby l.PorDefecto descending
                                                  select l)
            {
                if (usuarioLocal.IdEmpresa == cboEmpresa.Valor)
                {
                    locales.Agregar(usuarioLocal.Local);
                }
            }

            cboLocal.DataSource = locales.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
        }


        private void btnIngresar_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only input is rejected here, before any lookup runs.
            if (string.IsNullOrWhiteSpace(txtNombreUsuario.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Ingrese Nombre", "");
                txtNombreUsuario.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txtClave.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Ingrese Clave", "");
                txtClave.Focus();
            }
            else
                ValidarUsuario();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the login always ends the whole application, whether through Salir, Cancel,
            // or the window's close box.
            Application.Exit();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {

            // The key is opened writable so ValidarUsuario can store the last user name in it
            // later.
            ClaveRegistro = Registry.CurrentUser.OpenSubKey(@"Software\BRAVONOR_SyreZaV1", true);
            if (ClaveRegistro != null)
            {
                // This throws if the key exists but has no UsuarioDefecto value, because GetValue
                // returns null.
                txtNombreUsuario.Text = ClaveRegistro.GetValue("UsuarioDefecto").ToString();
                txtNombreUsuario.DeselectAll();
                txtClave.Focus();
            }
        }

        private void cboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            LlenarLocales();
        }

        #region Diseño

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.btnIngresar = new KryptonButton();
            this.btnSalir = new KryptonButton();
            this.txtClave = new BRAVONORKryptonPasswordBox();
            this.txtNombreUsuario = new BRAVONORKryptonTextBox();
            this.toolStripContainer1 = new ToolStripContainer();
            this.lblLocal = new KryptonLabel();
            this.cboLocal = new BRAVONORKryptonComboBox();
            this.lblEmpresa = new KryptonLabel();
            this.cboEmpresa = new BRAVONORKryptonComboBox();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((ISupportInitialize)(this.cboLocal)).BeginInit();
            ((ISupportInitialize)(this.cboEmpresa)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new Point(46, 24);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(75, 22);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "USUARIO:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new Point(62, 54);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(59, 22);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "CLAVE:";
            // 
            // btnIngresar
            // 
            this.btnIngresar.DialogResult = DialogResult.Cancel;
            this.btnIngresar.Location = new Point(83, 88);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Size = new Size(79, 25);
            this.btnIngresar.TabIndex = 2;
            this.btnIngresar.Values.Text = "INGRESAR";
            this.btnIngresar.Click += new EventHandler(this.btnIngresar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.DialogResult = DialogResult.Cancel;
            this.btnSalir.Location = new Point(168, 88);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(79, 25);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Values.Text = "SALIR";
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // txtClave
            // 
            this.txtClave.AlwaysActive = false;
            this.txtClave.Location = new Point(127, 54);
            this.txtClave.MaxLength = 20;
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new Size(147, 23);
            this.txtClave.StateActive.Border.Color1 = Color.Black;
            this.txtClave.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.txtClave.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtClave.TabIndex = 0;
            // 
            // txtNombreUsuario
            // 
            this.txtNombreUsuario.AlwaysActive = false;
            this.txtNombreUsuario.Location = new Point(127, 24);
            this.txtNombreUsuario.MaxLength = 20;
            this.txtNombreUsuario.Name = "txtNombreUsuario";
            this.txtNombreUsuario.Size = new Size(147, 23);
            this.txtNombreUsuario.StateActive.Border.Color1 = Color.Black;
            this.txtNombreUsuario.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.txtNombreUsuario.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            this.txtNombreUsuario.TabIndex = 1;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lblLocal);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.cboLocal);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lblEmpresa);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.cboEmpresa);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtNombreUsuario);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnSalir);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.kryptonLabel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnIngresar);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.kryptonLabel2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtClave);
            this.toolStripContainer1.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new Size(321, 141);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.Location = new Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new Size(321, 141);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // lblLocal
            // 
            this.lblLocal.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lblLocal.Location = new Point(61, 110);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new Size(60, 22);
            this.lblLocal.TabIndex = 7;
            this.lblLocal.Values.Text = "LOCAL:";
            this.lblLocal.Visible = false;
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownWidth = 129;
            this.cboLocal.Location = new Point(127, 111);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new Size(147, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 6;
            this.cboLocal.Text = "Local";
            this.cboLocal.Visible = false;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LabelStyle = LabelStyle.GroupBoxCaption;
            this.lblEmpresa.Location = new Point(45, 83);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new Size(76, 22);
            this.lblEmpresa.TabIndex = 5;
            this.lblEmpresa.Values.Text = "EMPRESA:";
            this.lblEmpresa.Visible = false;
            // 
            // cboEmpresa
            // 
            this.cboEmpresa.AlwaysActive = false;
            this.cboEmpresa.DropDownWidth = 129;
            this.cboEmpresa.Location = new Point(127, 84);
            this.cboEmpresa.Name = "cboEmpresa";
            this.cboEmpresa.Size = new Size(147, 21);
            this.cboEmpresa.StateActive.ComboBox.Border.Color1 = Color.Black;
            this.cboEmpresa.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.cboEmpresa.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            this.cboEmpresa.TabIndex = 4;
            this.cboEmpresa.Text = "Empresa";
            this.cboEmpresa.Visible = false;
            this.cboEmpresa.SelectedIndexChanged += new EventHandler(this.cboEmpresa_SelectedIndexChanged);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnIngresar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new Size(321, 141);
            this.Controls.Add(this.toolStripContainer1);
            this.HeaderStyle = HeaderStyle.Secondary;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "INGRESAR AL SISTEMA";
            this.FormClosed += new FormClosedEventHandler(this.frmLogin_FormClosed);
            this.Load += new EventHandler(this.frmLogin_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((ISupportInitialize)(this.cboLocal)).EndInit();
            ((ISupportInitialize)(this.cboEmpresa)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
