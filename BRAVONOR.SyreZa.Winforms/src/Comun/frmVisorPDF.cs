using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    /// <summary>
    /// Visor de PDF del programa: cada pagina se dibuja en una imagen con pdftoppm (poppler-utils)
    /// y las paginas se muestran una debajo de otra.
    /// </summary>
    public class frmVisorPDF : Form
    {
        private readonly FlowLayoutPanel pnlPaginas = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };

        public frmVisorPDF()
        {
            Name = "frmVisorPDF";
            Text = "PDF";
            Size = new Size(800, 600);
            Controls.Add(pnlPaginas);
        }

        /// <summary>Muestra el PDF del flujo (se copia a un archivo temporal).</summary>
        public void CargarPDF(Stream pdf)
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream fs = File.Create(archivo))
                pdf.CopyTo(fs);
            CargarPDF(archivo);
        }

        /// <summary>Muestra el PDF del archivo.</summary>
        public void CargarPDF(string archivo)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "visorpdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            using (Process p = Process.Start(new ProcessStartInfo("pdftoppm", string.Format("-png -r 96 \"{0}\" \"{1}\"", archivo, Path.Combine(carpeta, "p"))) { UseShellExecute = false, CreateNoWindow = true }))
                p.WaitForExit();

            pnlPaginas.Controls.Clear();
            foreach (string pagina in Directory.GetFiles(carpeta, "*.png").OrderBy(f => f.Length).ThenBy(f => f))
            {
                Image imagen;
                using (FileStream fs = File.OpenRead(pagina))
                    imagen = new Bitmap(Image.FromStream(fs));
                pnlPaginas.Controls.Add(new PictureBox { Image = imagen, Size = imagen.Size, Margin = new Padding(10) });
            }
            Directory.Delete(carpeta, true);
        }
    }
}
