// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton toolkit) input controls: KryptonTextBox,
// KryptonRichTextBox, KryptonNumericUpDown, KryptonDateTimePicker, KryptonComboBox and KryptonListBox,
// thin subclasses of the WinForms controls. StateNormal/StateActive/StateDisabled/StateCommon give the
// back colour, text colour, font and border of each state; ButtonSpecs become small buttons in the box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The four states of an input control and the rule that picks one.</summary>
    internal class EstilosEntrada
    {
        private readonly Control control;
        private bool siempreActivo = true, enfocado;
        internal bool SiempreActivo { get { return siempreActivo; } set { siempreActivo = value; Aplicar(); } }
        internal bool Enfocado { set { enfocado = value; Aplicar(); } }
        internal readonly PaletteInputControlTripleStates Comun, Normal, Activo, Deshabilitado;

        internal EstilosEntrada(Control control)
        {
            this.control = control;
            Comun = new PaletteInputControlTripleStates(Aplicar);
            Normal = new PaletteInputControlTripleStates(Aplicar);
            Activo = new PaletteInputControlTripleStates(Aplicar);
            Deshabilitado = new PaletteInputControlTripleStates(Aplicar);
        }

        private PaletteInputControlTripleStates Actual
        {
            get { return !control.Enabled ? Deshabilitado : (enfocado || siempreActivo) ? Activo : Normal; }
        }

        internal void Aplicar()
        {
            var estado = Actual;
            var fondo = Estilo.Elegir(estado.Back.Color1, Comun.Back.Color1);
            // When neither the current state nor StateCommon gives a back colour, the stub falls
            // back to the system colours (Window when enabled, Control when disabled), whereas
            // Krypton takes such unset values from its palette; the text colour below falls back
            // the same way.
            control.BackColor = !fondo.IsEmpty ? fondo : control.Enabled ? SystemColors.Window : SystemColors.Control;
            var texto = Estilo.Elegir(estado.Content.Color1, Comun.Content.Color1);
            control.ForeColor = !texto.IsEmpty ? texto : control.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
            var fuente = Estilo.Primero(estado.Content.Font, Comun.Content.Font);
            if (fuente != null && !fuente.Equals(control.Font)) control.Font = fuente;
            control.Invalidate();
        }

        /// <summary>Draws the state's border over the client edge after the control painted itself.</summary>
        internal void PintarBorde()
        {
            var estado = Actual;
            var color = Estilo.Elegir(estado.Border.Color1, Comun.Border.Color1, Estilo.Borde);
            var lados = Estilo.Enum(estado.Border.DrawBorders, Comun.Border.DrawBorders, PaletteDrawBorders.All);
            if (!control.IsHandleCreated || control.ClientSize.Width <= 0) return;
            using (var g = control.CreateGraphics())
                Estilo.PintarBorde(g, new Rectangle(Point.Empty, control.ClientSize), color, lados);
        }

        /// <summary>
        /// Puts a spec's button inside the box: on the left for Edge = Near, else on the right. WinForms
        /// cannot narrow a text box's edit area, so where the text starts on the left the button goes
        /// on the right instead of covering it.
        /// </summary>
        internal static void ColocarBoton(Control caja, ButtonSpec spec, bool textoALaIzquierda)
        {
            var boton = spec.Boton;
            boton.AutoSize = false;
            boton.Width = 18;
            boton.Dock = spec.Edge == PaletteRelativeEdgeAlign.Near && !textoALaIzquierda ? DockStyle.Left : DockStyle.Right;
            caja.Controls.Add(boton);
        }
    }

    /// <summary>
    /// Unlike Krypton, whose KryptonTextBox hosts an inner TextBox inside a frame it draws itself,
    /// this stub is the TextBox, so the state colours, border and button specs are applied to the
    /// box directly.
    /// </summary>
    public class KryptonTextBox : TextBox
    {
        private readonly EstilosEntrada estilos;

        public KryptonTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            estilos = new EstilosEntrada(this);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(spec => EstilosEntrada.ColocarBoton(this, spec, TextAlign != HorizontalAlignment.Right));
            estilos.Aplicar();
        }

        public bool AlwaysActive { get => estilos.SiempreActivo; set => estilos.SiempreActivo = value; }
        public PaletteInputControlTripleStates StateCommon => estilos.Comun;
        public PaletteInputControlTripleStates StateNormal => estilos.Normal;
        public PaletteInputControlTripleStates StateActive => estilos.Activo;
        public PaletteInputControlTripleStates StateDisabled => estilos.Deshabilitado;
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        protected override void OnEnter(EventArgs e) { estilos.Enfocado = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { estilos.Enfocado = false; base.OnLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { estilos.Aplicar(); base.OnEnabledChanged(e); }
        /// <summary>
        /// 0xF is WM_PAINT: the state's border is drawn only after the base control has finished
        /// painting, so it lies over the FixedSingle edge set in the constructor.
        /// </summary>
        protected override void WndProc(ref Message m) { base.WndProc(ref m); if (m.Msg == 0xF) estilos.PintarBorde(); }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        private readonly EstilosEntrada estilos;

        public KryptonRichTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            estilos = new EstilosEntrada(this);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(spec => EstilosEntrada.ColocarBoton(this, spec, true));
            estilos.Aplicar();
        }

        public bool AlwaysActive { get => estilos.SiempreActivo; set => estilos.SiempreActivo = value; }
        public PaletteInputControlTripleStates StateCommon => estilos.Comun;
        public PaletteInputControlTripleStates StateNormal => estilos.Normal;
        public PaletteInputControlTripleStates StateActive => estilos.Activo;
        public PaletteInputControlTripleStates StateDisabled => estilos.Deshabilitado;
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        protected override void OnEnter(EventArgs e) { estilos.Enfocado = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { estilos.Enfocado = false; base.OnLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { estilos.Aplicar(); base.OnEnabledChanged(e); }
        protected override void WndProc(ref Message m) { base.WndProc(ref m); if (m.Msg == 0xF) estilos.PintarBorde(); }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        private readonly EstilosEntrada estilos;

        public KryptonNumericUpDown()
        {
            BorderStyle = BorderStyle.FixedSingle;
            // As in Krypton, Controls[0] is the edit box (the forms read and write Controls[0].Text);
            // docked last, it also no longer runs under the spin buttons.
            foreach (Control hijo in Controls)
                if (hijo is TextBox)
                {
                    Controls.SetChildIndex(hijo, 0);
                    break;
                }
            estilos = new EstilosEntrada(this);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(spec => EstilosEntrada.ColocarBoton(this, spec, false));
            estilos.Aplicar();
        }

        public bool AlwaysActive { get => estilos.SiempreActivo; set => estilos.SiempreActivo = value; }
        public PaletteInputControlTripleStates StateCommon => estilos.Comun;
        public PaletteInputControlTripleStates StateNormal => estilos.Normal;
        public PaletteInputControlTripleStates StateActive => estilos.Activo;
        public PaletteInputControlTripleStates StateDisabled => estilos.Deshabilitado;
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        protected override void OnEnter(EventArgs e) { estilos.Enfocado = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { estilos.Enfocado = false; base.OnLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { estilos.Aplicar(); base.OnEnabledChanged(e); }
        protected override void WndProc(ref Message m) { base.WndProc(ref m); if (m.Msg == 0xF) estilos.PintarBorde(); }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        private readonly EstilosEntrada estilos;

        public KryptonDateTimePicker()
        {
            estilos = new EstilosEntrada(this);
            estilos.Aplicar();
        }

        public bool AlwaysActive { get => estilos.SiempreActivo; set => estilos.SiempreActivo = value; }
        public PaletteInputControlTripleStates StateCommon => estilos.Comun;
        public PaletteInputControlTripleStates StateNormal => estilos.Normal;
        public PaletteInputControlTripleStates StateActive => estilos.Activo;
        public PaletteInputControlTripleStates StateDisabled => estilos.Deshabilitado;
        /// <summary>Caption of the calendar's "today" line (kept; the WinForms calendar draws its own).</summary>
        public string CalendarTodayText { get; set; } = "Today:";
        /// <summary>
        /// Only stored: nothing in this stub passes it to the drop-down calendar, whereas in
        /// Krypton it sets the date the calendar marks as today.
        /// </summary>
        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;

        protected override void OnEnter(EventArgs e) { estilos.Enfocado = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { estilos.Enfocado = false; base.OnLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { estilos.Aplicar(); base.OnEnabledChanged(e); }
        protected override void WndProc(ref Message m) { base.WndProc(ref m); if (m.Msg == 0xF) estilos.PintarBorde(); }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        private readonly EstilosEntrada estilos;

        public KryptonComboBox()
        {
            estilos = new EstilosEntrada(this);
            StateCommon = new PaletteComboBoxStates(estilos.Comun);
            StateNormal = new PaletteComboBoxStates(estilos.Normal);
            StateActive = new PaletteComboBoxStates(estilos.Activo);
            StateDisabled = new PaletteComboBoxStates(estilos.Deshabilitado);
            estilos.Aplicar();
        }

        public bool AlwaysActive { get => estilos.SiempreActivo; set => estilos.SiempreActivo = value; }
        public PaletteComboBoxStates StateCommon { get; }
        public PaletteComboBoxStates StateNormal { get; }
        public PaletteComboBoxStates StateActive { get; }
        public PaletteComboBoxStates StateDisabled { get; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// On a bound combo .NET re-selects the current item, raising SelectedIndexChanged, when
        /// DisplayMember changes; Mono does not. Forms that set DataSource before ValueMember and
        /// DisplayMember read SelectedValue in that second event.
        /// </summary>
        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            base.OnDisplayMemberChanged(e);
            if (Type.GetType("Mono.Runtime") != null && DataSource != null && SelectedIndex >= 0)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnEnter(EventArgs e) { estilos.Enfocado = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { estilos.Enfocado = false; base.OnLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { estilos.Aplicar(); base.OnEnabledChanged(e); }
        protected override void WndProc(ref Message m) { base.WndProc(ref m); if (m.Msg == 0xF) estilos.PintarBorde(); }
    }

    public class KryptonListBox : System.Windows.Forms.ListBox
    {
        /// <summary>The inner list box: the stand-in is itself the list box.</summary>
        public System.Windows.Forms.ListBox ListBox => this;
    }
}
