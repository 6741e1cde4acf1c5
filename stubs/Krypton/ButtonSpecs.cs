// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit): ButtonSpec, ButtonSpecAny,
// ButtonSpecHeaderGroup and their collections. Each spec is shown as a small flat button on its
// owner (inside an input box or on a header) and raises Click when pressed.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class ButtonSpec
    {
        private static readonly ToolTip consejos = new ToolTip();
        private string text = "", toolTipBody = "", toolTipTitle = "";
        private Image image;
        private bool visible = true;
        private ButtonEnabled enabled = ButtonEnabled.Container;
        private ButtonCheckState isChecked;
        private PaletteButtonSpecStyle type;
        private System.Windows.Forms.Button boton;

        public event EventHandler Click;

        public string Text { get => text; set { text = value ?? ""; Actualizar(); } }
        public Image Image { get => image; set { image = value; Actualizar(); } }
        public string ToolTipBody { get => toolTipBody; set { toolTipBody = value ?? ""; Actualizar(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value ?? ""; Actualizar(); } }
        public string UniqueName { get; set; }
        public bool Visible { get => visible; set { visible = value; Actualizar(); } }
        /// <summary>
        /// In this stub, any value except False enables the button. In Krypton, Container makes the
        /// button follow its owner's enabled state.
        /// </summary>
        public ButtonEnabled Enabled { get => enabled; set { enabled = value; Actualizar(); } }
        public ButtonCheckState Checked { get => isChecked; set { isChecked = value; Actualizar(); } }
        public PaletteButtonSpecStyle Type { get => type; set { type = value; Actualizar(); } }
        /// <summary>
        /// Edge is only stored here, and the buttons keep the order they were added in. In Krypton,
        /// Edge places a button at the near or far end of its owner.
        /// </summary>
        public PaletteRelativeEdgeAlign Edge { get; set; }

        /// <summary>The on-screen button of this spec, made on first use.</summary>
        internal System.Windows.Forms.Button Boton
        {
            get
            {
                if (boton == null)
                {
                    boton = new System.Windows.Forms.Button
                    {
                        FlatStyle = FlatStyle.Flat,
                        AutoSize = true,
                        AutoSizeMode = AutoSizeMode.GrowAndShrink,
                        TabStop = false,
                        Cursor = Cursors.Default,
                        Margin = Padding.Empty,
                        Padding = Padding.Empty,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        UseVisualStyleBackColor = false
                    };
                    boton.FlatAppearance.BorderSize = 0;
                    boton.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
                    Actualizar();
                }
                return boton;
            }
        }

        /// <summary>
        /// This stub draws text characters for three types only, so any other type with no text or
        /// image shows an empty button. Krypton draws a palette image for each type.
        /// </summary>
        private string Glifo
        {
            get
            {
                switch (type)
                {
                    case PaletteButtonSpecStyle.Close: return "×";
                    case PaletteButtonSpecStyle.PinVertical: return "•";
                    case PaletteButtonSpecStyle.ArrowUp: return "▲";
                    default: return "";
                }
            }
        }

        private void Actualizar()
        {
            if (boton == null) return;
            boton.Text = text.Length == 0 && image == null ? Glifo : text;
            boton.Image = image;
            boton.Visible = visible;
            boton.Enabled = enabled != ButtonEnabled.False;
            boton.FlatAppearance.BorderSize = isChecked == ButtonCheckState.Checked ? 1 : 0;
            consejos.SetToolTip(boton, toolTipTitle.Length > 0 ? toolTipTitle + "\n" + toolTipBody : toolTipBody);
        }
    }

    public class ButtonSpecAny : ButtonSpec
    {
    }

    public class ButtonSpecHeaderGroup : ButtonSpec
    {
    }

    /// <summary>Ordered list of specs; adding one puts its button on the owner.</summary>
    public class ButtonSpecCollection<T> : Collection<T> where T : ButtonSpec
    {
        private readonly Action<T> alAgregar;
        internal ButtonSpecCollection(Action<T> alAgregar) { this.alAgregar = alAgregar; }

        public void AddRange(T[] specs)
        {
            foreach (var spec in specs)
                Add(spec);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            alAgregar(item);
        }
    }
}
