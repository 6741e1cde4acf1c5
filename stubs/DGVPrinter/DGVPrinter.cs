// Stand-in for DGVPrinter (DGVPrinterHelper.DGVPrinter): prints a DataGridView's visible columns
// (in display order, narrowed to the page with their letters when wider, text wrapped in its cell) and visible rows
// through a PrintDocument, shown with PrintDialog or PrintPreviewDialog, with the title, subtitle, footer and page numbers that are set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public string Title { get; set; } = "";
        public string SubTitle { get; set; } = "";
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PageNumbers { get; set; } = true;
        public bool PageNumberInHeader { get; set; }
        /// <summary>Spelt as in the library: spreads the columns over the page width.</summary>
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; } = StringAlignment.Near;
        public string Footer { get; set; } = "";
        public float FooterSpacing { get; set; }
        private bool enPapel;
        private float altoFila;

        public void PrintDataGridView(DataGridView grilla)
        {
            using (var documento = CrearDocumento(grilla))
            using (var dialogo = new PrintDialog { Document = documento, UseEXDialog = true })
                if (dialogo.ShowDialog() == DialogResult.OK)
                    documento.Print();
        }

        public void PrintPreviewDataGridView(DataGridView grilla)
        {
            using (var documento = CrearDocumento(grilla))
            using (var vista = new PrintPreviewDialog { Document = documento })
                vista.ShowDialog();
        }

        private PrintDocument CrearDocumento(DataGridView grilla)
        {
            var columnas = grilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var filas = grilla.Rows.Cast<DataGridViewRow>().Where(f => f.Visible && !f.IsNewRow)
                .Select(f => columnas.Select(c => Convert.ToString(f.Cells[c.Index].FormattedValue)).ToArray()).ToList();
            var documento = new PrintDocument { DocumentName = Title };
            var fila = 0;
            var pagina = 0;
            documento.BeginPrint += (s, e) => { fila = 0; pagina = 0; enPapel = !documento.PrintController.IsPreview; altoFila = 0; };
            documento.PrintPage += (s, e) =>
            {
                pagina++;
                fila = ImprimirPagina(e, grilla.Font, columnas, filas, fila, pagina);
                e.HasMorePages = fila < filas.Count;
            };
            return documento;
        }

        private int ImprimirPagina(PrintPageEventArgs e, Font fuente, List<DataGridViewColumn> columnas, List<string[]> filas, int fila, int pagina)
        {
            var g = e.Graphics;
            var m = e.MarginBounds;
            var y = (float)m.Top;
            var altoTexto = fuente.GetHeight(g);
            var total = columnas.Sum(c => (float)c.Width);
            // A grid wider than the page is narrowed to it, letters and all; what still does not fit wraps in its cell.
            var escala = total > m.Width ? m.Width / total : 1f;
            using (var letra = new Font(fuente.FontFamily, fuente.SizeInPoints * escala, fuente.Style))
            using (var fuenteTitulo = new Font(fuente.FontFamily, 14f, FontStyle.Bold))
            using (var fuenteSub = new Font(fuente.FontFamily, 10f))
            using (var negrita = new Font(letra, FontStyle.Bold))
            using (var centrado = new StringFormat { Alignment = StringAlignment.Center })
            using (var formatoSub = new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center })
            using (var formatoCabecera = new StringFormat { Alignment = HeaderCellAlignment, LineAlignment = StringAlignment.Center })
            using (var formatoCelda = new StringFormat { LineAlignment = StringAlignment.Center })
            {
                var pie = m.Bottom - (Footer.Length > 0 ? altoTexto + FooterSpacing : 0) - (PageNumbers && !PageNumberInHeader ? altoTexto : 0);
                if (PageNumbers && PageNumberInHeader)
                {
                    y += altoTexto;
                }
                if (Title.Length > 0)
                {
                    Texto(g, Title, fuenteTitulo, new RectangleF(m.Left, y, m.Width, fuenteTitulo.GetHeight(g) * 2), centrado);
                    y += g.MeasureString(Title, fuenteTitulo, m.Width).Height + 4;
                }
                if (SubTitle.Length > 0)
                {
                    var alto = g.MeasureString(SubTitle, fuenteSub, m.Width, formatoSub).Height;
                    Texto(g, SubTitle, fuenteSub, new RectangleF(m.Left, y, m.Width, alto), formatoSub);
                    y += alto + 6;
                }

                var anchos = columnas.Select(c => PorportionalColumns && total > 0 ? c.Width * m.Width / total : c.Width * escala).ToList();
                // Rows are as tall as the tallest wrapped cell (measured once a print), the header as its tallest title.
                var altoCabecera = columnas.Select((c, i) => Medir(g, c.HeaderText, negrita, anchos[i])).DefaultIfEmpty(altoTexto).Max() + 6;
                if (altoFila == 0) altoFila = filas.SelectMany(f => f.Select((t, i) => Medir(g, t, letra, anchos[i]))).DefaultIfEmpty(altoTexto).Max() + 6;
                var porPagina = Math.Max(1, (int)((pie - y - altoCabecera) / altoFila));
                var paginas = Math.Max(1, (filas.Count + porPagina - 1) / porPagina);

                var x = (float)m.Left;
                for (var i = 0; i < columnas.Count && x < m.Right; i++)
                {
                    var celda = new RectangleF(x, y, Math.Min(anchos[i], m.Right - x), altoCabecera);
                    g.FillRectangle(Brushes.Gainsboro, celda);
                    g.DrawRectangle(Pens.Black, celda.X, celda.Y, celda.Width, celda.Height);
                    Texto(g, columnas[i].HeaderText, negrita, celda, formatoCabecera);
                    x += anchos[i];
                }
                y += altoCabecera;

                for (var n = 0; n < porPagina && fila < filas.Count; n++, fila++)
                {
                    x = m.Left;
                    for (var i = 0; i < columnas.Count && x < m.Right; i++)
                    {
                        var celda = new RectangleF(x, y, Math.Min(anchos[i], m.Right - x), altoFila);
                        g.DrawRectangle(Pens.Gray, celda.X, celda.Y, celda.Width, celda.Height);
                        formatoCelda.Alignment = Alineacion(columnas[i].DefaultCellStyle.Alignment);
                        Texto(g, filas[fila][i], letra, celda, formatoCelda);
                        x += anchos[i];
                    }
                    y += altoFila;
                }

                // This stub always writes the page number in fixed Spanish text. The library
                // builds it from page texts that can be set.
                var numero = string.Format("Página {0} de {1}", pagina, paginas);
                if (PageNumbers)
                {
                    var yNumero = PageNumberInHeader ? m.Top : m.Bottom - altoTexto;
                    using (var derecha = new StringFormat { Alignment = StringAlignment.Far })
                        Texto(g, numero, fuente, new RectangleF(m.Left, yNumero, m.Width, altoTexto), derecha);
                }
                if (Footer.Length > 0)
                    Texto(g, Footer, fuente, new RectangleF(m.Left, pie + FooterSpacing, m.Width, altoTexto), centrado);
            }
            return fila;
        }

        // On paper Mono lays text out as on a 72-dpi screen (1/100 inch taken for a point, letters 96/72 too big), so it
        // fell outside its clip rectangle and vanished: there it is drawn in points, in the preview's proportions.
        private void Texto(Graphics g, string texto, Font fuente, RectangleF r, StringFormat formato)
        {
            EnPuntos(g, fuente, (letra, k) => { g.DrawString(texto, letra, Brushes.Black, new RectangleF(r.X * k, r.Y * k, r.Width * k, r.Height * k), formato); return 0f; });
        }

        private float Medir(Graphics g, string texto, Font fuente, float ancho)
        {
            return EnPuntos(g, fuente, (letra, k) => g.MeasureString(texto, letra, new SizeF(ancho * k, 0)).Height / k);
        }

        /// <summary>Runs a text call with the letter and scale to use: on paper in points (k = 0.72), else as given (k = 1).</summary>
        private float EnPuntos(Graphics g, Font fuente, Func<Font, float, float> llamada)
        {
            if (!enPapel) return llamada(fuente, 1f);
            var unidad = g.PageUnit;
            g.PageUnit = GraphicsUnit.Point;
            using (var letra = new Font(fuente.FontFamily, fuente.SizeInPoints * 0.72f, fuente.Style))
            try { return llamada(letra, 0.72f); }
            finally { g.PageUnit = unidad; }
        }

        private static StringAlignment Alineacion(DataGridViewContentAlignment alineacion)
        {
            switch (alineacion)
            {
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return StringAlignment.Far;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return StringAlignment.Center;
                default:
                    return StringAlignment.Near;
            }
        }
    }
}
