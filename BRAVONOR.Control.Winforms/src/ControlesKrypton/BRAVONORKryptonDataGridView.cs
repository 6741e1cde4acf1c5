using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using ComponentFactory.Krypton.Toolkit;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BRAVONOR.Control.Winforms.Comun;
using BRAVONOR.Control.Winforms.Controles;
using BRAVONOR.Utility;
using Microsoft.Win32;
using Rectangle = iTextSharp.text.Rectangle;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;

namespace BRAVONOR.Control.Winforms.ControlesKrypton
{
    /// <summary>
    /// Grid that adds per-column show/hide through a shared context menu, per-user layout stored
    /// under HKCU, sums and type checks by column, search and filter, and export to HTML, xlsx and
    /// PDF.
    /// </summary>
    public class BRAVONORKryptonDataGridView: KryptonDataGridView
    {
        /// <summary>
        /// ContextMenuStrip donde se guarda los nombres de las columnas.
        /// </summary>
        private bravonorContextMenuStrip cmsMenuVisibilidad;

        /// <summary>
        /// Indica si hubo cambios en las columnas de la grilla.
        /// </summary>
        private bool cambioColeccionColumnas = false;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public BRAVONORKryptonDataGridView()
        {
            // Columns must be declared by the caller; the XML load and layout restore look columns
            // up by name, so they depend on those names existing.
            AutoGenerateColumns = false;
            RowHeadersWidth = 30;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = true;
            // Row numbers are drawn over the row header after each row paints; the width of 30 set
            // above leaves room for roughly three digits.
            RowPostPaint += DataGridView_RowPostPaint;

            // One menu instance is shared by the grid and every column, so rebuilding its items
            // affects all of them at once.
            cmsMenuVisibilidad = new bravonorContextMenuStrip();
            cmsMenuVisibilidad.Name = "cmsMenuVisibilidad";

            ContextMenuStrip = cmsMenuVisibilidad;
        }

        /// <summary>
        /// Escribe el numero de fila en el header de la tabla.
        /// </summary>
        /// <param name="sender">Contiene la referencia al control/objeto que generó el evento.</param>
        /// <param name="e">Contiene el estado del evento.</param>
        private void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Numbers are 1-based and follow the row index, so they count hidden rows too and
            // follow display order after sorting.
            if (RowHeadersVisible)
            {
                using (var b = new SolidBrush(RowHeadersDefaultCellStyle.ForeColor))
                {
                    e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                        e.InheritedRowStyle.Font, b,
                        e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
                }
            }
        }

        /// <summary>
        /// Método que ejecuta cuando se hace click en un columna de la tabla.
        /// </summary>
        /// <param name="e">Contiene la columna donde se hizo click.</param>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);

