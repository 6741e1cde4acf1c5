/*
 * Edits one seller record tied to a user of the connected company. The user is chosen by typing a
 * name in txtUsuario and pressing Tab, which either takes a single match or opens a search dialog.
 * The picked user is kept in the usuario field, apart from the text shown. Guardar checks that
 * both text and user id are present, copies company, user id and the active flag into vendedor,
 * and saves it. CargarEntidad fills vendedor and the controls from an existing id. Clearing the
 * text, the clear button and Nuevo each reset the picked user, so an earlier id cannot be saved by
 * mistake.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Entidad;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;
using BRAVONOR.Control.Winforms.FormulariosKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmRegistroVendedor : BRAVONORKryptonRegistro
    {
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatosGenerales;
        private KryptonCheckBox chkActivo;
        private BRAVONORKryptonTextBox txtUsuario;
        private ButtonSpecAny btnBuscarPersona;
        private KryptonLabel kryptonLabel2;
        /// <summary>
        /// The user currently picked for the seller. Guardar reads its IdUsuario, and it is
        /// replaced with an empty instance whenever the selection is cleared.
        /// </summary>
        private Usuario usuario = new Usuario();
        /// <summary>
        /// The seller being edited. CargarEntidad replaces it with the loaded record and
        /// IniciarDatos with a fresh one, while Guardar and Eliminar act on whatever it holds.
        /// </summary>
        private Vendedor vendedor = new Vendedor();
        private IContainer components = null;

        public frmRegistroVendedor()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because IniciarDatos reaches
            // txtUsuario.ButtonSpecs[0], which exists only once the designer code has added
            // btnBuscarPersona.
            IniciarDatos();
        }

        /// <summary>
        /// Resets the seller to a new instance and hides the base form's search, edit, delete,
        /// print, import and export labels. It does not clear txtUsuario or usuario; Nuevo does
        /// that right after calling it.
        /// </summary>
        private void IniciarDatos()
        {
            vendedor = new Vendedor();
            // ButtonSpecs[0] is btnBuscarPersona, the only button spec on txtUsuario; clicking it
            // clears the current selection.
            txtUsuario.ButtonSpecs[0].Click += new System.EventHandler(this.btnLimpiar_Click);
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstableceTitulo("");
        }

        /// <summary>
        /// Looks up the seller by id and, on a match, takes the first result and copies its user
        /// into usuario and the controls, so later Guardar and Eliminar act on that record. Any
        /// error from the lookup is shown in a message box instead of propagating.
        /// </summary>
        public void CargarEntidad(string IdVendedor)
        {
            Vendedores Vendedores = new Vendedores();
            try
            {
                Vendedores.Buscar(new FiltroVendedor() { IdVendedor = IdVendedor });
                // With no match, the form keeps its current values.
                if (Vendedores.Count > 0)
                {
                    vendedor = Vendedores[0];
                    usuario = vendedor.Usuario;
                    txtUsuario.Text = usuario.Persona.Nombre;
                    txtUsuario.Text = usuario.Nombre;
                    // Activo is compared with "S", so any other value, including null, leaves the
                    // box unchecked.
                    chkActivo.Checked = vendedor.Activo == "S";
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        protected override void Guardar()
        {
            // The text must be present and a lookup must have picked the user.
            if (!DatosValidos())
                return;
            // Company and user id are set here rather than when a user is picked. The saved user
            // id therefore comes from usuario, whichever lookup branch picked it, including the
            // single-match branch that never sets vendedor.IdUsuario.
            vendedor.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            vendedor.IdUsuario = usuario.IdUsuario;
            // Activo is stored as "S" or "N".
            vendedor.Activo = chkActivo.Checked ? "S" : "N";
            
            try
            {
                vendedor.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio("", "");
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        protected override void Nuevo()
        {
            IniciarDatos();
            txtUsuario.Clear();
            // A new record starts as active.
            chkActivo.Checked = true;
            usuario = new Usuario();
            txtUsuario.Focus();
        }

        protected override void Eliminar()
        {
            // Without a loaded seller there is nothing to delete, so this returns without asking.
            if (string.IsNullOrWhiteSpace(vendedor.IdVendedor))
                return;
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar usuario {0}?",
                usuario.Nombre), "", MessageBoxDefaultButton.Button1))
            {
                vendedor.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                this.Cerrar(false);
            }
        }

        /// <summary>
        /// Text typed without a Tab lookup leaves usuario's id empty. Saving such input therefore
        /// shows the message and puts focus back on the field.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtUsuario.Texto) || string.IsNullOrWhiteSpace(usuario.IdUsuario))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Usuario", "");
                txtUsuario.Focus();
                return false;
            }
            return true;
        }
        
        private void txtUsuario_TextChanged(object sender, EventArgs e)
        {
            // Blanking the text drops the picked user, so a cleared field never keeps the earlier
            // user's id.
            if (string.IsNullOrWhiteSpace(this.txtUsuario.Text))
            {
                vendedor.IdUsuario = string.Empty;
                usuario = new Usuario();
            }
        }

        /// <summary>
        /// Only Tab triggers the lookup. Exactly one match is taken directly, while zero or several
        /// matches open the search dialog with the typed text.
        /// </summary>
        private void txtUsuario_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                Usuarios Usuarios = new Usuarios();
                // The lookup is limited to users of the connected company.
                Usuarios.Buscar(new FiltroUsuario() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = txtUsuario.Texto });
                if (Usuarios.Count == 1)
                {
                    usuario.IdUsuario = Usuarios[0].IdPersona;
                    // Setting Text fires txtUsuario_TextChanged; a non-blank name leaves usuario
                    // untouched, and the next line then replaces it with the matched user.
                    this.txtUsuario.Text = Usuarios[0].Nombre;
                    usuario = Usuarios[0];
                }
                else
                {
                    frmBusquedaUsuario frm = new frmBusquedaUsuario(txtUsuario.Texto);
                    frm.ShowDialog();
                    // If the dialog leaves usuario null, the earlier selection and text stay as
                    // they were.
                    if (frm.usuario != null)
                    {
                        vendedor.IdUsuario = frm.usuario.IdUsuario;
                        this.txtUsuario.Text = frm.usuario.Nombre;
                        usuario = frm.usuario;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Empties the field and drops both the picked user and the seller's user id, so
        /// DatosValidos fails until another user is picked.
        /// </summary>
        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtUsuario.Clear();
            usuario = new Usuario();
            vendedor.IdUsuario = string.Empty;
        }

        /// <summary>
        /// Disposes the designer components first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. One page holding the user field, its label and the active check box
        /// is added to navPrincipal from the base form. The text box's TextChanged and
        /// PreviewKeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroVendedor));
            this.kpgDatosGenerales = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.chkActivo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtUsuario = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.btnBuscarPersona = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosGenerales)).BeginInit();
            this.kpgDatosGenerales.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Vendedor";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatosGenerales});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(341, 143);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(341, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(341, 143);
            // 
            // kpgDatosGenerales
            // 
            this.kpgDatosGenerales.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatosGenerales.Controls.Add(this.chkActivo);
            this.kpgDatosGenerales.Controls.Add(this.txtUsuario);
            this.kpgDatosGenerales.Controls.Add(this.kryptonLabel2);
            this.kpgDatosGenerales.Flags = 65534;
            this.kpgDatosGenerales.LastVisibleSet = true;
            this.kpgDatosGenerales.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatosGenerales.Name = "kpgDatosGenerales";
            this.kpgDatosGenerales.Size = new System.Drawing.Size(339, 85);
            this.kpgDatosGenerales.Text = "DATOS GENERALES";
            this.kpgDatosGenerales.ToolTipTitle = "Page ToolTip";
            this.kpgDatosGenerales.UniqueName = "E73C5F5B926A49BA66AE090C10BA7E58";
            // 
            // chkActivo
            // 
            this.chkActivo.Location = new System.Drawing.Point(222, 52);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(58, 20);
            this.chkActivo.TabIndex = 32;
            this.chkActivo.Values.Text = "Activo";
            // 
            // txtUsuario
            // 
            this.txtUsuario.AlwaysActive = false;
            this.txtUsuario.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnBuscarPersona});
            this.txtUsuario.Location = new System.Drawing.Point(133, 22);
            this.txtUsuario.MaxLength = 50;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(147, 24);
            this.txtUsuario.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtUsuario.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtUsuario.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtUsuario.TabIndex = 30;
            this.txtUsuario.TextChanged += new System.EventHandler(this.txtUsuario_TextChanged);
            this.txtUsuario.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtUsuario_PreviewKeyDown);
            // 
            // btnBuscarPersona
            // 
            this.btnBuscarPersona.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
            this.btnBuscarPersona.UniqueName = "2BCC79F331214C9D6DB49BF8F589649F";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(59, 22);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(67, 22);
            this.kryptonLabel2.TabIndex = 31;
            this.kryptonLabel2.Values.Text = "Usuario*";
            // 
            // frmRegistroVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(341, 201);
            this.Name = "frmRegistroVendedor";
            this.Text = "Registro de Vendedor";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosGenerales)).EndInit();
            this.kpgDatosGenerales.ResumeLayout(false);
            this.kpgDatosGenerales.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
