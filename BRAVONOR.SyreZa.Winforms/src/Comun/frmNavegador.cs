/*
 * Builds a viewer window for one path or address, and picks the control once in the constructor.
 * An address starting with http goes to a WebBrowser. A .pdf file is turned into page images by
 * the external pdftoppm program and painted on a scrolling panel. Any other file is shown as text,
 * reformatted when it parses as XML.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    /// <summary>
    /// Muestra un archivo local (XML/CDR como texto, PDF como paginas dibujadas por pdftoppm)
    /// o una direccion web en un WebBrowser.
    /// </summary>
    public class frmNavegador : Form
    {
        public frmNavegador(string rutaOUrl, string titulo)
        {
            Text = titulo;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
            System.Windows.Forms.Control visor;
            // The test is a case-insensitive prefix match, so https addresses also take this
            // branch.
            if (rutaOUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                var web = new WebBrowser();
                web.Navigate(rutaOUrl);
                visor = web;
            }
            else if (Path.GetExtension(rutaOUrl).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                visor = PaginasPDF(rutaOUrl);
            }
            else
            {
                string texto;
                // Loading and re-serializing indents well-formed XML. Only XmlException falls back
                // to the raw text, so a missing file still throws from the constructor.
                try { texto = XDocument.Load(rutaOUrl).ToString(); }
                catch (System.Xml.XmlException) { texto = File.ReadAllText(rutaOUrl); }
                visor = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9), Text = texto.Replace("\n", Environment.NewLine) };
            }
            visor.Dock = DockStyle.Fill;
            Controls.Add(visor);
        }

        // Las paginas se dibujan en el Paint del panel: bajo Mono, PictureBox dentro de un panel con scroll no se pinta.
        private static System.Windows.Forms.Control PaginasPDF(string ruta)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "syreza_pdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            using (var p = Process.Start(new ProcessStartInfo("pdftoppm", string.Format("-r 90 -png \"{0}\" \"{1}\"", ruta, Path.Combine(carpeta, "p"))) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
            string[] archivos = Directory.GetFiles(carpeta, "*.png");
            Array.Sort(archivos);
            var paginas = new List<Image>();
            var total = new Size();
            foreach (string png in archivos)
            {
                // Reading the bytes into memory leaves the PNG unlocked, so the folder can be
                // deleted below. The MemoryStream stays with the image.
                Image pagina = Image.FromStream(new MemoryStream(File.ReadAllBytes(png)));
                paginas.Add(pagina);
                // Width is the widest page and height is the sum of all pages: two 765x990 pages
                // give 765x1980, the area the panel scrolls over.
                total = new Size(Math.Max(total.Width, pagina.Width), total.Height + pagina.Height);
            }
            Directory.Delete(carpeta, true);
            var panel = new Panel { AutoScroll = true, AutoScrollMinSize = total, BackColor = Color.Gray };
            panel.Paint += (s, e) =>
            {
                // AutoScrollPosition is negative once scrolled, so after scrolling 300 pixels down
                // the first page is drawn at y = -300.
                int y = panel.AutoScrollPosition.Y;
                foreach (Image pagina in paginas)
                {
                    e.Graphics.DrawImage(pagina, panel.AutoScrollPosition.X, y, pagina.Width, pagina.Height);
                    y += pagina.Height;
                }
            };
            // Repaints the whole panel after each scroll so the pages are redrawn at the new
            // offset.
            panel.Scroll += (s, e) => panel.Invalidate();
            return panel;
        }
    }
}
