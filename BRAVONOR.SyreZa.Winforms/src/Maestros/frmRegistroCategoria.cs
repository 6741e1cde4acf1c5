/*
 * A WinForms form creates, edits and deletes one category record. It fills a family combo with the
 * connected company's families, can load an existing category by id into the fields, and validates
 * the fields before copying them into the entity and saving it. The `categoria` field is the
 * shared state: IniciarDatos replaces it with a blank object, CargarEntidad replaces it with the
 * loaded one, and Guardar and Eliminar act on whichever is current.
 */
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmRegistroCategoria : BRAVONORKryptonRegistro
    {
        public Categoria categoria;
        /// <summary>
        /// Family id preselected in the combo, taken from the constructor and reapplied on every
        /// IniciarDatos call, Nuevo included.
        /// </summary>
        string IdFamilia;
        private KryptonPage kpgDatos;
        private BRAVONORKryptonRichTextBox txtDescripcion;
        private KryptonLabel kryptonLabel8;
        private BRAVONORKryptonTextBox txtAbreviatura;
        private KryptonLabel kryptonLabel3;
        private BRAVONORKryptonTextBox txtNombre;
        private KryptonLabel kryptonLabel2;
        private KryptonColorButton cbtnColor;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel4;
        private BRAVONORKryptonComboBox cboFamilia;
        private IContainer components = null;
        public frmRegistroCategoria(string IdFamilia = "")
        {
            // Controls must exist before IniciarDatos fills and selects the combo, so this order
            // matters.
            InitializeComponent();
            this.IdFamilia = IdFamilia;
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            // Replacing the entity means the next Guardar after a reset works on a blank object,
            // not the previously loaded one.
            categoria = new Categoria();
            //Rellenar controles combo box
            Familias Familias = new Familias();
            Familias.Buscar(new FiltroFamilia()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa
            });
            // The combo's value member is IdFamilia and its display member is Nombre, so
            // SelectedValue and Valor carry family ids.
            cboFamilia.LlenarCombo(Familias.Tabla, "IdFamilia", "Nombre", false);
            cboFamilia.SelectedValue = IdFamilia;
            //Mostrar y ocultar botones
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            EstableceTitulo("");
        }
        private bool DatosValidos()
        {
            // Checks stop at the first failure, so the user sees one message and focus lands on
            // that field.
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre");
                txtNombre.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cboFamilia.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Familia");
                cboFamilia.DroppedDown = true;
                cboFamilia.Focus();
                return false;
            }
            return true;
        }
        public void CargarEntidad(string IdCategoria)
        {
            Categorias Categorias = new Categorias();
            try
            {
                Categorias.Buscar(new FiltroCategoria()
                {
                    IdCategoria = IdCategoria
                });
                // Takes the first row matched by the id filter; any exception while searching or
                // filling controls is shown by the catch instead of propagating.
                categoria = Categorias[0];
                txtNombre.Text = categoria.Nombre;
                txtAbreviatura.Text = categoria.Abreviatura;
                txtDescripcion.Text = categoria.Descripcion;
                cboFamilia.SelectedValue = categoria.IdFamilia;
                // The color is stored as text and parsed back with FromHtml.
                cbtnColor.SelectedColor = ColorTranslator.FromHtml(categoria.Color);
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        protected override void Guardar()
        {
            if (!DatosValidos())
                return;
            // The entity is only changed once validation has passed.
            categoria.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            categoria.IdFamilia = cboFamilia.Valor;
            categoria.Nombre = txtNombre.Texto;
            categoria.Abreviatura = txtAbreviatura.Texto;
            categoria.Descripcion = txtDescripcion.Texto;
            // Named colors are stored by name, e.g. "White"; others by their hex ARGB name with
            // "#", e.g. 0xFF336699 gives "#ff336699".
            categoria.Color = cbtnColor.SelectedColor.IsNamedColor ? cbtnColor.SelectedColor.Name : "#" + cbtnColor.SelectedColor.Name;
            try
            {
                categoria.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        protected override void Nuevo()
        {
            IniciarDatos();
            txtNombre.Clear();
            txtAbreviatura.Clear();
            txtDescripcion.Clear();
            // Nuevo resets the entity and combo via IniciarDatos, then blanks the text fields.
            txtNombre.Focus();
        }
        protected override void Eliminar()
        {
            // A blank IdEmpresa marks the fresh object from IniciarDatos that has been neither
            // loaded nor saved.
            if (string.IsNullOrWhiteSpace(categoria.IdEmpresa))
                return;
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar categoria {0}?", categoria.Nombre)))
            {
                // The form closes only after a confirmed deletion.
                categoria.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                Cerrar();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the DATOS page; navPrincipal, khdTitulo and bravonorKryptonPanel1 come from the
        /// base form and are only sized and titled here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistroCategoria));
            kpgDatos = new KryptonPage();
            kryptonLabel1 = new KryptonLabel();
            cbtnColor = new KryptonColorButton();
            txtDescripcion = new BRAVONORKryptonRichTextBox();
            kryptonLabel8 = new KryptonLabel();
            txtAbreviatura = new BRAVONORKryptonTextBox();
            kryptonLabel3 = new KryptonLabel();
            txtNombre = new BRAVONORKryptonTextBox();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            cboFamilia = new BRAVONORKryptonComboBox();
            ((ISupportInitialize)navPrincipal).BeginInit();
            navPrincipal.SuspendLayout();
            ((ISupportInitialize)bravonorKryptonPanel1).BeginInit();
            bravonorKryptonPanel1.SuspendLayout();
            ((ISupportInitialize)kpgDatos).BeginInit();
            kpgDatos.SuspendLayout();
            ((ISupportInitialize)cboFamilia).BeginInit();
            SuspendLayout();
            // navPrincipal
            navPrincipal.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            navPrincipal.Button.ContextButtonDisplay = ButtonDisplay.Hide;
            navPrincipal.Header.HeaderValuesPrimary.Heading = "Categoria";
            navPrincipal.Header.HeaderValuesPrimary.MapHeading = MapKryptonPageText.None;
            navPrincipal.Header.HeaderVisibleSecondary = false;
            navPrincipal.Pages.AddRange(new KryptonPage[] { kpgDatos });
            navPrincipal.SelectedIndex = 0;
            navPrincipal.Size = new Size(412, 246);
            navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // khdTitulo
            khdTitulo.Size = new Size(412, 36);
            khdTitulo.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Far;
            khdTitulo.Values.Description = "";
            khdTitulo.Values.Heading = "Titulo";
            khdTitulo.Values.Image = (Image)resources.GetObject("khdTitulo.Values.Image");
            // bravonorKryptonPanel1
            bravonorKryptonPanel1.Size = new Size(412, 246);
            // kpgDatos
            kpgDatos.AutoHiddenSlideSize = new Size(200, 200);
            kpgDatos.Controls.Add(kryptonLabel4);
            kpgDatos.Controls.Add(cboFamilia);
            kpgDatos.Controls.Add(kryptonLabel1);
            kpgDatos.Controls.Add(cbtnColor);
            kpgDatos.Controls.Add(txtDescripcion);
            kpgDatos.Controls.Add(kryptonLabel8);
            kpgDatos.Controls.Add(txtAbreviatura);
            kpgDatos.Controls.Add(kryptonLabel3);
            kpgDatos.Controls.Add(txtNombre);
            kpgDatos.Controls.Add(kryptonLabel2);
            kpgDatos.Flags = 65534;
            kpgDatos.LastVisibleSet = true;
            kpgDatos.MinimumSize = new Size(50, 50);
            kpgDatos.Name = "kpgDatos";
            kpgDatos.Size = new Size(410, 188);
            kpgDatos.Text = "DATOS";
            kpgDatos.ToolTipTitle = "Page ToolTip";
            kpgDatos.UniqueName = "4BCCC645E5BF40B4A883D53BE32DDBAA";
            // kryptonLabel1
            kryptonLabel1.LabelStyle = LabelStyle.GroupBoxCaption;
            kryptonLabel1.Location = new Point(262, 70);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(50, 22);
            kryptonLabel1.TabIndex = 41;
            kryptonLabel1.Values.Text = "Color";
            // cbtnColor
            cbtnColor.Location = new Point(318, 69);
            cbtnColor.Name = "cbtnColor";
            cbtnColor.SelectedColor = Color.White;
            cbtnColor.Size = new Size(56, 24);
            cbtnColor.Strings.MoreColors = "&Mas colores...";
            cbtnColor.Strings.RecentColors = "Colores recientes";
            cbtnColor.Strings.StandardColors = "Colores estandar";
            cbtnColor.Strings.ThemeColors = "Colores de tema";
            cbtnColor.TabIndex = 40;
            cbtnColor.Values.Text = "";
            cbtnColor.VisibleNoColor = false;
            // txtDescripcion
            txtDescripcion.AlwaysActive = false;
            txtDescripcion.Location = new Point(127, 98);
            txtDescripcion.MaxLength = 2000;
            txtDescripcion.Name = "txtDescripcion";
            txtDescripcion.Size = new Size(247, 65);
            txtDescripcion.StateActive.Border.Color1 = Color.Black;
            txtDescripcion.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            txtDescripcion.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            txtDescripcion.TabIndex = 39;
            txtDescripcion.Text = "";
            // kryptonLabel8
            kryptonLabel8.LabelStyle = LabelStyle.GroupBoxCaption;
            kryptonLabel8.Location = new Point(39, 98);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(84, 22);
            kryptonLabel8.TabIndex = 38;
            kryptonLabel8.Values.Text = "Descripción";
            // txtAbreviatura
            txtAbreviatura.AlwaysActive = false;
            txtAbreviatura.Location = new Point(126, 70);
            txtAbreviatura.MaxLength = 10;
            txtAbreviatura.Name = "txtAbreviatura";
            txtAbreviatura.Size = new Size(85, 23);
            txtAbreviatura.StateActive.Border.Color1 = Color.Black;
            txtAbreviatura.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            txtAbreviatura.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            txtAbreviatura.TabIndex = 34;
            // kryptonLabel3
            kryptonLabel3.LabelStyle = LabelStyle.GroupBoxCaption;
            kryptonLabel3.Location = new Point(40, 70);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(83, 22);
            kryptonLabel3.TabIndex = 37;
            kryptonLabel3.Values.Text = "Abreviatura";
            // txtNombre
            txtNombre.AlwaysActive = false;
            txtNombre.Location = new Point(126, 16);
            txtNombre.MaxLength = 100;
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new Size(248, 23);
            txtNombre.StateActive.Border.Color1 = Color.Black;
            txtNombre.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            txtNombre.StateNormal.Back.Color1 = Color.PaleGoldenrod;
            txtNombre.TabIndex = 33;
            // kryptonLabel2
            kryptonLabel2.LabelStyle = LabelStyle.GroupBoxCaption;
            kryptonLabel2.Location = new Point(52, 16);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(71, 22);
            kryptonLabel2.TabIndex = 36;
            kryptonLabel2.Values.Text = "Nombre*";
            // kryptonLabel4
            kryptonLabel4.LabelStyle = LabelStyle.GroupBoxCaption;
            kryptonLabel4.Location = new Point(64, 43);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(59, 22);
            kryptonLabel4.TabIndex = 43;
            kryptonLabel4.Values.Text = "Familia";
            // cboFamilia
            cboFamilia.AlwaysActive = false;
            cboFamilia.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFamilia.DropDownWidth = 121;
            cboFamilia.Location = new Point(126, 44);
            cboFamilia.Name = "cboFamilia";
            cboFamilia.Size = new Size(248, 21);
            cboFamilia.StateActive.ComboBox.Border.Color1 = Color.Black;
            cboFamilia.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            cboFamilia.StateNormal.ComboBox.Back.Color1 = Color.PaleGoldenrod;
            cboFamilia.TabIndex = 42;
            // frmRegistroCategoria
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(412, 304);
            Name = "frmRegistroCategoria";
            Text = "Registro de Categoria";
            ((ISupportInitialize)navPrincipal).EndInit();
            navPrincipal.ResumeLayout(false);
            ((ISupportInitialize)bravonorKryptonPanel1).EndInit();
            bravonorKryptonPanel1.ResumeLayout(false);
            ((ISupportInitialize)kpgDatos).EndInit();
            kpgDatos.ResumeLayout(false);
            kpgDatos.PerformLayout();
            ((ISupportInitialize)cboFamilia).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