            //Si la configuración está activa, muestra todas las columnas en el menu contextual.
            if (e.Button == MouseButtons.Right && Configuracion.MostrarSeleccionColumnasEnGrilla)
            {
                //Si alguna columna se agregó o se elimno de la grilla, el menú con las columnas se carga de nuevo.
                if (cambioColeccionColumnas)
                {
                    // The menu is rebuilt lazily, only on a right click after a column was added
                    // or removed, so unchanged grids reuse the existing items.
                    CargarColumnasEnMenu();
                }
            }
        }

        /// <summary>
        /// Metodo que se ejecuta cuando se agrega una nueva columna.
        /// </summary>
        /// <param name="e">Contiene la columna.</param>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);

            //Todas las columnas retornan como valor de ContextMenuStrip el menu visibilidad.
            e.Column.ContextMenuStrip = cmsMenuVisibilidad;
            // Marks the menu as stale; CargarColumnasEnMenu resets this flag once it rebuilds the
            // items.
            cambioColeccionColumnas = true;
        }

        /// <summary>
        /// Método que se ejecuta cuando se elimina una columna.
        /// </summary>
        /// <param name="e">Contiene la columna.</param>
        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            cambioColeccionColumnas = true;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se hace click en elementos del contextmenustrip visibilidad.
        /// </summary>
        /// <param name="sender">Contiene la referencia al control/objeto que generó el evento.</param>
        /// <param name="e">Contiene el estado del evento.</param>
        private void cmsMenuVisibilidadItem_Click(object sender, EventArgs e)
        {
            //Muestra la columna que se mostró.
            Columns[((ToolStripMenuItem)sender).Name].Visible = ((ToolStripMenuItem)sender).Checked;
        }

        /// <summary>
        /// Devuelve la suma de los valores de la columna indicada por parámetro.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna a la cual se le aplica la suma.</param>
        /// <returns>Retorna la suma.</returns>
        public decimal SumaColumna(string nombreColumna)
        {
            // Null and empty cells are skipped, so an empty grid or a column of blanks sums to 0.
            // A value like "12,5" is converted with the current culture, so the result depends on
            // the machine's decimal separator.
            decimal total = 0;
            object valor = 0;
            try
            {
                foreach (DataGridViewRow row in Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            if (!string.IsNullOrEmpty(row.Cells[nombreColumna].Value.ToString()))
                            {
                                valor = row.Cells[nombreColumna].Value;
                                total += Convert.ToDecimal(valor);
                            }
                        }
                    }
                }
                // An unknown column name throws from the Cells indexer and ends up in the generic
                // catch below, which drops the original message.
                return total;
            }
            catch (FormatException)
            {
                // The message names the last value read, which is the one that failed, because the
                // assignment comes before the conversion.
                throw new FormatException(String.Format("{0} no puede convertirse a decimal.", valor));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Valida si la columna de la grilla pasada por parámetro tienen valores del tipo DateTime.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna a la cual se le valida si contiene valores DateTime.</param>
        /// <returns>True en caso de que sea una columna de DateTime.</returns>
        public bool ValidarColumnaFecha(string nombreColumna)
        {
            // Never returns false: either every non-null cell parses and the method returns true,
            // or it throws. Null cells are skipped, but an empty string fails the parse.
            var valor = string.Empty;
            try
            {
                DateTime fecha;
                foreach (DataGridViewRow row in Rows)
                {
                    //La ultima fila es vacia.
                    if (!row.IsNewRow)
                    {

                        //Si está vacia debe dar false.
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            valor = row.Cells[nombreColumna].Value.ToString();
                            // Convert.ToDateTime uses the current culture, so "03/04/2020" can be
                            // read as day/month or month/day depending on the machine.
                            fecha = Convert.ToDateTime(valor);
                        }
                    }
                }
                return true;
            }
            catch (FormatException)
            {
                throw new FormatException(String.Format("{0} no puede convertirse a DateTime.", valor));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Valida si la columna de la grilla pasada por parámetro tienen valores del tipo DateTime.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna a la cual se le valida si contiene valores DateTime.</param>
        /// /// <param name="formato">Formato en el cual debe tener la fecha para que sea válida.</param>
        /// <returns>True en caso de que sea una columna de DateTime.</returns>
        public bool ValidarColumnaFecha(string nombreColumna, string formato, CultureInfo cultura)
        {
            var valor = string.Empty;
            try
            {
                DateTime fecha;
                foreach (DataGridViewRow row in Rows)
                {
                    //La ultima fila es vacia.
                    if (!row.IsNewRow)
                    {
                        //Si está vacia debe dar false.
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            valor = row.Cells[nombreColumna].Value.ToString();
                            // The exact overload requires every non-null cell to match formato in
                            // the given culture, for example "dd/MM/yyyy" with es-AR accepting
                            // "31/12/2020".
                            fecha = DateTime.ParseExact(Convert.ToString(valor), formato, cultura);
                        }
                    }
                }
                return true;
            }
            catch (FormatException)
            {
                throw new FormatException(String.Format("{0} no puede convertirse a DateTime.", valor));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Valida si la columna de la grilla pasada por parámetro tienen valores del tipo Decimal.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna a la cual se le valida si contiene valores Decimal.</param>
        /// <returns>True en caso de que sea una columna de Decimal.</returns>
        public bool ValidarColumnaNumero(string nombreColumna)
        {
            // Same rule as the date check: it either returns true or throws. Blank and
            // whitespace-only cells are skipped here, unlike in the date checks.
            object valor = 0;
            try
            {
                decimal numero;
                foreach (DataGridViewRow row in Rows)
                {
                    //La ultima fila es vacia.
                    if (!row.IsNewRow)
                    {
                        //Si está vacia debe dar false.
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            if (!string.IsNullOrWhiteSpace(row.Cells[nombreColumna].Value.ToString()))
                            {
                                valor = row.Cells[nombreColumna].Value;
                                numero = Convert.ToDecimal(valor);
                            }
                        }
                    }
                }
                return true;
            }
            catch (FormatException)
            {
                throw new FormatException(string.Format("{0} no puede convertirse a Decimal.", valor));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Exporta el contenido de la grilla a un archivo html dado en la ruta indicada.
        /// </summary>
        /// <param name="rutaExportacion">Ruta donde se va a generar el archivo.</param>
        /// <param name="tituloTabla">Titulo de la tabla.</param>
        public void ExportarExcel(string rutaExportacion, string tituloTabla = "")
        {
            // Writes an HTML table rather than a real spreadsheet, to the path it is given, with
            // no dialog. Every column, hidden ones included, goes into the file.
            StreamWriter sw;
            var sb = new StringBuilder();

            sb.Append(@"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">");
            sb.Append(@"<html>");
            sb.Append(@"  <head>");

            sb.Append(@"<title></title>"); //No soporta tildes y eñes.
            sb.Append("<meta http-equiv=\"Content-Type\" content =\"text/html; charset=UTF-8\" />");

            sb.Append(@"  </head>");

            sb.Append(@"<body>");
            sb.Append(@"<p>");

            sb.Append("<table>");
            if (!string.IsNullOrWhiteSpace(tituloTabla))
            {
                sb.Append("<tr style=\"font-weight: bold; font - size: 14px; color: black;\">");
                // colspan uses ColumnCount, so the title spans all columns, hidden ones included,
                // matching the header row below.
                sb.Append(string.Format("<td colspan={0}>{1}</td>", ColumnCount, tituloTabla));
                sb.Append("</tr>");

                sb.Append("<tr>");
                sb.Append(string.Format("<td colspan={0}></td>", ColumnCount));
                sb.Append("</tr>");
            }
            //Header de la tabla.
            sb.Append("<tr style=\"font-weight: bold; font - size: 12px; color: black;\">");
            foreach (DataGridViewColumn column in Columns)
            {
                sb.Append(string.Format("<td style=\"background-color: LightBlue;\">{0}</td>", column.HeaderText));
            }

            sb.Append("</tr>");

            //Por cada fila de la grilla agrega un <td>
            foreach (DataGridViewRow row in Rows)
            {
                sb.Append("<tr>");

                //Por cada columna agrega un <td>
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // FormattedValue is written without HTML escaping, so a cell holding "<" or
                    // "&" changes the markup of the file.
                    sb.Append(string.Format("<td>{0}</td>", cell.FormattedValue.ToString()));
                }

                sb.Append("</tr>");
            }

            sb.Append(@"  </table>");
            sb.Append(@"</p>");
            sb.Append(@" </body>");
            sb.Append(@"</html>");

            try
            {
                // FileMode.Create overwrites an existing file. The StreamWriter uses UTF-8 by
                // default, which matches the meta charset above.
                var fs = new FileStream(rutaExportacion, FileMode.Create, FileAccess.ReadWrite);
                sw = new StreamWriter(fs);
                sw.Write(sb.ToString());
                sw.Close();

                BRAVONORKryptonMessageBox.Mensaje(string.Format("Se exporto {0} en {1}.", Path.GetFileName(rutaExportacion), rutaExportacion));
            }
            //Excepciones con un mensaje personalizado.
            catch (FileNotFoundException)
            {
                throw new FileNotFoundException(string.Format("La ruta {0} no existe.", rutaExportacion));
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException(string.Format("No tiene permiso para escribir en {0}.", rutaExportacion));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Exporta el contenido de la grilla a un Excel dado en la ruta indicada.
        /// </summary>
        /// <param name="tituloTabla">Titulo de la tabla.</param>
        /// <param name="filtros">Lista de los filtros ingresados.</param>
        public void ExportarExcel(string tituloTabla, List<FiltroControl> filtros = null)
        {
            // Real xlsx export through ClosedXML. Filters are written above the table, and the
            // table starts two rows below the last filter row.
            var dataTable = new DataTable();
            var sfd = new SaveFileDialog();

            try
            {
                sfd.Filter = @"Archivo Excel |*.xlsx";
                sfd.Title = @"Elegir Ubicacion";

                //Chequea si el dialog se cerró correctamente.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    var workbook = new XLWorkbook();
                    // The worksheet name comes from tituloTabla, so an empty title or one Excel
                    // does not accept as a sheet name throws, and that ends as the generic
                    // Exception.
                    var ws = workbook.Worksheets.Add(tituloTabla);

                    //No soporta DataBinding Complejos.
                    if (DataSource == null || DataSource.GetType() != typeof(DataTable))
                    {
                        //Convierte el datagridview a datatable, porque es la forma mas facil de exportar un datagridview a excel.(El datagridview ya tiene headers.)
                        dataTable = Convertidores.ConvertirDataGridViewADataTable(this);
                    }
                    else
                    {
                        // A bound DataTable is exported whole, so its columns and rows are written
                        // even when they are hidden in the grid.
                        dataTable = (DataTable)DataSource;
                    }

                    Logger.Info(this.ToString(), "Antes fila");

                    var nroFila = 1;

                    //Si hay filtros ingresados.
                    if (filtros != null)
                    {
                        //Carga los datos del filtro en la fila.
                        var nroColumna = 1;
                        foreach (var filtro in filtros)
                        {
                            // Each filter takes two cells, a label and a bold value, so a row
                            // holds three filters in columns 1 to 6 before wrapping. For example,
                            // 7 filters fill rows 1 and 2 plus one pair on row 3, and the table
                            // then starts at row 5.
                            if (nroColumna > 6)
                            {
                                nroColumna = 1;
                                nroFila++;
                            }

                            //Nombre del control.
                            ws.Cell(nroFila, nroColumna).Value = filtro.TextoControl;
                            nroColumna++;

                            //Valor del control en negritas.
                            ws.Cell(nroFila, nroColumna).Style.Font.Bold = true;
                            ws.Cell(nroFila, nroColumna).Value = filtro.TextoValor;
                            nroColumna++;
                        }
                        // Skips the row after the last filter row so one blank row separates the
                        // filters from the table.
                        nroFila = nroFila + 2;
                    }

                    //Inserta la tabla a partir de la primera columna de la fila actual.
                    ws.Cell(nroFila, 1).InsertTable(dataTable);

                    //Remueve los filtros autogenerados.
                    ws.SetAutoFilter(false);

                    // Any existing file is overwritten. Cancelling the dialog does nothing and
                    // shows no message.
                    workbook.SaveAs(sfd.FileName);

                    BRAVONORKryptonMessageBox.Mensaje(string.Format("Se exporto {0} en {1}.", Path.GetFileName(sfd.FileName), sfd.FileName));
                }
            }
            //Excepciones con un mensaje personalizado.
            catch (FileNotFoundException ex)
            {
                Logger.Error(ToString(), ex);
                throw new FileNotFoundException(string.Format("La ruta {0} no existe.", sfd.FileName));
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.Error(ToString(), ex);
                throw new UnauthorizedAccessException(string.Format("No tiene permiso para escribir en {0}.", sfd.FileName));
            }
            catch (Exception ex)
            {
                Logger.Error(ToString(), ex);
                throw new Exception();
            }
        }

        /// <summary>
        /// Exporta el contenido del datagridview a un archivo XLS.
        /// </summary>
        /// <param name="tituloTabla">Titulo que llevara el archivo.</param>
        public void ExportarExcel(string tituloTabla = "")
        {
            // The dialog overload of the HTML export: the file is saved with an .xls extension but
            // contains HTML, and the body is built before the dialog opens.
            StreamWriter sw;
            var sb = new StringBuilder();
            var rutaExportacion = string.Empty;

            var sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            sfd.FileName = tituloTabla;
            sfd.Title = @"Exportar archivo";
            sfd.DefaultExt = "xls";
            sfd.Filter = "Hoja de Calculo (*.xls)|*.xls";

            sb.Append(@"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">");
            sb.Append(@"<html>");
            sb.Append(@"  <head>");

            sb.Append(@"<title></title>"); //No soporta tildes y eñes.
            sb.Append("<meta http-equiv=\"Content-Type\" content =\"text/html; charset=UTF-8\" />");

            sb.Append(@"  </head>");

            sb.Append(@"<body>");
            sb.Append(@"<p>");
            sb.Append("<table>");

            if (!string.IsNullOrWhiteSpace(tituloTabla))
            {
                sb.Append("<tr style=\"font-weight: bold; font - size: 14px; color: black;\">");
                sb.Append(string.Format("<td colspan={0}>{1}</td>", ColumnCount, tituloTabla));
                sb.Append("</tr>");

                sb.Append("<tr>");
                sb.Append(string.Format("<td colspan={0}></td>", ColumnCount));
                sb.Append("</tr>");
            }

            sb.Append("<tr style=\"font-weight: bold; font - size: 12px; color: black;\">");

            //Nombres de las columnas(Header)
            foreach (DataGridViewColumn column in Columns)
            {
                sb.Append(string.Format("<td style=\"background-color: LightBlue;\">{0}</td>", column.HeaderText));
            }

            sb.Append("</tr>");

            //Por cada fila de la grilla agrega un <td>
            foreach (DataGridViewRow row in Rows)
            {
                sb.Append("<tr>");

                //Por cada columna agrega un <td>
                foreach (DataGridViewCell cell in row.Cells)
                {
                    sb.Append(string.Format("<td>{0}</td>", cell.FormattedValue.ToString()));
                }

                sb.Append("</tr>");
            }

            sb.Append(@"  </table>");
            sb.Append(@"</p>");
            sb.Append(@" </body>");
            sb.Append(@"</html>");

            try
            {
                //Abre el dialog de guardar archivo.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    rutaExportacion = sfd.FileName;

                    var fs = new FileStream(rutaExportacion, FileMode.Create, FileAccess.ReadWrite);
                    sw = new StreamWriter(fs);
                    sw.Write(sb.ToString());
                    sw.Close();

                    BRAVONORKryptonMessageBox.Mensaje(string.Format("Se exporto {0} en {1}.", Path.GetFileName(rutaExportacion), rutaExportacion));
                }
            }
            //Excepciones con un mensaje personalizado.
            catch (FileNotFoundException)
            {
                throw new FileNotFoundException(string.Format("La ruta {0} no existe.", rutaExportacion));
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException(string.Format("No tiene permiso para escribir en {0}.", rutaExportacion));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }
    
        /// <summary>
        /// Exporta el contenido de la grilla a un documento PDF.
        /// </summary>
        /// <param name="tituloTabla">Título de la tabla.</param>
        public void ExportarPDF(string tituloTabla = "")
        {
            var sfd = new SaveFileDialog();
            var rutaExportar = string.Empty;
            // The page is as wide as the grid in pixels, treated as points, and as tall as A4,
            // with no margins.
            var document = new Document(new Rectangle(Width, PageSize.A4.Height), 0, 0, 0, 0);
            // One PDF column per grid column, hidden ones included; SetWidths below needs exactly
            // ColumnCount widths, which AnchoColumnas gives.
            var pdfTable = new PdfPTable(ColumnCount);

            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            sfd.FileName = tituloTabla;
            sfd.Title = @"Exportar archivo";
            sfd.DefaultExt = "pdf";
            sfd.Filter = "Documento Portable (*.pdf)|*.pdf";

            pdfTable.DefaultCell.Padding = 3;
            pdfTable.SetWidths(AnchoColumnas());
            pdfTable.WidthPercentage = 100;
            pdfTable.DefaultCell.BorderWidth = 2;
            // Horizontal alignment 1 centres the cell text.
            pdfTable.DefaultCell.HorizontalAlignment = 1;

            //Título.
            var Title = new Paragraph(tituloTabla);

            //Carga las cabeceras.
            foreach (DataGridViewColumn column in Columns)
            {
                pdfTable.AddCell(column.HeaderText);
            }

            //Repetirá el contenido por cada hoja.
            pdfTable.HeaderRows = 1;

            pdfTable.DefaultCell.BorderWidth = 1;

            //Carga las celdas. 
            for (var i = 0; i < RowCount; i++)
            {
                for (var j = 0; j < ColumnCount; j++)
                {
                    // The new row adds no cells, and CompleteRow then pads it with empty cells, so
                    // the row still appears, blank.
                    if (!Rows[i].IsNewRow)
                        pdfTable.AddCell(Convert.ToString(Rows[i].Cells[j].Value));
                }
                pdfTable.CompleteRow();
            }

            try
            {
                //Se abre el SaveFileDialog para guardar el documento.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    rutaExportar = sfd.FileName;
                    // The FileStream is passed to PdfWriter, and document.Close also closes the
                    // file.
                    var fs = new FileStream(rutaExportar, FileMode.Create, FileAccess.ReadWrite);

                    //Forma de crear el documento.
                    PdfWriter.GetInstance(document, fs);
                    document.Open();

                    document.Add(Title);
                    document.Add(pdfTable);

                    document.Close();

                    BRAVONORKryptonMessageBox.Mensaje(string.Format("Se exporto {0} en {1}.", Path.GetFileName(rutaExportar), rutaExportar));
                }
            }
            //Excepciones con un mensaje personalizado.
            catch (FileNotFoundException)
            {
                throw new FileNotFoundException(string.Format("La ruta {0} no existe.", rutaExportar));
            }
            catch (UnauthorizedAccessException)
            {
                throw new UnauthorizedAccessException(string.Format("No tiene permiso para escribir en {0}.", rutaExportar));
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Devuelve un array del tamaño de cada columna, se utiliza para exportar a PDF.
        /// </summary>
        /// <returns>Ancho de las columnas.</returns>
        public float[] AnchoColumnas()
        {
            var anchos = new List<float>();

            foreach (DataGridViewColumn col in Columns)
            {
                // Pixel widths are used as relative weights: 100 and 50 give the first column two
                // thirds of the table.
                anchos.Add(Convert.ToSingle(col.Width));
            }

            return anchos.ToArray();
        }

        /// <summary>
        /// Busca el valor en la columna de la grilla seleccionada y selecciona esa fila.
        /// </summary>
        /// <param name="valor">Valor el cual se va a buscar.</param>
        /// <param name="nombreColumna">Nombre de la columna.</param>
        public void BuscarSeleccionarFila(string valor, string nombreColumna)
        {
            var existe = false;

            if (!Columns.Contains(nombreColumna))
            {
                BRAVONORKryptonMessageBox.Mensaje(string.Format("No existe columna {0}", nombreColumna));
            }
            else
            {
                try
                {
                    ClearSelection();

                    foreach (DataGridViewRow row in Rows)
                    {
                        // Exact, case-sensitive comparison. A null cell throws here, the search
                        // stops, and the error is shown to the user.
                        if (row.Cells[nombreColumna].Value.ToString() == valor)
                        {
                            CurrentCell = row.Cells[nombreColumna];
                            Rows[row.Index].Selected = true;
                            existe = true;

                            // Only the first match is selected; later matches are ignored.
                            return;
                        }
                    }

                    if (!existe)
                        ClearSelection();
                }
                catch (Exception ex)
                {
                    BRAVONORKryptonMessageBox.Error(ex);
                }
            }
        }

        /// <summary>
        /// Retorna si hay alguna fila seleccionada.
        /// </summary>
        /// <returns>True en caso de que exista fila seleccionada.</returns>
        public bool ExisteFilaSeleccionada()
        {
            //Si CurrentRow es null, no hay ninguna fila seleccionada aún
            if (CurrentRow == null)
            {
                // With no current row, for example an empty grid, this returns false.
                return false;
            }
                //Si CurrentRow no es null. Significa que se ha seleccionado una fila de la grilla
            else
            {
                //Evaluar si el registro seleccionado es el nuevo registro vacio.
                if (CurrentRow.IsNewRow)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Llena la columna de la grilla con los datos pasados por parámetros.
        /// </summary>
        /// <param name="tabla">Tabla con la que se va a rellenar la columna.</param>
        /// <param name="nombreColumna">Nombre de la columna, es el key del elemento que se agrega a la columna.</param>
        /// <param name="valueMember">Valor que representa la clave del elemento de la columna.</param>
        /// <param name="displayMember">Valor que es mostrado al usuario.</param>
        public void LlenarColumna(DataTable tabla, string nombreColumna, string valueMember, string displayMember)
        {
            //Si no existe la columna. La crea.
            if (!Columns.Contains(nombreColumna))
            {
                // Only a combo column is created here. If nombreColumna already exists with
                // another column type, the casts below throw InvalidCastException.
                var columna = new DataGridViewComboBoxColumn();
                columna.Name = nombreColumna;
                columna.HeaderText = nombreColumna;

                Columns.Add(columna);
            }

            ((DataGridViewComboBoxColumn)Columns[nombreColumna]).ValueMember = valueMember;
            ((DataGridViewComboBoxColumn)Columns[nombreColumna]).DisplayMember = displayMember;
            ((DataGridViewComboBoxColumn)Columns[nombreColumna]).DataSource = tabla;
            // Mono sets these on the column's template only, not on the cells of rows already there.
            foreach (DataGridViewRow fila in Rows)
            {
                var celda = (DataGridViewComboBoxCell)fila.Cells[nombreColumna];
                celda.ValueMember = valueMember;
                celda.DisplayMember = displayMember;
                celda.DataSource = tabla;
            }
        }

        /// <summary>
        /// Devuelve el valor de la columna en la fila seleccionada, si la columna no existe retorna vacio.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna.</param>
        /// <returns>Valor de la columna.</returns>
        public string ValorColumna(string nombreColumna)
        {
            // Returns these literal messages instead of a value when the column or the selection
            // is missing, so callers can't tell them apart from real cell text.
            var devolver = @"No existe columna " + nombreColumna;

            //Si la columna existe.
            if (Columns.Contains(nombreColumna))
            {
                try
                {
                    //Si hay alguna fila seleccionada.
                    if (ExisteFilaSeleccionada())
                        devolver = CurrentRow.Cells[nombreColumna].Value.ToString();
                    else
                        devolver = "No existe fila seleccionada";
                }
                catch (NullReferenceException)
                {
                    // A null cell value ends here and gives an empty string.
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    BRAVONORKryptonMessageBox.Error(ex);
                    return string.Empty;
                }
            }

            return devolver;
        }

        /// <summary>
        /// Evita que el TextBox tenga otro caracter que no sea decimal.
        /// </summary>
        /// <param name="sender">Referencia al control que originó el evento.</param>
        /// <param name="e">Estado del evento.</param>
        public void TextBoxDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            var aux = true;

            // Allows digits, backspace (char 8) and '.'. It does not limit how many dots are
            // typed, so "1.2.3" can still be entered.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char) 8) || e.KeyChar == '.')

            {
                aux = false;
            }


            if (aux)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Evita que el TextBox tenga otro caracter que no sea date.
        /// </summary>
        /// <param name="sender">Referencia al control que originó el evento.</param>
        /// <param name="e">Estado del evento.</param>
        public void TextBoxDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            var aux = true;

            // Allows digits, backspace and '/', with no check on the date's shape.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)8) || e.KeyChar == '/')

            {
                aux = false;
            }


            if (aux)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Obtiene la fila de la grilla filtrando por el valor pasado por parámetro con la columna pasada por parámetro.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna por el cual se va a buscar.</param>
        /// <param name="valor">Valor por el cual se va a buscar.</param>
        /// <returns>DataGridViewRow encontrado, si no se encontró valor devuelve null.</returns>
        public DataGridViewRow ObtenerFilaPorFiltro(string nombreColumna, string valor)
        {
            if (!Columns.Contains(nombreColumna))
            {
                BRAVONORKryptonMessageBox.Mensaje(string.Format("No existe columna {0}", nombreColumna));
                return null;
            }

            try
            {
                //Si hay algun valor en las filas.
                if (Rows.Cast<DataGridViewRow>().Count(a => a.Cells[nombreColumna].Value.ToString() == valor) > 0)
                    return Rows.Cast<DataGridViewRow>().First(a => a.Cells[nombreColumna].Value.ToString() == valor);
                return null;
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
                return null;

            }
        }

        /// <summary>
        /// Obtiene la fila de la grilla filtrando por el valor pasado por parámetro con la columna pasada por parámetro.
        /// </summary>
        /// <param name="nombreColumna">Nombre de la columna por el cual se va a buscar.</param>
        /// <param name="valor">Valor por el cual se va a buscar.</param>
        /// <returns>DataGridViewRow encontrado, si no se encontró valor devuelve null.</returns>
        public DataGridViewRow ObtenerFilaPorFiltro2(string nombreColumna, string valor)
        {
            if (!Columns.Contains(nombreColumna))
            {
                BRAVONORKryptonMessageBox.Mensaje(string.Format("No existe columna {0}", nombreColumna));
                return null;
            }

            try
            {
                foreach (DataGridViewRow row in Rows)
                {
                    // Unlike the first version, skips the new row and null cells instead of
                    // failing on them.
                    if (!row.IsNewRow)
                    {
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            if (row.Cells[nombreColumna].Value.ToString() == valor)
                            {
                                return row;
                            }
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Guarda los datos que hay en el datagridview en un archivo XML.
        /// </summary>
        /// <param name="rutaArchivo">Ruta donde se guardara el archivo con los datos del datagridview.</param>
        public void GrabarDataEnXML(string rutaArchivo)
        {
            // Every value is stored as a string column. The table name is the grid's Name, which
            // XML serialization needs.
            var tabla = new DataTable(Name);

            foreach (DataGridViewColumn column in Columns)
            {
                tabla.Columns.Add(column.Name);
            }

            foreach (DataGridViewRow row in Rows)
            {
                if (!row.IsNewRow)
                {
                    var tablaRow = tabla.NewRow();
                    foreach (DataGridViewCell celda in row.Cells)
                    {
                        // A null cell becomes DBNull through the DataRow setter.
                        tablaRow[celda.OwningColumn.Name] = celda.Value;
                    }
                    tabla.Rows.Add(tablaRow);
                }
            }

            // Writing the schema lets ReadXml restore the column structure when the file is loaded
            // again.
            tabla.WriteXml(rutaArchivo, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Carga los datos que hay en el archivo XML al datagridview.
        /// </summary>
        /// <param name="rutaArchivo">Ruta donde se guardara el archivo con los datos del datagridview.</param>
        public void CargarDataDesdeXML(string rutaArchivo)
        {
            var tabla = new DataTable();
            // Rows are added by position, so the file's column order must match the grid's current
            // column order. The rows are appended, and existing rows stay in place.
            tabla.ReadXml(rutaArchivo);

            foreach (DataRow row in tabla.Rows)
            {
                Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// Guarda el diseño del datagridview en el registro.
        /// </summary>
        /// <param name="rutaRegistro">Ruta del registro.</param>
        public void GuardarDisenoEnRegistro(string rutaRegistro)
        {
            // The layout is stored under HKCU, one value per grid named after its Name, so two
            // grids with the same Name overwrite each other.
            var registry = Registry.CurrentUser.CreateSubKey(rutaRegistro);
            var diseno = new DisenoGrilla(Name);

            //Recorre todas las columnas y guarda las propiedades.
            foreach (DataGridViewColumn column in Columns)
            {
                diseno.DisenoColumnas.Add(new DisenoColumna(column.Name, column.Width, column.Visible, column.DisplayIndex));
            }

            //Se guarda como xml en el registro.
            var setting = new System.Xml.XmlWriterSettings();
            setting.Indent = true;
            setting.IndentChars = "\t";
            var ms = new MemoryStream();

            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, setting))
            {
                var ser = new System.Xml.Serialization.XmlSerializer(typeof(DisenoGrilla));
                // The whole serializer output is stored as REG_BINARY, and the load routine reads
                // it back with the same type.
                ser.Serialize(writer, diseno);
            }

            //Guarda en el registro.
            registry.SetValue(Name, ms.ToArray(), RegistryValueKind.Binary);
        }

        /// <summary>
        /// Carga el diseño del datagridview en el registro dada la ruta.
        /// </summary>
        /// <param name="rutaRegistro">Ruta del registro.</param>
        public void CargarDisenoDesdeRegistro(string rutaRegistro)
        {
            var registry = Registry.CurrentUser.OpenSubKey(rutaRegistro, true);
            DisenoGrilla diseno= null;

            
            //Si no hay nada guardado en el registro retorna.
            if (registry != null)
            {
                // Calls GetValue once to check and again to read. A value that is not binary would
                // make the cast below throw.
                if (registry.GetValue(Name) != null)
                {
                    using (MemoryStream ms = new MemoryStream((byte[])registry.GetValue(Name)))
                    {
                        var ser = new System.Xml.Serialization.XmlSerializer(typeof(DisenoGrilla));
                        diseno = (DisenoGrilla)ser.Deserialize(ms);
                    }

                    //Carga las columnas.
                    CargarColumnasEnMenu();

                    //Carga el diseño de la grilla.
                    foreach (var diseñoColumna in diseno.DisenoColumnas)
                    {
                        // Saved columns that no longer exist in the grid are skipped.
                        if (!Columns.Contains(diseñoColumna.Nombre))
                            continue;
                        Columns[diseñoColumna.Nombre].Width = diseñoColumna.Ancho;
                        Columns[diseñoColumna.Nombre].Visible = diseñoColumna.Visible;
                        // DisplayIndex is set one column at a time, and each change shifts the
                        // other columns, so the final order depends on the order in which the
                        // columns were saved.
                        Columns[diseñoColumna.Nombre].DisplayIndex = diseñoColumna.Posicion;
                        
                        //Carga las opciones en el context strip.
                        ((ToolStripMenuItem)cmsMenuVisibilidad.Items[diseñoColumna.Nombre]).Checked = diseñoColumna.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Carga el diseño del datagridview en el registro.
        /// </summary>
        public void CargarDisenoDesdeRegistro()
        {
            // Same key path as the "Guardar Diseño" menu item, so layouts saved from the menu are
            // found here.
            var rutaRegistro = string.Format(@"Software\{0}", Configuracion.NombreAplicacion);
            CargarDisenoDesdeRegistro(rutaRegistro);
        }

        /// <summary>
        /// Carga en el ContextMenuStrip el nombre de las columnas de la grilla.
        /// CheckBox si la columna se, muestra.
        /// </summary>
        private void CargarColumnasEnMenu()
        {
            // Items are recreated from scratch, so the old items are discarded. Item names are
            // column names, which is what the click handler and the layout restore use as lookup
            // keys.
            cmsMenuVisibilidad.Items.Clear();
            
            //Por cada columna. Crea un toolstrip y lo agrega al context strip.
            foreach (DataGridViewColumn column in Columns)
            {
                var tooltip = new ToolStripMenuItem(column.Name);
                tooltip.Name = column.Name;
                tooltip.CheckOnClick = true;
                tooltip.Text = column.HeaderText;
                tooltip.Checked = column.Visible;
                tooltip.Click += cmsMenuVisibilidadItem_Click;

                cmsMenuVisibilidad.Items.Add(tooltip);
            }

            //Coloco un separador para diferenciar las columnas de la grilla de otros elementos.
            cmsMenuVisibilidad.Items.Add(new ToolStripSeparator());

            //Agrego un toolstrip para el diseno de la grilla.
            var tooltipDesign = new ToolStripMenuItem("Guardar Diseño");
            tooltipDesign.CheckOnClick = false;
            tooltipDesign.Click += MenuItemGuardarDiseno_Click;
            cmsMenuVisibilidad.Items.Add(tooltipDesign);

            // Cleared last, so the menu counts as current only once it is fully built.
            cambioColeccionColumnas = false;
        }

        void MenuItemGuardarDiseno_Click(object sender, EventArgs e)
        {
            GuardarDisenoEnRegistro(string.Format(@"Software\{0}", Configuracion.NombreAplicacion));
        }

        /// <summary>
        /// Obtiene el indice de la primera columna visible.
        /// </summary>
        /// <returns>Indice de la primera columna visible.</returns>
        public int PrimeraColumnaVisible()
        {
            // Returns -1 when no column is visible. Column.Index order is used, not display order,
            // so reordered columns can give a column that is not the leftmost on screen.
            var primerIndice = -1;

            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                {
                    primerIndice = column.Index;
                    break;
                }
            }

            return primerIndice;
        }

        /// <summary>
        /// Suspends the binding of the bound list, if there is one, and returns its currency
        /// manager so the caller can resume it; null for an unbound grid.
        /// </summary>
        private CurrencyManager SuspenderEnlace()
        {
            CurrencyManager cm = DataSource != null ? BindingContext[DataSource, DataMember] as CurrencyManager : null;
            if (cm != null)
                cm.SuspendBinding();
            return cm;
        }

        /// <summary>
        /// Filtra las filas del datagridview por la columna y el valor pasado por parámetro.
        /// </summary>
        /// <param name="valor">Dato por el cual se va a filtrar. Filtra si el valor de la columna.Value contiene el valor pasado por parámetro.</param>
        /// <param name="nombreColumna">Nombre de la columna.</param>
        public void FiltraFilas(string valor, string nombreColumna)
        {
            if (string.IsNullOrWhiteSpace(nombreColumna))
                return;

            if (!Columns.Contains(nombreColumna))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("No existe columna {0}", nombreColumna));
                return;
            }

            CurrencyManager cm = null;
            try
            {
                // Binding is suspended while filtering so the row at the currency manager's
                // position can be hidden; it is resumed in the finally block.
                cm = SuspenderEnlace();

                for (var i = 0; i < RowCount; i++)
                {
                    // A null cell is read as an empty string. ToUpper uses the current culture.
                    if (Convert.ToString(this[nombreColumna, i].Value).ToUpper().Contains(valor.ToUpper()))
                    {
                        Rows[i].Visible = true;
                        continue;
                    }

                    Rows[i].Visible = false;
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
            finally
            {
                if (cm != null)
                    cm.ResumeBinding();
            }
        }

        /// <summary>
        /// Filtra las filas del datagridview por la columna y el valor pasado por parámetro.
        /// </summary>
        /// <param name="valor">Dato por el cual se va a filtrar. Filtra si el valor de la columna.Value contiene el valor pasado por parámetro.</param>
        /// <param name="nombresColumnas">Nombres de las columnas.</param>
        public void FiltraFilas(string valor, string[] nombresColumnas)
        {
            if (nombresColumnas.Length == 0)
                return;

            // Reused for two checks: first whether all columns exist, then whether the row
            // matches.
            var flag = true;

            foreach (var nombreColumna in nombresColumnas)
            {
                if (!Columns.Contains(nombreColumna))
                {
                    flag = false;
                    break;
                }
            }

            if (!flag)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("No existen columnas {0}", string.Join(",", nombresColumnas)));
                return;
            }

            CurrencyManager cm = null;
            try
            {
                // As in the single-column version, binding is suspended so the current row can
                // be hidden.
                cm = SuspenderEnlace();

                foreach (DataGridViewRow row in Rows)
                {
                    flag = false;

                    foreach (var nombreColumna in nombresColumnas)
                    {
                        // A row stays visible if any of the columns contains the text. Null cells
                        // don't match and, unlike the single-column version, don't throw. An empty
                        // valor keeps every row.
                        if (row.Cells[nombreColumna].Value != null)
                        {
                            if (row.Cells[nombreColumna].Value.ToString().ToUpper().Contains(valor.ToUpper()))
                            {
                                flag = true;
                            }
                        }
                    }

                    if (!flag)
                    {
                        row.Visible = false;
                        continue;
                    }

                    row.Visible = true;
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
            finally
            {
                if (cm != null)
                    cm.ResumeBinding();
            }
        }
    }
}
