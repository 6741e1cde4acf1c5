// Stand-in for Syncfusion Essential Tools' TreeViewAdv (Syncfusion.Windows.Forms.Tools) and
// Syncfusion.Drawing.BrushInfo: TreeViewAdv on TreeView, TreeNodeAdv on TreeNode, with only the
// members SyreZa uses. Node images follow Open/Closed/NoChildrenImgIndex in StateImageList.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
        public BrushInfo(Color backColor) { BackColor = backColor; }
        public Color BackColor { get; }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public delegate void TreeNodeAdvMouseClickArgs(object sender, TreeViewAdvMouseClickEventArgs e);

    public class TreeViewAdvMouseClickEventArgs : EventArgs
    {
        public TreeViewAdvMouseClickEventArgs(TreeNodeAdv node) { Node = node; }
        public TreeNodeAdv Node { get; }
    }

    public class TreeNodeAdvStyleInfo
    {
        public int CheckBoxTickThickness { get; set; }
        public Color CheckColor { get; set; }
        public bool EnsureDefaultOptionedChild { get; set; }
        public bool InteractiveCheckBox { get; set; }
        public Color IntermediateCheckColor { get; set; }
        public Color OptionButtonColor { get; set; }
        public Color SelectedOptionButtonColor { get; set; }
        public bool ShowCheckBox { get; set; }
    }

    public class StyleNamePair
    {
        public StyleNamePair(string name, TreeNodeAdvStyleInfo style) { Name = name; Style = style; }
        public string Name { get; }
        public TreeNodeAdvStyleInfo Style { get; }
    }

    public class TreeNodeAdv : TreeNode
    {
        private int closedImgIndex = -1, openImgIndex = -1, noChildrenImgIndex = -1;
        private Syncfusion.Drawing.BrushInfo background;

        public TreeNodeAdv() { }
        public TreeNodeAdv(string text) : base(text) { }

        public object TagObject { get; set; }
        public int ClosedImgIndex { get => closedImgIndex; set { closedImgIndex = value; ActualizarImagen(); } }
        public int OpenImgIndex { get => openImgIndex; set { openImgIndex = value; ActualizarImagen(); } }
        public int NoChildrenImgIndex { get => noChildrenImgIndex; set { noChildrenImgIndex = value; ActualizarImagen(); } }
        public Font Font { get => NodeFont; set => NodeFont = value; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }

        public Syncfusion.Drawing.BrushInfo Background
        {
            get => background;
            set { background = value; BackColor = value?.BackColor ?? Color.Empty; }
        }

        /// <summary>-1 once the node no longer belongs to a tree (for example after Nodes.Clear()).</summary>
        public new int Index => TreeView == null ? -1 : base.Index;

        internal void ActualizarImagen()
        {
            var indice = Nodes.Count == 0 && noChildrenImgIndex >= 0 ? noChildrenImgIndex
                : IsExpanded && openImgIndex >= 0 ? openImgIndex : closedImgIndex;
            ImageIndex = indice;
            SelectedImageIndex = indice;
        }
    }

    /// <summary>Help text and tool tip boxes of the tree (kept for the designer; not shown).</summary>
    public class TreeViewAdvTextControl : Label
    {
        public string BaseThemeName { get; set; }
    }

    public class TreeViewAdvVisualStyle
    {
        public TreeNodeAdvStyleInfo TreeNodeAdvStyle { get; } = new TreeNodeAdvStyleInfo();
    }

    public class TreeViewAdv : TreeView, ISupportInitialize
    {
        public TreeViewAdv()
        {
            HideSelection = false;
        }

        public new event TreeNodeAdvMouseClickArgs NodeMouseDoubleClick;

        public new TreeNodeAdv SelectedNode { get => base.SelectedNode as TreeNodeAdv; set => base.SelectedNode = value; }
        /// <summary>
        /// Redirected to the TreeView's ImageList, so these images fill each node's normal image
        /// slot, not the WinForms state-image slot beside it.
        /// </summary>
        public new ImageList StateImageList { get => ImageList; set => ImageList = value; }
        public List<StyleNamePair> BaseStylePairs { get; } = new List<StyleNamePair>();
        public Size BeforeTouchSize { get; set; }
        /// <summary>
        /// These colors and InteractiveCheckBoxes are only stored; nothing in this stub paints with
        /// them, while Syncfusion's tree uses them when drawing.
        /// </summary>
        public Color InactiveSelectedNodeForeColor { get; set; }
        public Color SelectedNodeForeColor { get; set; }
        public bool InteractiveCheckBoxes { get; set; }
        public Color MetroColor { get; set; }
        public TreeViewAdvTextControl HelpTextControl { get; } = new TreeViewAdvTextControl();
        public TreeViewAdvTextControl ToolTipControl { get; } = new TreeViewAdvTextControl();
        public TreeViewAdvVisualStyle ThemeStyle { get; } = new TreeViewAdvVisualStyle();

        public new void ExpandAll()
        {
            base.ExpandAll();
            ActualizarImagenes(Nodes);
        }

        private static void ActualizarImagenes(TreeNodeCollection nodos)
        {
            foreach (TreeNode nodo in nodos)
            {
                (nodo as TreeNodeAdv)?.ActualizarImagen();
                ActualizarImagenes(nodo.Nodes);
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            (e.Node as TreeNodeAdv)?.ActualizarImagen();
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            (e.Node as TreeNodeAdv)?.ActualizarImagen();
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            if (e.Node is TreeNodeAdv nodo)
                NodeMouseDoubleClick?.Invoke(this, new TreeViewAdvMouseClickEventArgs(nodo));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
