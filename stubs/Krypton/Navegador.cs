// Stand-in for ComponentFactory.Krypton.Navigator (Krypton navigator): KryptonNavigator, KryptonPage,
// ButtonSpecNavigator and the enums SyreZa sets. The navigator is a panel with a header (heading,
// image and the ButtonSpecs as buttons), a bar of page buttons and the selected page below.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>0 (not set) shows the page bar and the pages, like Krypton's default tabs.</summary>
    public enum NavigatorMode { HeaderGroup = 1, Panel = 2, BarCheckButtonGroupOutside = 3, HeaderBarCheckButtonGroupOnly = 4, Header = 5, OutlookFull = 6 }
    public enum ButtonDisplay { Hide = 1 }
    public enum MapKryptonPageText { None = 0, PageTextTitle = 1, TextTitle = 2 }
    /// <summary>0 (not set) maps the selected page's ImageSmall.</summary>
    public enum MapKryptonPageImage { None = 1 }

    public class ButtonSpecNavigator : ButtonSpec
    {
    }

    public class KryptonPage : System.Windows.Forms.Panel, ISupportInitialize
    {
        private Image imageSmall;
        private bool visible = true;
        internal KryptonNavigator navegador;

        public KryptonPage()
        {
            BackColor = Color.FromArgb(214, 227, 243);
        }

        /// <summary>
        /// Only stored in this stub, and nothing reads it; in Krypton, docking uses it to size an
        /// auto-hidden page as it slides out.
        /// </summary>
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>
        /// Stays null until set in this stub, whereas Krypton gives every new page a generated
        /// unique name.
        /// </summary>
        public string UniqueName { get; set; }
        public Image ImageSmall { get => imageSmall; set { imageSmall = value; navegador?.ReconstruirBarra(); } }
        /// <summary>A hidden page has no button in the bar and is never shown.</summary>
        public new bool Visible { get => visible; set { visible = value; navegador?.ReconstruirBarra(); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            navegador?.ReconstruirBarra();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonNavigator : System.Windows.Forms.Panel, ISupportInitialize
    {
        private readonly KryptonHeader encabezado, secundario;
        private readonly FlowLayoutPanel barra;
        internal readonly System.Windows.Forms.Panel cuerpo;
        private NavigatorMode navigatorMode;
        private int selectedIndex = -1;

        public KryptonNavigator()
        {
            Padding = new Padding(1);
            BackColor = Color.FromArgb(101, 147, 207);
            cuerpo = new System.Windows.Forms.Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(214, 227, 243) };
            barra = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, BackColor = Color.FromArgb(240, 245, 252), Padding = new Padding(2) };
            secundario = new KryptonHeader { Dock = DockStyle.Bottom, Height = 22, EstiloSecundario = true, Visible = false };
            encabezado = new KryptonHeader { Dock = DockStyle.Top, Height = 28 };
            Controls.Add(cuerpo);
            Controls.Add(secundario);
            Controls.Add(barra);
            Controls.Add(encabezado);
            Pages = new KryptonPageCollection(this);
            Button = new NavigatorButton(encabezado);
            Header = new NavigatorHeader(this);
            ToolTips = new NavigatorToolTips();
            Refrescar();
        }

        public KryptonPageCollection Pages { get; }
        public NavigatorButton Button { get; }
        public NavigatorHeader Header { get; }
        public NavigatorToolTips ToolTips { get; }

        public NavigatorMode NavigatorMode { get => navigatorMode; set { navigatorMode = value; Refrescar(); } }

        public int SelectedIndex
        {
            get => selectedIndex;
            set { selectedIndex = Math.Max(-1, Math.Min(value, Pages.Count - 1)); Refrescar(); }
        }

        public KryptonPage SelectedPage
        {
            get => selectedIndex >= 0 && selectedIndex < Pages.Count ? Pages[selectedIndex] : null;
            set => SelectedIndex = Pages.IndexOf(value);
        }

        /// <summary>One check button per page in the bar.</summary>
        internal void ReconstruirBarra()
        {
            barra.Controls.Clear();
            for (var i = 0; i < Pages.Count; i++)
            {
                var indice = i;
                var boton = new RadioButton
                {
                    Appearance = Appearance.Button,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    Text = Pages[i].Text,
                    Image = Pages[i].ImageSmall,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    Checked = i == selectedIndex,
                    Visible = Pages[i].Visible
                };
                boton.Click += (s, e) => SelectedIndex = indice;
                barra.Controls.Add(boton);
            }
            Refrescar();
        }

        internal void Refrescar()
        {
            if (Header == null) return;
            if (SelectedPage != null && !SelectedPage.Visible) selectedIndex = Pages.IndexOf(Pages.FirstOrDefault(p => p.Visible));
            var modo = navigatorMode;
            var conEncabezado = modo == NavigatorMode.HeaderGroup || modo == NavigatorMode.Header
                || modo == NavigatorMode.HeaderBarCheckButtonGroupOnly || modo == NavigatorMode.OutlookFull;
            encabezado.Visible = conEncabezado;
            secundario.Visible = conEncabezado && Header.HeaderVisibleSecondary;
            // With two or more pages the bar shows in every mode except Panel, including
            // HeaderGroup; Krypton's HeaderGroup mode has no page bar at all.
            barra.Visible = modo != NavigatorMode.Panel && (Pages.Count > 1 || modo == NavigatorMode.BarCheckButtonGroupOutside
                || modo == NavigatorMode.HeaderBarCheckButtonGroupOnly || modo == NavigatorMode.OutlookFull || modo == 0);
            barra.Dock = modo == NavigatorMode.OutlookFull ? DockStyle.Bottom : DockStyle.Top;
            for (var i = 0; i < Pages.Count; i++)
                ((Control)Pages[i]).Visible = i == selectedIndex;
            for (var i = 0; i < barra.Controls.Count; i++)
                ((RadioButton)barra.Controls[i]).Checked = i == selectedIndex;

            var pagina = SelectedPage;
            var primario = Header.HeaderValuesPrimary;
            encabezado.Text = primario.MapHeading == MapKryptonPageText.None || pagina == null ? primario.Heading : pagina.Text;
            encabezado.Values.Image = primario.MapImage == MapKryptonPageImage.None || pagina == null ? null : pagina.ImageSmall;
            secundario.Text = Header.HeaderValuesSecondary.Heading;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly KryptonNavigator navegador;
        internal KryptonPageCollection(KryptonNavigator navegador) { this.navegador = navegador; }

        public void AddRange(KryptonPage[] paginas)
        {
            foreach (var pagina in paginas)
                Add(pagina);
        }

        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            item.navegador = navegador;
            item.Dock = DockStyle.Fill;
            navegador.cuerpo.Controls.Add(item);
            if (navegador.SelectedIndex < 0)
                navegador.SelectedIndex = 0;
            navegador.ReconstruirBarra();
        }
    }

    public class NavigatorButton
    {
        internal NavigatorButton(KryptonHeader encabezado)
        {
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecNavigator>(encabezado.AgregarBoton);
        }

        public ButtonSpecCollection<ButtonSpecNavigator> ButtonSpecs { get; }
        /// <summary>The stand-in never shows the close and context buttons.</summary>
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
    }

    public class NavigatorHeader
    {
        private readonly KryptonNavigator navegador;
        private bool headerVisibleSecondary = true;

        internal NavigatorHeader(KryptonNavigator navegador)
        {
            this.navegador = navegador;
            HeaderValuesPrimary = new NavigatorHeaderValues(navegador);
            HeaderValuesSecondary = new NavigatorHeaderValues(navegador);
        }

        public NavigatorHeaderValues HeaderValuesPrimary { get; }
        public NavigatorHeaderValues HeaderValuesSecondary { get; }
        public bool HeaderVisibleSecondary { get => headerVisibleSecondary; set { headerVisibleSecondary = value; navegador.Refrescar(); } }
    }

    public class NavigatorHeaderValues
    {
        private readonly KryptonNavigator navegador;
        private string heading = "";
        private MapKryptonPageText mapHeading = MapKryptonPageText.TextTitle;
        private MapKryptonPageImage mapImage;

        internal NavigatorHeaderValues(KryptonNavigator navegador) { this.navegador = navegador; }

        public string Heading { get => heading; set { heading = value ?? ""; navegador.Refrescar(); } }
        public MapKryptonPageText MapHeading { get => mapHeading; set { mapHeading = value; navegador.Refrescar(); } }
        public MapKryptonPageImage MapImage { get => mapImage; set { mapImage = value; navegador.Refrescar(); } }
    }

    public class NavigatorToolTips
    {
        /// <summary>
        /// Only stored in this stub, so header buttons never get tooltips; in Krypton, setting this
        /// to true shows the tooltips of the ButtonSpecs.
        /// </summary>
        public bool AllowButtonSpecToolTips { get; set; }
    }
}
