// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit): KryptonLabel, KryptonButton,
// KryptonCheckButton, KryptonCheckSet, KryptonColorButton, KryptonCheckBox and KryptonRadioButton,
// thin subclasses of the WinForms controls. Values.Text is the control's Text; the label style and
// the State* objects set its font, colours and back.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        private LabelStyle labelStyle;

        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this, Aplicar);
            StateNormal = new PaletteContent(Aplicar);
            Aplicar();
        }

        public LabelStyle LabelStyle { get => labelStyle; set { labelStyle = value; Aplicar(); } }
        public ContentValues Values { get; }
        public PaletteContent StateNormal { get; }

        private void Aplicar()
        {
            if (StateNormal == null) return;
            Font = StateNormal.ShortText.Font ?? Estilo.FuenteEtiqueta(labelStyle, DefaultFont);
            ForeColor = Estilo.Elegir(StateNormal.ShortText.Color1, Estilo.ColorEtiqueta(labelStyle));
            Image = Values.Image;
            ImageAlign = ContentAlignment.MiddleLeft;
            if (Image != null)
                TextAlign = ContentAlignment.MiddleRight;
        }

        /// <summary>AutoSize leaves room for the image beside the text.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            var tamano = base.GetPreferredSize(proposedSize);
            return Image == null ? tamano : new Size(tamano.Width + Image.Width + 2, Math.Max(tamano.Height, Image.Height));
        }
    }

    public class KryptonButton : System.Windows.Forms.Button
    {
        private ButtonStyle buttonStyle;

        public KryptonButton()
        {
            UseVisualStyleBackColor = false;
            FlatStyle = FlatStyle.Flat;
            Values = new ContentValues(this, Aplicar);
            StateCommon = new PaletteTriple(Aplicar);
            StateNormal = new PaletteTriple(Aplicar);
            Aplicar();
        }

        public ContentValues Values { get; }
        public ButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; Aplicar(); } }
        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateNormal { get; }

        /// <summary>The state in use now (a check button switches to its checked state).</summary>
        internal virtual PaletteTriple EstadoActual => StateNormal;

        internal void Aplicar()
        {
            if (StateNormal == null) return;
            var estado = EstadoActual;
            Image = Values.Image;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            var bajoPerfil = buttonStyle == ButtonStyle.LowProfile;
            FlatAppearance.BorderSize = bajoPerfil ? 0 : 1;
            FlatAppearance.BorderColor = Estilo.Borde;
            var c1 = Estilo.Elegir(estado.Back.Color1, StateCommon.Back.Color1);
            var c2 = Estilo.Elegir(estado.Back.Color2, StateCommon.Back.Color2);
            if (Estilo.Enum(estado.Back.Draw, StateCommon.Back.Draw) == InheritBool.False || (bajoPerfil && c1.IsEmpty))
                BackColor = Color.Transparent;
            else
                BackColor = c1.IsEmpty ? Estilo.Cabecera1 : c1;
            BackgroundImage = null;
            if (!c1.IsEmpty && !c2.IsEmpty && c1 != c2)
            {
                var degradado = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(degradado))
                using (var b = new LinearGradientBrush(new Rectangle(0, 0, 16, 16), c1, c2, 90f))
                    g.FillRectangle(b, 0, 0, 16, 16);
                BackgroundImage = degradado;
                BackgroundImageLayout = ImageLayout.Stretch;
            }
            ForeColor = Estilo.Elegir(estado.Content.ShortText.Color1, StateCommon.Content.ShortText.Color1, SystemColors.ControlText);
            var fuente = Estilo.Primero(estado.Content.ShortText.Font, StateCommon.Content.ShortText.Font);
            if (fuente != null) Font = fuente;
        }
    }

    /// <summary>A button that stays pressed; in a KryptonCheckSet only one is checked at a time.</summary>
    public class KryptonCheckButton : KryptonButton
    {
        private bool isChecked;
        internal KryptonCheckSet conjunto;

        public KryptonCheckButton()
        {
            StateCheckedNormal = new PaletteTriple(Aplicar);
        }

        public PaletteTriple StateCheckedNormal { get; }

        public bool Checked { get => isChecked; set { isChecked = value; Aplicar(); } }

        internal override PaletteTriple EstadoActual => isChecked && StateCheckedNormal != null ? StateCheckedNormal : StateNormal;

        protected override void OnClick(EventArgs e)
        {
            if (conjunto != null)
                conjunto.Marcar(this);
            else
                Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class KryptonCheckSet : Component, ISupportInitialize
    {
        public KryptonCheckSet(IContainer container)
        {
            container?.Add(this);
            CheckButtons = new CheckButtonCollection(this);
        }

        public CheckButtonCollection CheckButtons { get; }

        internal void Marcar(KryptonCheckButton elegido)
        {
            foreach (var boton in CheckButtons)
                boton.Checked = boton == elegido;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class CheckButtonCollection : Collection<KryptonCheckButton>
        {
            private readonly KryptonCheckSet conjunto;
            internal CheckButtonCollection(KryptonCheckSet conjunto) { this.conjunto = conjunto; }

            protected override void InsertItem(int index, KryptonCheckButton item)
            {
                base.InsertItem(index, item);
                item.conjunto = conjunto;
            }
        }
    }

    /// <summary>Button showing its colour in a bar; a click opens the colour dialog.</summary>
    public class KryptonColorButton : KryptonButton
    {
        private Color selectedColor = Color.Red;

        public Color SelectedColor { get => selectedColor; set { selectedColor = value; Invalidate(); } }
        /// <summary>
        /// VisibleNoColor and Strings are only stored in this stub. In Krypton they shape the
        /// colour drop-down menu, giving it a no-colour entry and section headings, and this stub
        /// shows no such menu.
        /// </summary>
        public bool VisibleNoColor { get; set; }
        public ColorButtonStrings Strings { get; } = new ColorButtonStrings();

        /// <summary>
        /// This stub opens the system colour dialog straight away on a click. In Krypton, colours
        /// are picked from a drop-down menu of theme, standard and recent colours, with a further
        /// entry that opens the dialog.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            using (var dialogo = new ColorDialog { Color = selectedColor, FullOpen = true })
                if (dialogo.ShowDialog(FindForm()) == DialogResult.OK)
                    SelectedColor = dialogo.Color;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            using (var b = new SolidBrush(selectedColor))
                pevent.Graphics.FillRectangle(b, 4, Height - 8, Width - 8, 4);
        }

        public class ColorButtonStrings
        {
            public string MoreColors { get; set; } = "";
            public string RecentColors { get; set; } = "";
            public string StandardColors { get; set; } = "";
            public string ThemeColors { get; set; } = "";
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private LabelStyle labelStyle;
        private VisualOrientation checkPosition;

        public KryptonCheckBox()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this, Aplicar);
            StateCommon = new PaletteContent(Aplicar);
            Aplicar();
        }

        public ContentValues Values { get; }
        public PaletteContent StateCommon { get; }
        public LabelStyle LabelStyle { get => labelStyle; set { labelStyle = value; Aplicar(); } }
        public VisualOrientation CheckPosition { get => checkPosition; set { checkPosition = value; Aplicar(); } }

        private void Aplicar()
        {
            if (StateCommon == null) return;
            Font = StateCommon.ShortText.Font ?? Estilo.FuenteEtiqueta(labelStyle, DefaultFont);
            ForeColor = Estilo.Elegir(StateCommon.ShortText.Color1, Estilo.ColorEtiqueta(labelStyle));
            CheckAlign = checkPosition == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        private LabelStyle labelStyle;

        public KryptonRadioButton()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this, null);
            Font = Estilo.FuenteEtiqueta(labelStyle, DefaultFont);
        }

        public ContentValues Values { get; }

        public LabelStyle LabelStyle
        {
            get => labelStyle;
            set
            {
                labelStyle = value;
                Font = Estilo.FuenteEtiqueta(value, DefaultFont);
                ForeColor = Estilo.ColorEtiqueta(value);
            }
        }
    }
}
