// Sustituto de Microsoft.Reporting.WinForms.ReportViewer: muestra los parámetros del LocalReport y una grilla
// por cada origen de datos; imprime esas mismas líneas y exporta con LocalReport.Render.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox txtParametros = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Top, ScrollBars = ScrollBars.Vertical };
        private readonly TabControl tabOrigenes = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(tabOrigenes);
            Controls.Add(txtParametros);
        }

        /// <summary>
        /// Only stored; nothing here reads it, so Remote mode shows nothing from ServerReport as
        /// the real viewer would.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public ReportViewerStatus CurrentStatus { get; } = new ReportViewerStatus();

        /// <summary>
        /// The work is synchronous here and CanPrint turns true at the end of this call, whereas
        /// the real viewer processes the report in the background.
        /// </summary>
        public void RefreshReport()
        {
            List<string> lineas = new List<string> { LocalReport.Titulo };
            lineas.AddRange(LocalReport.TextoParametros());
            txtParametros.Lines = lineas.ToArray();
            txtParametros.Height = Math.Min(lineas.Count, 8) * (Font.Height + 2) + 8;
            tabOrigenes.TabPages.Clear();
            foreach (ReportDataSource fuente in LocalReport.DataSources)
            {
                DataGridView grilla = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = LocalReport.ATabla(fuente.Value)
                };
                TabPage pagina = new TabPage(fuente.Name);
                pagina.Controls.Add(grilla);
                tabOrigenes.TabPages.Add(pagina);
            }
            CurrentStatus.CanPrint = true;
        }

        public DialogResult PrintDialog()
        {
            List<string> lineas = Lineas();
            int siguiente = 0;
            using (PrintDocument documento = new PrintDocument { DocumentName = LocalReport.Titulo })
            using (System.Windows.Forms.PrintDialog dialogo = new System.Windows.Forms.PrintDialog { Document = documento, UseEXDialog = true })
            using (Font letra = new Font(FontFamily.GenericMonospace, 8 * 0.72f))
            {
                documento.PrintPage += (s, e) =>
                {
                    // En papel Mono ubica el texto como en una pantalla de 72 ppp (toma 1/100 de pulgada por un punto y agranda
                    // las letras 96/72; las líneas del final caían fuera de la hoja): se escribe en puntos, todo a 0,72.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // Cada línea se parte dentro del ancho del margen (una vacía ocupa una línea).
                    float y = e.MarginBounds.Top * 0.72f, ancho = e.MarginBounds.Width * 0.72f, alto;
                    while (siguiente < lineas.Count && y + (alto = Math.Max(letra.Height, e.Graphics.MeasureString(lineas[siguiente], letra, (int)ancho).Height)) <= e.MarginBounds.Bottom * 0.72f)
                    {
                        e.Graphics.DrawString(lineas[siguiente++], letra, Brushes.Black, new RectangleF(e.MarginBounds.Left * 0.72f, y, ancho, alto));
                        y += alto;
                    }
                    e.HasMorePages = siguiente < lineas.Count;
                };
                DialogResult resultado = dialogo.ShowDialog(this);
                if (resultado == DialogResult.OK) documento.Print();
                return resultado;
            }
        }

        public DialogResult ExportDialog(RenderingExtension extension)
        {
            using (SaveFileDialog dialogo = new SaveFileDialog
            {
                Filter = string.Format("{0} (*.{1})|*.{1}", extension.LocalizedName, extension.Extension),
                FileName = LocalReport.Titulo + "." + extension.Extension
            })
            {
                DialogResult resultado = dialogo.ShowDialog(this);
                if (resultado == DialogResult.OK) File.WriteAllBytes(dialogo.FileName, LocalReport.Render(extension.Name));
                return resultado;
            }
        }

        private List<string> Lineas()
        {
            List<string> lineas = new List<string>(txtParametros.Lines);
            foreach (ReportDataSource fuente in LocalReport.DataSources)
            {
                DataTable tabla = LocalReport.ATabla(fuente.Value);
                lineas.Add("");
                lineas.Add(fuente.Name);
                lineas.Add(string.Join(" | ", tabla.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow fila in tabla.Rows) lineas.Add(string.Join(" | ", fila.ItemArray.Select(LocalReport.Texto)));
            }
            return lineas;
        }
    }
}
