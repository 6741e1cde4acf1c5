// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit) containers: KryptonPanel,
// KryptonGroupPanel, KryptonHeader, KryptonGroupBox, KryptonGroup, KryptonHeaderGroup, KryptonForm
// and KryptonManager, built on Panel/Control/Form. Headers draw their heading, description and image
// over the State* back colours; header-group ButtonSpecs become buttons on the primary header.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : System.Windows.Forms.Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            StateCommon = new PaletteBack(Aplicar);
            StateNormal = new PaletteBack(Aplicar);
            Aplicar();
        }

        public PaletteBack StateCommon { get; }
        public PaletteBack StateNormal { get; }

        private void Aplicar()
        {
            if (StateNormal == null) return;
            BackColor = Estilo.Enum(StateNormal.Draw, StateCommon.Draw) == InheritBool.False
                ? Color.Transparent : Estilo.Elegir(StateNormal.Color1, StateCommon.Color1, Estilo.Fondo);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!Estilo.Elegir(StateNormal.Color2, StateCommon.Color2).IsEmpty)
                Estilo.PintarFondo(e.Graphics, ClientRectangle, StateNormal, StateCommon, Color.Empty, Color.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The inner panel of group boxes, groups and header groups.</summary>
    public class KryptonGroupPanel : KryptonPanel
    {
    }

    public class KryptonHeader : Control
    {
        internal static readonly Font Negrita = new Font(DefaultFont.FontFamily, 9.75f, FontStyle.Bold);
        private readonly FlowLayoutPanel botonera;
        private bool estiloSecundario;

        public KryptonHeader()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Values = new HeaderValues(this, Invalidate);
            StateCommon = new PaletteTriple(Invalidate);
            StateNormal = new PaletteTriple(Invalidate);
            botonera = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                BackColor = Color.Transparent,
                Padding = new Padding(0, 1, 2, 0)
            };
            Controls.Add(botonera);
            Size = new Size(200, 30);
        }

        public HeaderValues Values { get; }
        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateNormal { get; }

        /// <summary>Secondary headers (bottom of a header group) are lighter and use a regular font.</summary>
        internal bool EstiloSecundario { get => estiloSecundario; set { estiloSecundario = value; Invalidate(); } }

        internal void AgregarBoton(ButtonSpec spec)
        {
            var boton = spec.Boton;
            boton.BackColor = Color.Transparent;
            botonera.Controls.Add(boton);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Estilo.PintarFondo(e.Graphics, ClientRectangle, StateNormal.Back, StateCommon.Back,
                estiloSecundario ? Estilo.Secundaria1 : Estilo.Cabecera1, estiloSecundario ? Estilo.Secundaria2 : Estilo.Cabecera2);
            Estilo.PintarBorde(e.Graphics, ClientRectangle, Estilo.Elegir(StateNormal.Border.Color1, StateCommon.Border.Color1, Estilo.Borde),
                Estilo.Enum(StateNormal.Border.DrawBorders, StateCommon.Border.DrawBorders, PaletteDrawBorders.All));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = new Rectangle(4, 0, Width - botonera.Width - 8, Height);
            var imagen = Values.Image;
            if (imagen != null)
            {
                var y = (Height - imagen.Height) / 2;
                switch (Estilo.Enum(StateNormal.Content.Image.ImageH, StateCommon.Content.Image.ImageH, PaletteRelativeAlign.Near))
                {
                    case PaletteRelativeAlign.Far:
                        g.DrawImage(imagen, area.Right - imagen.Width, y, imagen.Width, imagen.Height);
                        area.Width -= imagen.Width + 4;
                        break;
                    case PaletteRelativeAlign.Center:
                        g.DrawImage(imagen, area.X + (area.Width - imagen.Width) / 2, y, imagen.Width, imagen.Height);
                        break;
                    default:
                        g.DrawImage(imagen, area.X, y, imagen.Width, imagen.Height);
                        area.X += imagen.Width + 4;
                        area.Width -= imagen.Width + 4;
                        break;
                }
            }
            const TextFormatFlags formato = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            var normal = StateNormal.Content;
            var comun = StateCommon.Content;
            var fuente = Estilo.Primero(normal.ShortText.Font, comun.ShortText.Font) ?? (estiloSecundario ? DefaultFont : Negrita);
            TextRenderer.DrawText(g, Text, fuente, area, Estilo.Elegir(normal.ShortText.Color1, comun.ShortText.Color1, Estilo.Titulo), formato);
            if (Values.Description.Length > 0)
            {
                var ancho = TextRenderer.MeasureText(g, Text, fuente).Width + 6;
                area.X += ancho;
                area.Width -= ancho;
                TextRenderer.DrawText(g, Values.Description, Estilo.Primero(normal.LongText.Font, comun.LongText.Font) ?? DefaultFont, area,
                    Estilo.Elegir(normal.LongText.Color1, comun.LongText.Color1, Estilo.Titulo), formato);
            }
        }
    }

    public class KryptonGroupBox : System.Windows.Forms.Panel, ISupportInitialize
    {
        private double captionOverlap = 0.5;

        public KryptonGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            Values = new HeaderValues(this, Aplicar);
            StateCommon = new PaletteTriple(Aplicar);
            StateNormal = new PaletteTriple(Aplicar);
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
            Aplicar();
        }

        public KryptonGroupPanel Panel { get; }
        public HeaderValues Values { get; }
        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateNormal { get; }
        public double CaptionOverlap { get => captionOverlap; set { captionOverlap = value; Aplicar(); } }

        private Font FuenteTitulo => Estilo.Primero(StateNormal.Content.ShortText.Font, StateCommon.Content.ShortText.Font) ?? KryptonHeader.Negrita;

        private int AltoTitulo => Math.Max(TextRenderer.MeasureText("Ág", FuenteTitulo).Height, Values.Image?.Height ?? 0) + 2;

        private void Aplicar()
        {
            if (Panel == null) return;
            Padding = new Padding(3, AltoTitulo + 1, 3, 3);
            Panel.BackColor = Estilo.Enum(StateNormal.Back.Draw, StateCommon.Back.Draw) == InheritBool.False
                ? Color.Transparent : Estilo.Elegir(StateNormal.Back.Color1, StateCommon.Back.Color1, Estilo.Fondo);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Aplicar();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var alto = AltoTitulo;
            var yBorde = (int)(alto * (1 - captionOverlap));
            Estilo.PintarBorde(g, new Rectangle(0, yBorde, Width, Height - yBorde), Estilo.Borde, PaletteDrawBorders.All);
            var x = 8;
            var titulo = (Text + " " + Values.Description).Trim();
            var ancho = TextRenderer.MeasureText(g, titulo, FuenteTitulo).Width + (Values.Image?.Width + 2 ?? 0);
            using (var fondo = new SolidBrush(Parent?.BackColor ?? SystemColors.Control))
                g.FillRectangle(fondo, x - 2, 0, ancho + 4, alto);
            if (Values.Image != null)
            {
                g.DrawImage(Values.Image, x, (alto - Values.Image.Height) / 2, Values.Image.Width, Values.Image.Height);
                x += Values.Image.Width + 2;
            }
            TextRenderer.DrawText(g, titulo, FuenteTitulo, new Rectangle(x, 0, Width - x, alto),
                Estilo.Elegir(StateNormal.Content.ShortText.Color1, StateCommon.Content.ShortText.Color1, Estilo.Titulo),
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonGroup : System.Windows.Forms.Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(1);
            // The border is the group's own back colour showing through the one-pixel padding
            // around the inner panel. It is not a border painted from the palette as in Krypton.
            BackColor = Estilo.Borde;
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonGroupPanel Panel { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonHeaderGroup : System.Windows.Forms.Panel, ISupportInitialize
    {
        private readonly KryptonHeader primario, secundario;
        private HeaderStyle headerStyleSecondary = HeaderStyle.Secondary;
        private bool headerVisibleSecondary = true, autoSize;

        public KryptonHeaderGroup()
        {
            Padding = new Padding(1);
            BackColor = Estilo.Borde;
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill };
            secundario = new KryptonHeader { Dock = DockStyle.Bottom, Height = 22, EstiloSecundario = true };
            primario = new KryptonHeader { Dock = DockStyle.Top, Height = 28 };
            Controls.Add(Panel);
            Controls.Add(secundario);
            Controls.Add(primario);
            // Every header-group ButtonSpec goes on the primary header. Krypton's
            // ButtonSpecHeaderGroup can also be placed on the secondary header, which this stub
            // does not offer.
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecHeaderGroup>(primario.AgregarBoton);
            StateCommon = new PaletteHeaderGroupStates(secundario.StateCommon);
            StateNormal = new PaletteHeaderGroupStates(secundario.StateNormal);
        }

        public KryptonGroupPanel Panel { get; }
        public HeaderValues ValuesPrimary => primario.Values;
        public HeaderValues ValuesSecondary => secundario.Values;
        public ButtonSpecCollection<ButtonSpecHeaderGroup> ButtonSpecs { get; }
        public PaletteHeaderGroupStates StateCommon { get; }
        public PaletteHeaderGroupStates StateNormal { get; }
        /// <summary>
        /// This is only stored: button tooltips show here whatever its value. Krypton shows them
        /// only when it is true.
        /// </summary>
        public bool AllowButtonSpecToolTips { get; set; }

        public bool HeaderVisibleSecondary
        {
            get => headerVisibleSecondary;
            set { headerVisibleSecondary = value; secundario.Visible = value; }
        }

        public HeaderStyle HeaderStyleSecondary
        {
            get => headerStyleSecondary;
            set { headerStyleSecondary = value; secundario.EstiloSecundario = value == HeaderStyle.Secondary; }
        }

        /// <summary>
        /// Docked at the top or bottom with AutoSize, the group grows (never below its designer size) to show
        /// its headers and the preferred height, at the panel's width, of a control filling its panel (a flow
        /// panel of buttons filled at run time); other groups keep the size their designer gave them.
        /// </summary>
        public override bool AutoSize { get => autoSize; set { autoSize = value; Ajustar(); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == Panel)
                Panel.ControlAdded += (s, a) => a.Control.Layout += (o, l) => Ajustar();
        }

        private void Ajustar()
        {
            if (!autoSize || (Dock != DockStyle.Top && Dock != DockStyle.Bottom)) return;
            int contenido = 0;
            foreach (Control c in Panel.Controls)
                if (c.Dock == DockStyle.Fill)
                    contenido = Math.Max(contenido, c.GetPreferredSize(new Size(Panel.ClientSize.Width, 0)).Height);
            int alto = Padding.Vertical + primario.Height + (headerVisibleSecondary ? secundario.Height : 0) + Panel.Padding.Vertical + contenido;
            if (contenido > 0 && alto > Height) Height = alto;
        }


        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonForm : Form
    {
        /// <summary>Caption style of the Krypton window frame (the stand-in keeps the system frame).</summary>
        public HeaderStyle HeaderStyle { get; set; }
    }

    /// <summary>
    /// Empty in this stub, so no global palette or mode is applied. Krypton's manager applies its
    /// palette mode to all Krypton controls.
    /// </summary>
    public class KryptonManager : Component
    {
    }
}
