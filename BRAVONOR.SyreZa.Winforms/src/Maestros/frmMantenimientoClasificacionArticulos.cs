/*
 * Shows the article classification as a tree and lets the user add, edit and delete entries from
 * it. Buscar rebuilds the tree from the database: a bold root node and one child per category of
 * the connected company. Nuevo, Eliminar and the double-click handler each act on a node, then
 * call Buscar again. ultimoNodoSeleccionado carries the node picked before a reload, so Buscar can
 * select the matching category again. Each node's Tag string names its entity kind and TagObject
 * holds the entity, and the casts in Eliminar and the double-click handler depend on the two
 * agreeing.
 */
using ComponentFactory.Krypton.Navigator;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Utility;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    /// <summary>
    /// Overrides the base form's Buscar, Nuevo and Eliminar, and adds one tree view that fills the
    /// navigator page.
    /// </summary>
    public class frmMantenimientoClasificacionArticulos : BRAVONORKryptonRegistro
    {
        //Nos ayuda cuando estamos en el treeview de actualizar y limpiar la selección anterior

        TreeNodeAdv ultimoNodoSeleccionado = new TreeNodeAdv();


        #region Dispose

        /// <summary>
        /// Holds imgLista, created with this container, so Dispose releases it along with the form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so managed components are
            // not touched and only the base runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        
        #region InicializarComponentes

        /// <summary>
        /// Each BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, so layout runs once after all properties are set. The tree takes its state images
        /// from imgLista, and its NodeMouseDoubleClick event is wired to the edit handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo treeNodeAdvStyleInfo1 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoClasificacionArticulos));
            this.kpgClaisificacion = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.tvwClasificacion = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
            this.imgLista = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgClaisificacion)).BeginInit();
            this.kpgClaisificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwClasificacion)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Clasificacion";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.PageTextTitle;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderGroup;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgClaisificacion});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(417, 392);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(417, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            this.khdTitulo.Visible = false;
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(417, 392);
            // 
            // kpgClaisificacion
            // 
            this.kpgClaisificacion.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgClaisificacion.Controls.Add(this.tvwClasificacion);
            this.kpgClaisificacion.Flags = 65534;
            this.kpgClaisificacion.LastVisibleSet = true;
            this.kpgClaisificacion.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgClaisificacion.Name = "kpgClaisificacion";
            this.kpgClaisificacion.Size = new System.Drawing.Size(415, 360);
            this.kpgClaisificacion.Text = "Clasificacion";
            this.kpgClaisificacion.ToolTipTitle = "Page ToolTip";
            this.kpgClaisificacion.UniqueName = "0CBD9978F03E4E6981B6C8766E7E5FBA";
            // 
            // 
            // 
            treeNodeAdvStyleInfo1.CheckBoxTickThickness = 1;
            treeNodeAdvStyleInfo1.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo1.EnsureDefaultOptionedChild = true;
            treeNodeAdvStyleInfo1.InteractiveCheckBox = true;
            treeNodeAdvStyleInfo1.IntermediateCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo1.OptionButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo1.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            treeNodeAdvStyleInfo1.ShowCheckBox = false;
            this.tvwClasificacion.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
            new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", treeNodeAdvStyleInfo1)});
            this.tvwClasificacion.BeforeTouchSize = new System.Drawing.Size(415, 360);
            this.tvwClasificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.tvwClasificacion.HelpTextControl.BaseThemeName = null;
            this.tvwClasificacion.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwClasificacion.HelpTextControl.Location = new System.Drawing.Point(0, 0);
            this.tvwClasificacion.HelpTextControl.Name = "helpText";
            this.tvwClasificacion.HelpTextControl.Size = new System.Drawing.Size(49, 15);
            this.tvwClasificacion.HelpTextControl.TabIndex = 0;
            this.tvwClasificacion.HelpTextControl.Text = "help text";
            this.tvwClasificacion.InactiveSelectedNodeForeColor = System.Drawing.SystemColors.ControlText;
            this.tvwClasificacion.InteractiveCheckBoxes = true;
            this.tvwClasificacion.Location = new System.Drawing.Point(0, 0);
            this.tvwClasificacion.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(165)))), ((int)(((byte)(220)))));
            this.tvwClasificacion.Name = "tvwClasificacion";
            this.tvwClasificacion.SelectedNodeForeColor = System.Drawing.SystemColors.HighlightText;
            this.tvwClasificacion.Size = new System.Drawing.Size(415, 360);
            this.tvwClasificacion.StateImageList = this.imgLista;
            this.tvwClasificacion.TabIndex = 0;
            this.tvwClasificacion.Text = "CLASIFICACION";
            this.tvwClasificacion.ThemeStyle.TreeNodeAdvStyle.CheckBoxTickThickness = 0;
            this.tvwClasificacion.ThemeStyle.TreeNodeAdvStyle.EnsureDefaultOptionedChild = true;
            // 
            // 
            // 
            this.tvwClasificacion.ToolTipControl.BackColor = System.Drawing.SystemColors.Info;
            this.tvwClasificacion.ToolTipControl.BaseThemeName = null;
            this.tvwClasificacion.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwClasificacion.ToolTipControl.Location = new System.Drawing.Point(0, 0);
            this.tvwClasificacion.ToolTipControl.Name = "toolTip";
            this.tvwClasificacion.ToolTipControl.Size = new System.Drawing.Size(41, 15);
            this.tvwClasificacion.ToolTipControl.TabIndex = 1;
            this.tvwClasificacion.ToolTipControl.Text = "toolTip";
            this.tvwClasificacion.NodeMouseDoubleClick += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvMouseClickArgs(this.tvwClasificacion_NodeMouseDoubleClick);
            // 
            // imgLista
            // 
            this.imgLista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLista.ImageStream")));
            this.imgLista.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLista.Images.SetKeyName(0, "TreeView_16x16.png");
            this.imgLista.Images.SetKeyName(1, "Cube_16x16.png");
            this.imgLista.Images.SetKeyName(2, "Information_16x16.png");
            this.imgLista.Images.SetKeyName(3, "RecentlyUse_16x16.png");
            // 
            // frmMantenimientoClasificacionArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 450);
            this.Name = "frmMantenimientoClasificacionArticulos";
            this.Text = "Clasificacion de Articulos";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgClaisificacion)).EndInit();
            this.kpgClaisificacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwClasificacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The only page of navPrincipal and the container of tvwClasificacion.
        /// </summary>
        ComponentFactory.Krypton.Navigator.KryptonPage kpgClaisificacion;
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv tvwClasificacion;
        private System.Windows.Forms.ImageList imgLista;

        #endregion
        
        #region Constructor

        public frmMantenimientoClasificacionArticulos()
        {
            InitializeComponent();
            // Runs after InitializeComponent because Buscar fills tvwClasificacion, which must
            // already exist.
            IniciarDatos();
        }
        /// <summary>
        /// Sets up the first view: loads the tree, clears the title and hides the edit, save,
        /// import, export and print labels.
        /// </summary>
        private void IniciarDatos()
        {
            // Start with no remembered node, so the first Buscar selects the root.
            ultimoNodoSeleccionado = null;
            Buscar();
            EstableceTitulo("");
            MostrarLabelEditar(false);
            MostrarLabelGuardar(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            MostrarLabelImprimir(false);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Rebuilds the whole tree from the database. The node saved in ultimoNodoSeleccionado
        /// comes from the tree before Clear, so the selection at the end has to be checked.
        /// </summary>
        protected override void Buscar()
        {
            // Clearing detaches every old node, but ultimoNodoSeleccionado may still point at one
            // of them, so it can only be matched by id below.
            tvwClasificacion.Nodes.Clear();

            //Titulo de CLASIFICACION en el TreeView
            TreeNodeAdv tvwRaiz = new TreeNodeAdv("CLASIFICACION")
            {
                Tag = "CLASIFICACION",
                ClosedImgIndex = 0,
                OpenImgIndex = 0,
                Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold)
            };
            // The root is added first and stays the fallback selection.
            tvwClasificacion.Nodes.Add(tvwRaiz);
            
            //Consulta A la BD de Categorias
            Categorias objCategoria = new Categorias();
            // Only categories of the connected company are loaded.
            objCategoria.Buscar(new FiltroCategoria()
            {
                IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa
            });
            //ForEach de las categorias que nos devolvio la consulta
            TreeNodeAdv nodoASeleccionar = tvwRaiz;
            // Categories are added in the order the query returns them, all directly under the
            // root.
            foreach (Categoria objCat in objCategoria)
            {
                //Añadir la categoria al TreeView
                TreeNodeAdv tvwNodoCategoria = new TreeNodeAdv(objCat.Nombre)
                {
                    TagObject = objCat,
                    Tag = "CATEGORIA",
                    NoChildrenImgIndex = 3,
                    Background = new Syncfusion.Drawing.BrushInfo(ColorTranslator.FromHtml(objCat.Color)),
                    Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold)
                };
                // Text colour is the inverse of the category colour so the name stays readable on
                // any background.
                tvwNodoCategoria.TextColor = Utility.Colores.Invertido(tvwNodoCategoria.Background.BackColor);
                tvwRaiz.Nodes.Add(tvwNodoCategoria);
                // Matches by IdCategoria because the remembered node belongs to the old tree. If
                // the remembered node held category 5, the new node for category 5 is selected. If
                // it was the root, or category 5 no longer exists, nodoASeleccionar stays the
                // root.
                if (ultimoNodoSeleccionado != null && ultimoNodoSeleccionado.TagObject is Categoria
                    && ((Categoria)ultimoNodoSeleccionado.TagObject).IdCategoria == objCat.IdCategoria)
                    nodoASeleccionar = tvwNodoCategoria;
            }
            //Para que el Treeview siempre salga expandido
            tvwClasificacion.ExpandAll();

            //Seleccion del ultimo elemento Modificado
            //Si no existe ultimo elemento la seleccion es el nodo raiz
            tvwClasificacion.SelectedNode = nodoASeleccionar;
        }

        #region Nuevo

        /// <summary>
        /// Always opens the category form, whatever node is selected.
        /// </summary>
        protected override void Nuevo()
        {
            //Captura el ultimo nodo seleccionado para poder seleccionar cuando se actualice el treeview
            ultimoNodoSeleccionado = tvwClasificacion.SelectedNode;

            frmRegistroCategoria frcat = new frmRegistroCategoria("");
            // ShowDialog blocks, so the reload below runs only after the dialog closes, whether or
            // not anything was saved.
            frcat.ShowDialog();
            // The reload selects the node remembered above again, found by its category id.
            Buscar();
        }

        #endregion

        #region Eliminar

        protected override void Eliminar()
        {
            // The Tag string decides which entity type TagObject is cast to, so the two must
            // always be set together. The root is tagged "CLASIFICACION", matches no case, and
            // nothing is deleted.
            switch (((string)tvwClasificacion.SelectedNode.Tag))
            {
                case "CLASE":
                    // Pregunta returns true only when the user confirms. Otherwise nothing is
                    // deleted and the tree is not reloaded.
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar clase {0}?",
                        ((Clase)tvwClasificacion.SelectedNode.TagObject).Nombre)))
                    {
                        ((Clase)tvwClasificacion.SelectedNode.TagObject).Eliminar();
                        BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                        // ultimoNodoSeleccionado is not changed here. If it held the deleted
                        // category, Buscar finds no match and selects the root.
                        Buscar();
                    }
                    break;
                case "FAMILIA":
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar familia {0}?",
                        ((Familia)tvwClasificacion.SelectedNode.TagObject).Nombre)))
                    {
                        ((Familia)tvwClasificacion.SelectedNode.TagObject).Eliminar();
                        BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                        Buscar();
                    }
                    break;
                case "CATEGORIA":
                    if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar categoria {0}?",
                        ((Categoria)tvwClasificacion.SelectedNode.TagObject).Nombre)))
                    {
                        ((Categoria)tvwClasificacion.SelectedNode.TagObject).Eliminar();
                        BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                        Buscar();
                    }
                    break;
            }

            // Runs on every path, including a cancelled question or the root being selected.
            base.Eliminar();
        }

        #endregion

        #region Editar

        /// <summary>
        /// Opens the edit form that matches the node's kind and reloads the tree once the form
        /// closes.
        /// </summary>
        private void tvwClasificacion_NodeMouseDoubleClick(object sender, TreeViewAdvMouseClickEventArgs e)
        {
            //Captura el ultimo nodo seleccionado para poder seleccionar cuando se actualice el treeview
            ultimoNodoSeleccionado = e.Node;

            // The same Tag-to-type rule as in Eliminar applies. Double-clicking the root opens
            // nothing.
            switch (((string)e.Node.Tag))
            {
                case "CLASE":
                    // frmRegistroClase is built without the empty-string argument that the other
                    // two forms take.
                    frmRegistroClase frc = new frmRegistroClase();
                    // The form loads the entity again by its id.
                    frc.CargarEntidad(((Clase)e.Node.TagObject).IdClase);
                    frc.ShowDialog();
                    // Reloading reselects e.Node's entity by id, which shows any change saved in
                    // the form.
                    Buscar();
                    break;
                case "FAMILIA":
                    frmRegistroFamilia frf = new frmRegistroFamilia("");
                    frf.CargarEntidad(((Familia)e.Node.TagObject).IdFamilia);
                    frf.ShowDialog();
                    Buscar();
                    break;
                case "CATEGORIA":
                    frmRegistroCategoria frcat = new frmRegistroCategoria("");
                    frcat.CargarEntidad(((Categoria)e.Node.TagObject).IdCategoria);
                    frcat.ShowDialog();
                    Buscar();
                    break;
            }
            
        }

        #endregion

        #endregion

    }
}
