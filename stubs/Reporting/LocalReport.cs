// Sustituto de Microsoft.Reporting.WinForms.LocalReport: no interpreta .rdlc; guarda la ruta, los orígenes de
// datos y los parámetros, y Render escribe un PDF simple (iTextSharp) con los parámetros y las filas de cada origen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly List<ReportParameter> parametros = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Un parámetro con el mismo nombre reemplaza al anterior.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            // Any name is accepted because no .rdlc is read; the real LocalReport rejects a
            // parameter that the report definition does not declare.
            int i = parametros.FindIndex(p => p.Name == parameter.Name);
            if (i < 0) parametros.Add(parameter); else parametros[i] = parameter;
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters) SetParameters(p);
        }

        public ReportParameterInfoCollection GetParameters()
        {
            // Only the parameters already set are listed; the real method returns every parameter
            // the report defines, whether it has been set or not.
            return new ReportParameterInfoCollection(parametros.Select(p => new ReportParameterInfo(p.Name, p.Values.ToList())).ToList());
        }

        /// <summary>Los formularios exportan con el índice [1]: es el PDF.</summary>
        public RenderingExtension[] ListRenderingExtensions()
        {
            // Only two extensions, CSV then PDF; the real LocalReport offers formats such as Excel
            // and Word and has no CSV.
            return new[] { new RenderingExtension("CSV", "csv"), new RenderingExtension("PDF", "pdf") };
        }

        public byte[] Render(string format)
        {
            // The format name is matched case-insensitively and only PDF or CSV renders; Excel,
            // Word or Image, which the real control renders, throw NotSupportedException here.
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF": return RenderPdf();
                case "CSV": return RenderCsv();
                default: throw new NotSupportedException("Formato no soportado: " + format);
            }
        }

        #region "Interno"
        internal string Titulo => string.IsNullOrEmpty(ReportPath) ? "Reporte" : Path.GetFileNameWithoutExtension(ReportPath);

        internal IEnumerable<string> TextoParametros()
        {
            return parametros.Select(p => p.Name + ": " + string.Join(", ", p.Values));
        }

        private byte[] RenderPdf()
        {
            List<KeyValuePair<string, DataTable>> tablas = DataSources.Select(d => new KeyValuePair<string, DataTable>(d.Name, ATabla(d.Value))).ToList();
            Font normal = new Font(Font.HELVETICA, 8, Font.NORMAL);
            Font negrita = new Font(Font.HELVETICA, 8, Font.BOLD);
            using (MemoryStream ms = new MemoryStream())
            {
                bool ancho = tablas.Any(t => t.Value.Columns.Count > 6);
                Document doc = new Document(ancho ? PageSize.A4.Rotate() : PageSize.A4, 28, 28, 28, 28);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                doc.Add(new Paragraph(Titulo, new Font(Font.HELVETICA, 14, Font.BOLD)) { SpacingAfter = 6 });
                foreach (string linea in TextoParametros()) doc.Add(new Paragraph(linea, normal));
                foreach (KeyValuePair<string, DataTable> fuente in tablas)
                {
                    DataTable tabla = fuente.Value;
                    doc.Add(new Paragraph(string.Format("{0} ({1} filas)", fuente.Key, tabla.Rows.Count), negrita) { SpacingBefore = 10, SpacingAfter = 4 });
                    if (tabla.Columns.Count == 0) continue;
                    PdfPTable pdfTabla = new PdfPTable(tabla.Columns.Count) { WidthPercentage = 100, HeaderRows = 1 };
                    foreach (DataColumn c in tabla.Columns)
                        pdfTabla.AddCell(new PdfPCell(new Phrase(c.ColumnName, negrita)) { BackgroundColor = new BaseColor(220, 220, 220) });
                    foreach (DataRow fila in tabla.Rows)
                        foreach (DataColumn c in tabla.Columns)
                            pdfTabla.AddCell(new PdfPCell(new Phrase(Texto(fila[c]), normal)) { HorizontalAlignment = EsNumero(c.DataType) ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT });
                    doc.Add(pdfTabla);
                }
                doc.Close();
                return ms.ToArray();
            }
        }

        private byte[] RenderCsv()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportDataSource fuente in DataSources)
            {
                DataTable tabla = ATabla(fuente.Value);
                sb.AppendLine(Csv(fuente.Name));
                sb.AppendLine(string.Join(",", tabla.Columns.Cast<DataColumn>().Select(c => Csv(c.ColumnName))));
                foreach (DataRow fila in tabla.Rows)
                    sb.AppendLine(string.Join(",", fila.ItemArray.Select(v => Csv(Texto(v)))));
                sb.AppendLine();
            }
            return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(sb.ToString())).ToArray();
        }

        private static string Csv(string s)
        {
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        internal static string Texto(object valor)
        {
            if (valor == null || valor == DBNull.Value) return "";
            if (valor is DateTime fecha) return fecha.ToString(fecha.TimeOfDay == TimeSpan.Zero ? "d" : "g", CultureInfo.CurrentCulture);
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }

        private static bool EsNumero(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        /// <summary>Convierte el valor de un origen (DataTable, DataView, filas o lista de objetos) en una tabla.</summary>
        internal static DataTable ATabla(object valor)
        {
            if (valor is DataTable dt) return dt;
            if (valor is DataView dv) return dv.ToTable();
            DataTable tabla = new DataTable();
            if (!(valor is IEnumerable lista)) return tabla;
            List<object> items = lista.Cast<object>().Where(i => i != null).Select(i => i is DataRowView drv ? drv.Row : i).ToList();
            if (items.Count == 0) return tabla;
            if (items[0] is DataRow primera)
            {
                tabla = primera.Table.Clone();
                foreach (DataRow r in items) tabla.ImportRow(r);
                return tabla;
            }
            Type tipo = items[0].GetType();
            if (tipo.IsPrimitive || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime))
            {
                tabla.Columns.Add("Valor", tipo);
                foreach (object i in items) tabla.Rows.Add(i);
                return tabla;
            }
            PropertyInfo[] props = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (PropertyInfo p in props)
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                tabla.Columns.Add(p.Name, t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ? t : typeof(string));
            }
            foreach (object i in items)
                tabla.Rows.Add(props.Select(p => ValorColumna(p.GetValue(i), tabla.Columns[p.Name].DataType)).ToArray());
            return tabla;
        }

        private static object ValorColumna(object v, Type tipoColumna)
        {
            if (v == null) return DBNull.Value;
            return tipoColumna == typeof(string) && !(v is string) ? Convert.ToString(v, CultureInfo.CurrentCulture) : v;
        }
        #endregion
    }
}
