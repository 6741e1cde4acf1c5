// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit): its enums, the State* palette
// objects and the Values objects, with only the members SyreZa uses. What is set on a palette object
// is applied to the control that owns it (colours, fonts, borders, images).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    #region Enumeraciones (0 = heredado / sin fijar)

    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, TopBottomLeftRight = 15 }

    /// <summary>GroupBoxCaption = 8: the designers cast (LabelStyle)(8).</summary>
    public enum LabelStyle
    {
        NormalControl = 0, BoldControl = 1, TitleControl = 2, NormalPanel = 3, BoldPanel = 4, ItalicPanel = 5,
        TitlePanel = 6, AlternateControl = 7, GroupBoxCaption = 8, AlternatePanel = 9, LabelControl = 10, AlternateContextMenu = 11
    }

    public enum PaletteRelativeAlign { Near = 1, Center = 2, Far = 3 }
    public enum PaletteRelativeEdgeAlign { Near = 1 }
    public enum PaletteButtonSpecStyle { Close = 1, PinVertical = 2, ArrowUp = 3 }
    public enum PaletteColorStyle { RoundedShallow = 1, Switch25 = 2 }
    public enum PaletteBackStyle { GridBackgroundList = 1 }
    public enum InheritBool { True = 1, False = 2 }
    public enum ButtonEnabled { Container = 0, True = 1, False = 2 }
    public enum ButtonCheckState { Checked = 1 }
    public enum VisualOrientation { Right = 1 }
    public enum ButtonStyle { LowProfile = 1 }
    public enum HeaderStyle { Primary = 0, Secondary = 1 }

    #endregion

    #region Objetos de paleta

    /// <summary>Base of every palette object: each change calls back the owner, which re-applies its look.</summary>
    public abstract class PaletteParte
    {
        protected readonly Action cambio;
        protected PaletteParte(Action cambio) { this.cambio = cambio; }
        protected void Poner<T>(ref T campo, T valor) { campo = valor; cambio?.Invoke(); }
    }

    public class PaletteBack : PaletteParte
    {
        private Color color1 = Color.Empty, color2 = Color.Empty;
        private float colorAngle = -1;
        private PaletteColorStyle colorStyle;
        private InheritBool draw;
        public PaletteBack(Action cambio) : base(cambio) { }
        public Color Color1 { get => color1; set => Poner(ref color1, value); }
        public Color Color2 { get => color2; set => Poner(ref color2, value); }
        public float ColorAngle { get => colorAngle; set => Poner(ref colorAngle, value); }
        public PaletteColorStyle ColorStyle { get => colorStyle; set => Poner(ref colorStyle, value); }
        public InheritBool Draw { get => draw; set => Poner(ref draw, value); }
    }

    public class PaletteBorder : PaletteParte
    {
        private Color color1 = Color.Empty;
        private PaletteDrawBorders drawBorders;
        public PaletteBorder(Action cambio) : base(cambio) { }
        public Color Color1 { get => color1; set => Poner(ref color1, value); }
        public PaletteDrawBorders DrawBorders { get => drawBorders; set => Poner(ref drawBorders, value); }
    }

    /// <summary>Content of the input controls (text box, combo, numeric, date).</summary>
    public class PaletteInputContent : PaletteParte
    {
        private Color color1 = Color.Empty;
        private Font font;
        public PaletteInputContent(Action cambio) : base(cambio) { }
        public Color Color1 { get => color1; set => Poner(ref color1, value); }
        public Font Font { get => font; set => Poner(ref font, value); }
    }

    public class PaletteContentText : PaletteParte
    {
        private Color color1 = Color.Empty;
        private Font font;
        private InheritBool multiLine;
        public PaletteContentText(Action cambio) : base(cambio) { }
        public Color Color1 { get => color1; set => Poner(ref color1, value); }
        public Font Font { get => font; set => Poner(ref font, value); }
        public InheritBool MultiLine { get => multiLine; set => Poner(ref multiLine, value); }
    }

    public class PaletteContentImage : PaletteParte
    {
        private PaletteRelativeAlign imageH;
        public PaletteContentImage(Action cambio) : base(cambio) { }
        public PaletteRelativeAlign ImageH { get => imageH; set => Poner(ref imageH, value); }
    }

    public class PaletteContent : PaletteParte
    {
        private InheritBool draw, multiLine;
        public PaletteContent(Action cambio) : base(cambio)
        {
            ShortText = new PaletteContentText(cambio);
            LongText = new PaletteContentText(cambio);
            Image = new PaletteContentImage(cambio);
        }
        public PaletteContentText ShortText { get; }
        public PaletteContentText LongText { get; }
        public PaletteContentImage Image { get; }
        public InheritBool Draw { get => draw; set => Poner(ref draw, value); }
        public InheritBool MultiLine { get => multiLine; set => Poner(ref multiLine, value); }
    }

    /// <summary>Back, border and content of buttons, headers and group boxes.</summary>
    public class PaletteTriple
    {
        public PaletteTriple(Action cambio)
        {
            Back = new PaletteBack(cambio);
            Border = new PaletteBorder(cambio);
            Content = new PaletteContent(cambio);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteContent Content { get; }
    }

    public class PaletteInputControlTripleStates
    {
        public PaletteInputControlTripleStates(Action cambio)
        {
            Back = new PaletteBack(cambio);
            Border = new PaletteBorder(cambio);
            Content = new PaletteInputContent(cambio);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteInputContent Content { get; }
    }

    public class PaletteComboBoxStates
    {
        internal PaletteComboBoxStates(PaletteInputControlTripleStates estados) { ComboBox = estados; }
        public PaletteInputControlTripleStates ComboBox { get; }
    }

    public class PaletteHeaderGroupStates
    {
        internal PaletteHeaderGroupStates(PaletteTriple secundario) { HeaderSecondary = secundario; }
        public PaletteTriple HeaderSecondary { get; }
    }

    public class PaletteDataGridViewStates : PaletteParte
    {
        private PaletteBackStyle backStyle;
        public PaletteDataGridViewStates(Action cambio) : base(cambio)
        {
            HeaderColumn = new PaletteTriple(cambio);
            HeaderRow = new PaletteTriple(cambio);
        }
        public PaletteBackStyle BackStyle { get => backStyle; set => Poner(ref backStyle, value); }
        public PaletteTriple HeaderColumn { get; }
        public PaletteTriple HeaderRow { get; }
    }

    #endregion

    #region Values

    /// <summary>Values of labels and buttons: Text is the control's own Text.</summary>
    public class ContentValues
    {
        private readonly Control duenio;
        private readonly Action cambio;
        private Image image;
        internal ContentValues(Control duenio, Action cambio) { this.duenio = duenio; this.cambio = cambio; }
        public string Text { get => duenio.Text; set => duenio.Text = value; }
        public Image Image { get => image; set { image = value; cambio?.Invoke(); } }
    }

    /// <summary>Values of headers and group boxes: Heading is the control's own Text.</summary>
    public class HeaderValues
    {
        private readonly Control duenio;
        private readonly Action cambio;
        private string description = "";
        private Image image;
        internal HeaderValues(Control duenio, Action cambio) { this.duenio = duenio; this.cambio = cambio; }
        public string Heading { get => duenio.Text; set => duenio.Text = value; }
        public string Description { get => description; set { description = value ?? ""; cambio?.Invoke(); } }
        public Image Image { get => image; set { image = value; cambio?.Invoke(); } }
    }

    #endregion

    /// <summary>Default look (a light blue theme) and the drawing shared by the stand-in controls.</summary>
    internal static class Estilo
    {
        internal static readonly Color Fondo = Color.FromArgb(214, 227, 243);
        internal static readonly Color Cabecera1 = Color.FromArgb(227, 239, 255);
        internal static readonly Color Cabecera2 = Color.FromArgb(175, 210, 255);
        internal static readonly Color Secundaria1 = Color.FromArgb(240, 245, 252);
        internal static readonly Color Secundaria2 = Color.FromArgb(208, 223, 243);
        internal static readonly Color Titulo = Color.FromArgb(21, 66, 139);
        internal static readonly Color Borde = Color.FromArgb(101, 147, 207);

        internal static Color Elegir(params Color[] colores)
        {
            foreach (var c in colores)
                if (!c.IsEmpty) return c;
            return System.Drawing.Color.Empty;
        }

        internal static T Primero<T>(params T[] valores) where T : class
        {
            foreach (var v in valores)
                if (v != null) return v;
            return null;
        }

        /// <summary>First value that is set; unset (0) means "inherit".</summary>
        internal static TEnum Enum<TEnum>(params TEnum[] valores) where TEnum : struct
        {
            foreach (var v in valores)
                if (Convert.ToInt32(v) != 0) return v;
            return default(TEnum);
        }

        internal static void PintarFondo(Graphics g, Rectangle r, PaletteBack normal, PaletteBack comun, Color defecto1, Color defecto2)
        {
            if (r.Width <= 0 || r.Height <= 0 || Enum(normal.Draw, comun.Draw) == InheritBool.False) return;
            var c1 = Elegir(normal.Color1, comun.Color1, defecto1);
            // Setting only Color1 gives a solid fill here, because Color2 then falls back to
            // Color1; in Krypton an unset Color2 is inherited from the base palette instead.
            var c2 = Elegir(normal.Color2, comun.Color2, normal.Color1.IsEmpty && comun.Color1.IsEmpty ? defecto2 : c1);
            if (c2.IsEmpty) c2 = c1;
            var angulo = normal.ColorAngle >= 0 ? normal.ColorAngle : comun.ColorAngle >= 0 ? comun.ColorAngle : 90f;
            if (c1.IsEmpty) return;
            // Switch25 is the only style given its own fill here: the top quarter in Color1 and
            // the rest in Color2. RoundedShallow and an unset style both get a plain linear
            // gradient, whereas Krypton draws each colour style in its own way.
            if (c2 == c1)
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
            else if (Enum(normal.ColorStyle, comun.ColorStyle) == PaletteColorStyle.Switch25)
            {
                using (var b1 = new SolidBrush(c1)) g.FillRectangle(b1, r.X, r.Y, r.Width, r.Height / 4);
                using (var b2 = new SolidBrush(c2)) g.FillRectangle(b2, r.X, r.Y + r.Height / 4, r.Width, r.Height - r.Height / 4);
            }
            else
                using (var b = new LinearGradientBrush(r, c1, c2, angulo)) g.FillRectangle(b, r);
        }

        internal static void PintarBorde(Graphics g, Rectangle r, Color color, PaletteDrawBorders lados)
        {
            if (color.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            using (var p = new Pen(color))
            {
                if ((lados & PaletteDrawBorders.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                if ((lados & PaletteDrawBorders.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                if ((lados & PaletteDrawBorders.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((lados & PaletteDrawBorders.Right) != 0) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
        }

        /// <summary>Font and colour of a label style.</summary>
        internal static Font FuenteEtiqueta(LabelStyle estilo, Font fuente)
        {
            switch (estilo)
            {
                case LabelStyle.BoldControl:
                case LabelStyle.BoldPanel:
                case LabelStyle.GroupBoxCaption:
                    return new Font(fuente.FontFamily, fuente.Size, FontStyle.Bold);
                case LabelStyle.TitleControl:
                case LabelStyle.TitlePanel:
                    return new Font(fuente.FontFamily, 12f, FontStyle.Bold);
                case LabelStyle.ItalicPanel:
                    return new Font(fuente.FontFamily, fuente.Size, FontStyle.Italic);
                default:
                    return new Font(fuente.FontFamily, fuente.Size, FontStyle.Regular);
            }
        }

        internal static Color ColorEtiqueta(LabelStyle estilo)
        {
            return estilo == LabelStyle.GroupBoxCaption || estilo == LabelStyle.TitlePanel || estilo == LabelStyle.TitleControl
                ? Titulo : SystemColors.ControlText;
        }
    }
}
