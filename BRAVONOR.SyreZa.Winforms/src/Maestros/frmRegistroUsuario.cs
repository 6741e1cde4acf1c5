/*
 * Registers, edits and deletes one user account of the connected company, with per-locale and
 * per-warehouse access rows. IniciarDatos fills both grids with every locale and warehouse of the
 * company, each row defaulting to "S" for active and default. CargarEntidad then writes a stored
 * user's values over the matching rows. Guardar commits open grid edits, validates, copies the
 * fields into the shared usuario object, rebuilds its detail lists from every grid row and saves
 * it. The person is chosen with Tab or Enter in txtPersona, which keeps personalInterno and
 * usuario.IdPersona in step; clearing the box resets both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmRegistroUsuario : BRAVONORKryptonRegistro
    {
        private KryptonPage kpgDatos;
        private BRAVONORKryptonTextBox txtPersona;
        private ButtonSpecAny btnBuscarPersona;
        private KryptonLabel kryptonLabel2;
        private BRAVONORKryptonTextBox txtNombreUsuario;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel3;
        private BRAVONORKryptonPasswordBox txtClave;
        private KryptonCheckBox chkActivo;
        private KryptonPage kpgSeguridad;
        private KryptonLabel kryptonLabel5;
        private BRAVONORKryptonTextBox txtPreguntaSecreta;
        private KryptonLabel kryptonLabel4;
        private BRAVONORKryptonTextBox txtRespuesta;
        private KryptonLabel kryptonLabel6;
        private KryptonGroupBox kgrbAlmacenes;
        private BRAVONORKryptonDataGridView dtgAlmacenes;
        private DataGridViewTextBoxColumn IdAlmacen;
        private DataGridViewTextBoxColumn Almacen;
        private KryptonDataGridViewCheckBoxColumn Activo;
        private KryptonDataGridViewCheckBoxColumn PorDefecto;
        /// <summary>
        /// Entity being edited. IniciarDatos and CargarEntidad replace it, and Guardar writes the
        /// form's values into it. A loaded user therefore keeps fields the form never sets, such as
        /// IdUsuario, which Eliminar depends on.
        /// </summary>
        private Usuario usuario = new Usuario();
        private KryptonGroupBox kgrbLocales;
        private BRAVONORKryptonDataGridView dtgLocales;
        private DataGridViewTextBoxColumn IdLocal;
        private DataGridViewTextBoxColumn Local;
        private DataGridViewComboBoxColumn IdPerfil;
        private KryptonDataGridViewCheckBoxColumn ActivoL;
        private KryptonDataGridViewCheckBoxColumn PorDefectoL;
        /// <summary>
        /// Person linked to the user; Guardar takes usuario.IdPersona from here, so an empty
        /// Persona means no person is chosen.
        /// </summary>
        private Persona personalInterno = new Persona();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because IniciarDatos uses the grids and the IdPerfil
        /// column it creates.
        /// </summary>
        public frmRegistroUsuario()
        {
            InitializeComponent();
            IniciarDatos();
        }

        /// <summary>
        /// Resets the entity and rebuilds both grids from the connected company's data, so Nuevo
        /// can reuse it to clear every access row. Row values "S" and "N" match the TrueValue and
        /// FalseValue of the grids' checkbox columns; a new locale row starts with an empty
        /// profile.
        /// </summary>
        private void IniciarDatos()
        {
            usuario = new Usuario();
            dtgLocales.Rows.Clear();
            dtgAlmacenes.Rows.Clear();
            var locales = new Locales();
            locales.Buscar(new FiltroLocal() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            foreach (var item in locales)
            {
                dtgLocales.Rows.Add(item.IdLocal, item.Nombre, string.Empty, "S", "S");
            }

            var almacenes = new Almacenes();
            almacenes.Buscar(new FiltroAlmacen() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            foreach (var item in almacenes)
            {
                dtgAlmacenes.Rows.Add(item.IdAlmacen, item.Nombre, "S", "S");
            }

            var perfiles = new Perfiles();
            perfiles.Buscar(new FiltroPerfil() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            // The profile combo column lists the company's profiles, and IdPerfil is the value
            // written back to each locale row.
            IdPerfil.DataSource = perfiles.Tabla;
            dtgLocales.LlenarColumna(perfiles.Tabla, "IdPerfil", "IdPerfil", "Nombre");

            // ButtonSpecs[0] is btnBuscarPersona, added to txtPersona in InitializeComponent;
            // clicking it clears the chosen person.
            txtPersona.ButtonSpecs[0].Click += btnLimpiar_Click;

            // Hides the toolbar labels for search, edit, delete, print, import and export, and
            // clears the heading.
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Looks up the user by id and shows the first match; when nothing matches, the form is
        /// left as it was. The password box shows Desencriptar of the stored value, the reverse of
        /// the Encriptar call in Guardar. Any exception is shown in an error box instead of being
        /// thrown.
        /// </summary>
        public void CargarEntidad(string IdUsuario)
        {
            var usuarios = new Usuarios();
            try
            {
                usuarios.Buscar(new FiltroUsuario() { IdUsuario = IdUsuario });
                if (usuarios.Count > 0)
                {
                    usuario = usuarios[0];
                    txtPersona.Text = usuario.Persona.Nombre;
                    txtNombreUsuario.Text = usuario.Nombre;
                    txtClave.Text = Utility.Criptografia.Desencriptar(usuario.Clave);
                    chkActivo.Checked = usuario.Activo == "S";
                    txtPreguntaSecreta.Text = usuario.PreguntaSecreta;
                    txtRespuesta.Text = usuario.RespuestaSecreta;
                    personalInterno = usuario.Persona;

                    // Rows are matched by the hidden id column. A row whose id has no detail entry
                    // keeps the IniciarDatos defaults. For example, a user stored only for locale
                    // L1 changes only L1's profile and flags, and every other row stays "S"/"S"
                    // with no profile.
                    foreach (DataGridViewRow fila in dtgLocales.Rows)
                    {
                        if (usuario.UsuarioLocales.Count(a => a.IdLocal == fila.Cells["IdLocal"].Value.ToString()) > 0)
                        {
                            fila.Cells["IdPerfil"].Value = usuario.UsuarioLocales.First(a => a.IdLocal == fila.Cells["IdLocal"].Value.ToString()).IdPerfil;
                            fila.Cells["ActivoL"].Value = usuario.UsuarioLocales.First(a => a.IdLocal == fila.Cells["IdLocal"].Value.ToString()).Activo;
                            fila.Cells["PorDefectoL"].Value = usuario.UsuarioLocales.First(a => a.IdLocal == fila.Cells["IdLocal"].Value.ToString()).PorDefecto;
                        }
                    }

                    foreach (DataGridViewRow fila in dtgAlmacenes.Rows)
                    {
                        if (usuario.UsuarioAlmacenes.Count(a => a.IdAlmacen == fila.Cells["IdAlmacen"].Value.ToString()) > 0)
                        {
                            fila.Cells["Activo"].Value = usuario.UsuarioAlmacenes.First(a => a.IdAlmacen == fila.Cells["IdAlmacen"].Value.ToString()).Activo;
                            fila.Cells["PorDefecto"].Value = usuario.UsuarioAlmacenes.First(a => a.IdAlmacen == fila.Cells["IdAlmacen"].Value.ToString()).PorDefecto;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        /// <summary>
        /// Saves the form's state into usuario and then persists it. A failed save shows an error
        /// box, and the entity keeps the values already copied into it.
        /// </summary>
        protected override void Guardar()
        {
            // Commits a checkbox or combo cell the user is still editing, so LlenarDetalle reads
            // the new value rather than the old one.
            dtgLocales.EndEdit(DataGridViewDataErrorContexts.Commit);
            dtgAlmacenes.EndEdit(DataGridViewDataErrorContexts.Commit);

            // On invalid input the method returns before any field of usuario is touched.
            if (!DatosValidos()) return;

            usuario.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            usuario.IdPersona = personalInterno.IdPersona;
            usuario.Nombre = txtNombreUsuario.Texto;
            // Stored encrypted; CargarEntidad decrypts it for display.
            usuario.Clave = Utility.Criptografia.Encriptar(txtClave.Texto);
            usuario.PreguntaSecreta = txtPreguntaSecreta.Texto;
            usuario.RespuestaSecreta = txtRespuesta.Texto;
            usuario.Activo = chkActivo.Checked ? "S" : "N";

            LlenarDetalle();

            try
            {
                usuario.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio("", "");
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        /// <summary>
        /// Starts a blank user: a new entity, fresh grid defaults, empty text boxes, Activo
        /// checked, and focus on the person box.
        /// </summary>
        protected override void Nuevo()
        {
            IniciarDatos();
            txtPersona.Clear();
            txtNombreUsuario.Clear();
            txtClave.Clear();
            txtPreguntaSecreta.Clear();
            txtRespuesta.Clear();
            chkActivo.Checked = true;
            personalInterno = new Persona();
            txtPersona.Focus();
        }

        /// <summary>
        /// Does nothing until the entity has an id, that is, after CargarEntidad found a user. Once
        /// deletion is confirmed, the form is closed with Cerrar(false).
        /// </summary>
        protected override void Eliminar()
        {
            if (string.IsNullOrWhiteSpace(usuario.IdUsuario))
            {
                return;
            }

            if (true == $"Desea eliminar usuario {usuario.Nombre}?".Pregunta())
            {
                usuario.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                this.Cerrar(false);
            }
        }

        #region Logica de Negocio
        /// <summary>
        /// Checks person, user name and password in that order. It stops at the first empty one,
        /// showing a message and focusing that box, so only one problem is reported per attempt.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtPersona.Texto))
            {
                "Seleccione Persona".Mensaje();
                txtPersona.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtNombreUsuario.Texto))
            {
                "Escriba Nombre".MensajeAdvertencia();
                txtNombreUsuario.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtClave.Texto))
            {
                "Escriba Clave".MensajeAdvertencia();
                txtClave.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces both detail lists with new ones holding one entry per grid row, ticked or not,
        /// with the "S"/"N" cell values. For example, three locale rows give three UsuarioLocal
        /// entries, and an unticked Act. box yields Activo "N".
        /// </summary>
        private void LlenarDetalle()
        {
            usuario.UsuarioLocales = new UsuarioLocales();
            foreach (DataGridViewRow item in dtgLocales.Rows)
            {
                usuario.UsuarioLocales.Agregar(new UsuarioLocal()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdLocal = item.Cells["IdLocal"].Value.ToString(),
                    IdPerfil = item.Cells["IdPerfil"].Value.ToString(),
                    Activo = item.Cells["ActivoL"].Value.ToString(),
                    PorDefecto = item.Cells["PorDefectoL"].Value.ToString()
                });
            }

            usuario.UsuarioAlmacenes = new UsuarioAlmacenes();
            foreach (DataGridViewRow item in dtgAlmacenes.Rows)
            {
                usuario.UsuarioAlmacenes.Agregar(new UsuarioAlmacen()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdAlmacen = item.Cells["IdAlmacen"].Value.ToString(),
                    Activo = item.Cells["Activo"].Value.ToString(),
                    PorDefecto = item.Cells["PorDefecto"].Value.ToString()
                });
            }
        }

        /// <summary>
        /// Any way the box becomes blank, including typing it empty, unlinks the person from both
        /// the entity and personalInterno.
        /// </summary>
        private void txtPersona_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtPersona.Text))
            {
                usuario.IdPersona = string.Empty;
                personalInterno = new Persona();
            }
        }

        /// <summary>
        /// Tab or Enter runs a search on internal personnel, putting the typed text into the name,
        /// both surnames and the document filter fields. Exactly one hit is taken directly. Zero or
        /// several hits open frmBusquedaPersona with the same text, and a dialog closed without a
        /// choice (persona null) leaves the current selection unchanged. The dialog is disposed
        /// after it closes.
        /// </summary>
        private void txtPersona_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
            {
                var personas = new Personas();
                personas.Buscar(new FiltroPersona()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtPersona.Texto,
                    ApellidoPaterno = txtPersona.Texto,
                    ApellidoMaterno = txtPersona.Texto,
                    Documento = txtPersona.Texto,
                    EsPersonalInterno = "S"
                });

                if (personas.Count == 1)
                {
                    usuario.IdPersona = personas[0].IdPersona;
                    txtPersona.Text = personas[0].NombreCompleto;
                    personalInterno = personas[0];
                }
                else
                {
                    var frm = new frmBusquedaPersona(txtPersona.Texto, Variables.TipoPersona.PersonalInterno);
                    frm.ShowDialog();
                    if (frm.persona != null)
                    {
                        usuario.IdPersona = frm.persona.IdPersona;
                        txtPersona.Text = frm.persona.NombreCompleto;
                        personalInterno = frm.persona;
                    }
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Clear also raises TextChanged, whose handler makes the same reset.
        /// </summary>
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtPersona.Clear();
            personalInterno = new Persona();
            usuario.IdPersona = string.Empty;
        }
        #endregion

        #region"Codigo generado por diseñador de formulario"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The checkbox columns map checked to "S" and unchecked to "N", which the
        /// code relies on when adding and reading rows. IdLocal and IdAlmacen are hidden yet serve
        /// as row keys. The warehouse group and the SEGURIDAD page start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroUsuario));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            chkActivo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            txtNombreUsuario = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            txtClave = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox();
            txtPersona = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            btnBuscarPersona = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kpgSeguridad = new ComponentFactory.Krypton.Navigator.KryptonPage();
            txtRespuesta = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            txtPreguntaSecreta = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kgrbLocales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            dtgLocales = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            IdLocal = new DataGridViewTextBoxColumn();
            Local = new DataGridViewTextBoxColumn();
            IdPerfil = new DataGridViewComboBoxColumn();
            ActivoL = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            PorDefectoL = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            kgrbAlmacenes = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            dtgAlmacenes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            IdAlmacen = new DataGridViewTextBoxColumn();
            this.Almacen = new DataGridViewTextBoxColumn();
            Activo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            PorDefecto = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgSeguridad)).BeginInit();
            this.kpgSeguridad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbLocales.Panel)).BeginInit();
            this.kgrbLocales.Panel.SuspendLayout();
            this.kgrbLocales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbAlmacenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbAlmacenes.Panel)).BeginInit();
            this.kgrbAlmacenes.Panel.SuspendLayout();
            this.kgrbAlmacenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlmacenes)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Usuario";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos,
            this.kpgSeguridad});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(416, 384);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(416, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(416, 384);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbAlmacenes);
            this.kpgDatos.Controls.Add(this.kgrbLocales);
            this.kpgDatos.Controls.Add(this.chkActivo);
            this.kpgDatos.Controls.Add(this.txtNombreUsuario);
            this.kpgDatos.Controls.Add(this.kryptonLabel1);
            this.kpgDatos.Controls.Add(this.kryptonLabel3);
            this.kpgDatos.Controls.Add(this.txtClave);
            this.kpgDatos.Controls.Add(this.txtPersona);
            this.kpgDatos.Controls.Add(this.kryptonLabel2);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(414, 326);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "6033DA68A2D0440C39B03993B601478D";
            // 
            // chkActivo
            // 
            this.chkActivo.Location = new System.Drawing.Point(293, 54);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(58, 20);
            this.chkActivo.TabIndex = 29;
            this.chkActivo.Values.Text = "Activo";
            // 
            // txtNombreUsuario
            // 
            this.txtNombreUsuario.AlwaysActive = false;
            this.txtNombreUsuario.Location = new System.Drawing.Point(103, 52);
            this.txtNombreUsuario.MaxLength = 20;
            this.txtNombreUsuario.Name = "txtNombreUsuario";
            this.txtNombreUsuario.Size = new System.Drawing.Size(147, 23);
            this.txtNombreUsuario.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombreUsuario.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombreUsuario.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombreUsuario.TabIndex = 27;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(31, 52);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(67, 22);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "Usuario*";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(43, 82);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(55, 22);
            this.kryptonLabel3.TabIndex = 28;
            this.kryptonLabel3.Values.Text = "Clave*";
            // 
            // txtClave
            // 
            this.txtClave.AlwaysActive = false;
            this.txtClave.Location = new System.Drawing.Point(103, 82);
            this.txtClave.MaxLength = 20;
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(147, 23);
            this.txtClave.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtClave.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtClave.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtClave.TabIndex = 26;
            // 
            // txtPersona
            // 
            this.txtPersona.AlwaysActive = false;
            this.txtPersona.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnBuscarPersona});
            this.txtPersona.Location = new System.Drawing.Point(103, 22);
            this.txtPersona.MaxLength = 50;
            this.txtPersona.Name = "txtPersona";
            this.txtPersona.Size = new System.Drawing.Size(248, 24);
            this.txtPersona.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtPersona.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtPersona.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtPersona.TabIndex = 23;
            this.txtPersona.TextChanged += new System.EventHandler(this.txtPersona_TextChanged);
            this.txtPersona.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPersona_PreviewKeyDown);
            // 
            // btnBuscarPersona
            // 
            this.btnBuscarPersona.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
            this.btnBuscarPersona.UniqueName = "2BCC79F331214C9D6DB49BF8F589649F";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 22);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(69, 22);
            this.kryptonLabel2.TabIndex = 24;
            this.kryptonLabel2.Values.Text = "Persona*";
            // 
            // kpgSeguridad
            // 
            this.kpgSeguridad.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgSeguridad.Controls.Add(this.txtRespuesta);
            this.kpgSeguridad.Controls.Add(this.kryptonLabel6);
            this.kpgSeguridad.Controls.Add(this.kryptonLabel5);
            this.kpgSeguridad.Controls.Add(this.txtPreguntaSecreta);
            this.kpgSeguridad.Controls.Add(this.kryptonLabel4);
            this.kpgSeguridad.Flags = 65534;
            this.kpgSeguridad.LastVisibleSet = true;
            this.kpgSeguridad.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgSeguridad.Name = "kpgSeguridad";
            this.kpgSeguridad.Size = new System.Drawing.Size(669, 185);
            this.kpgSeguridad.Text = "SEGURIDAD";
            this.kpgSeguridad.ToolTipTitle = "Page ToolTip";
            this.kpgSeguridad.UniqueName = "838AFBB55F3E479FA79C5A5AD2264262";
            this.kpgSeguridad.Visible = false;
            // 
            // txtRespuesta
            // 
            this.txtRespuesta.AlwaysActive = false;
            this.txtRespuesta.Location = new System.Drawing.Point(129, 69);
            this.txtRespuesta.MaxLength = 200;
            this.txtRespuesta.Name = "txtRespuesta";
            this.txtRespuesta.Size = new System.Drawing.Size(248, 23);
            this.txtRespuesta.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtRespuesta.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtRespuesta.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtRespuesta.TabIndex = 35;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel6.Location = new System.Drawing.Point(47, 69);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(76, 22);
            this.kryptonLabel6.TabIndex = 36;
            this.kryptonLabel6.Values.Text = "Respuesta";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(11, 12);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(201, 22);
            this.kryptonLabel5.TabIndex = 34;
            this.kryptonLabel5.Values.Text = "Datos de recuperación de cuenta";
            // 
            // txtPreguntaSecreta
            // 
            this.txtPreguntaSecreta.AlwaysActive = false;
            this.txtPreguntaSecreta.Location = new System.Drawing.Point(129, 40);
            this.txtPreguntaSecreta.MaxLength = 200;
            this.txtPreguntaSecreta.Name = "txtPreguntaSecreta";
            this.txtPreguntaSecreta.Size = new System.Drawing.Size(248, 23);
            this.txtPreguntaSecreta.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtPreguntaSecreta.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtPreguntaSecreta.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtPreguntaSecreta.TabIndex = 32;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(11, 40);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(112, 22);
            this.kryptonLabel4.TabIndex = 33;
            this.kryptonLabel4.Values.Text = "Pregunta secreta";
            // 
            // kgrbLocales
            // 
            this.kgrbLocales.Location = new System.Drawing.Point(11, 113);
            this.kgrbLocales.Name = "kgrbLocales";
            // 
            // kgrbLocales.Panel
            // 
            this.kgrbLocales.Panel.Controls.Add(this.dtgLocales);
            this.kgrbLocales.Size = new System.Drawing.Size(388, 178);
            this.kgrbLocales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbLocales.TabIndex = 1;
            this.kgrbLocales.Values.Heading = "Locales";
            this.kgrbLocales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Home_16x16;
            // 
            // dtgLocales
            // 
            this.dtgLocales.AllowUserToAddRows = false;
            this.dtgLocales.AllowUserToDeleteRows = false;
            this.dtgLocales.AllowUserToOrderColumns = true;
            this.dtgLocales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLocales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdLocal,
            this.Local,
            this.IdPerfil,
            this.ActivoL,
            this.PorDefectoL});
            this.dtgLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLocales.Location = new System.Drawing.Point(0, 0);
            this.dtgLocales.Name = "dtgLocales";
            this.dtgLocales.RowHeadersWidth = 30;
            this.dtgLocales.Size = new System.Drawing.Size(384, 154);
            this.dtgLocales.TabIndex = 1;
            // 
            // IdLocal
            // 
            this.IdLocal.HeaderText = "IdLocal";
            this.IdLocal.Name = "IdLocal";
            this.IdLocal.Visible = false;
            // 
            // Local
            // 
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.Width = 150;
            // 
            // IdPerfil
            // 
            this.IdPerfil.DisplayStyleForCurrentCellOnly = true;
            this.IdPerfil.HeaderText = "Perfil";
            this.IdPerfil.Name = "IdPerfil";
            this.IdPerfil.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdPerfil.Width = 120;
            // 
            // ActivoL
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            this.ActivoL.DefaultCellStyle = dataGridViewCellStyle5;
            this.ActivoL.FalseValue = "N";
            this.ActivoL.HeaderText = "Act.";
            this.ActivoL.IndeterminateValue = null;
            this.ActivoL.Name = "ActivoL";
            this.ActivoL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ActivoL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ActivoL.TrueValue = "S";
            this.ActivoL.Width = 30;
            // 
            // PorDefectoL
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = false;
            this.PorDefectoL.DefaultCellStyle = dataGridViewCellStyle6;
            this.PorDefectoL.FalseValue = "N";
            this.PorDefectoL.HeaderText = "Def.";
            this.PorDefectoL.IndeterminateValue = null;
            this.PorDefectoL.Name = "PorDefectoL";
            this.PorDefectoL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PorDefectoL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PorDefectoL.TrueValue = "S";
            this.PorDefectoL.Width = 30;
            // 
            // kgrbAlmacenes
            // 
            this.kgrbAlmacenes.Location = new System.Drawing.Point(441, 113);
            this.kgrbAlmacenes.Name = "kgrbAlmacenes";
            // 
            // kgrbAlmacenes.Panel
            // 
            this.kgrbAlmacenes.Panel.Controls.Add(this.dtgAlmacenes);
            this.kgrbAlmacenes.Size = new System.Drawing.Size(267, 178);
            this.kgrbAlmacenes.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbAlmacenes.TabIndex = 0;
            this.kgrbAlmacenes.Values.Heading = "Almacenes";
            this.kgrbAlmacenes.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOProductGroup_16x16;
            this.kgrbAlmacenes.Visible = false;
            // 
            // dtgAlmacenes
            // 
            this.dtgAlmacenes.AllowUserToAddRows = false;
            this.dtgAlmacenes.AllowUserToDeleteRows = false;
            this.dtgAlmacenes.AllowUserToOrderColumns = true;
            this.dtgAlmacenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAlmacenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdAlmacen,
            this.Almacen,
            this.Activo,
            this.PorDefecto});
            this.dtgAlmacenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgAlmacenes.Location = new System.Drawing.Point(0, 0);
            this.dtgAlmacenes.Name = "dtgAlmacenes";
            this.dtgAlmacenes.RowHeadersWidth = 30;
            this.dtgAlmacenes.Size = new System.Drawing.Size(263, 154);
            this.dtgAlmacenes.TabIndex = 1;
            // 
            // IdAlmacen
            // 
            this.IdAlmacen.HeaderText = "IdAlmacen";
            this.IdAlmacen.Name = "IdAlmacen";
            this.IdAlmacen.Visible = false;
            // 
            // Almacen
            // 
            this.Almacen.HeaderText = "Almacen";
            this.Almacen.Name = "Almacen";
            this.Almacen.ReadOnly = true;
            this.Almacen.Width = 150;
            // 
            // Activo
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = false;
            this.Activo.DefaultCellStyle = dataGridViewCellStyle7;
            this.Activo.FalseValue = "N";
            this.Activo.HeaderText = "Act.";
            this.Activo.IndeterminateValue = null;
            this.Activo.Name = "Activo";
            this.Activo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Activo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Activo.TrueValue = "S";
            this.Activo.Width = 30;
            // 
            // PorDefecto
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = false;
            this.PorDefecto.DefaultCellStyle = dataGridViewCellStyle8;
            this.PorDefecto.FalseValue = "N";
            this.PorDefecto.HeaderText = "Def.";
            this.PorDefecto.IndeterminateValue = null;
            this.PorDefecto.Name = "PorDefecto";
            this.PorDefecto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PorDefecto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PorDefecto.TrueValue = "S";
            this.PorDefecto.Width = 30;
            // 
            // frmRegistroUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(416, 442);
            this.Name = "frmRegistroUsuario";
            this.Text = "Registro de Usuario";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgSeguridad)).EndInit();
            this.kpgSeguridad.ResumeLayout(false);
            this.kpgSeguridad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbLocales.Panel)).EndInit();
            this.kgrbLocales.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbLocales)).EndInit();
            this.kgrbLocales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbAlmacenes.Panel)).EndInit();
            this.kgrbAlmacenes.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbAlmacenes)).EndInit();
            this.kgrbAlmacenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlmacenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
