/*
 * Exercises the shared Krypton grid on a bare list form. One test exports the grid, with a filter
 * header, to an Excel file through the save dialog. The other saves the column layout under the
 * current user's registry key and restores it onto a new grid. NuevaGrilla builds the same three
 * named columns each time, so the saved layout can be matched by column name. Dialogs are answered
 * by a UI timer while the blocking call runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using ClosedXML.Excel;
using Microsoft.Win32;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>
    /// Grilla de 002 (job 56) sobre un formulario de lista, como la usan las pantallas de 001.
    /// </summary>
    public class ControlesTests
    {
        /// <summary>
        /// Adds the grid to the list panel and shows the form. DoEvents then lets pending layout
        /// and handle messages run before the test binds data or reads DisplayIndex.
        /// </summary>
        private static BRAVONORKryptonDataGridView NuevaGrilla(BRAVONORKryptonMantenimientoLista formulario)
        {
            var grilla = new BRAVONORKryptonDataGridView { Name = "dtgVentas", Dock = DockStyle.Fill };
            grilla.Columns.Add(new DataGridViewTextBoxColumn { Name = "colCodigo", HeaderText = "Código", DataPropertyName = "Codigo" });
            grilla.Columns.Add(new DataGridViewTextBoxColumn { Name = "colNombre", HeaderText = "Nombre", DataPropertyName = "Nombre" });
            grilla.Columns.Add(new DataGridViewTextBoxColumn { Name = "colPrecio", HeaderText = "Precio", DataPropertyName = "Precio" });
            formulario.hgrLista.Panel.Controls.Add(grilla);
            formulario.Show();
            Application.DoEvents();
            return grilla;
        }

        /// <summary>
        /// Contesta los diálogos modales: en el de guardar escribe la ruta y pulsa Save; de los demás
        /// (el mensaje final) guarda el texto y los cierra.
        /// </summary>
        private static Timer ResponderDialogos(string ruta, List<string> mensajes)
        {
            // HashSet.Add returns false for a form already seen, so each modal is handled once
            // even if it stays open across several ticks.
            var atendidos = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && atendidos.Add(f)).ToList())
                {
                    // The save dialog is recognised by its runtime class name, DialogForm. Any
                    // other modal is taken as the final message box.
                    if (f.GetType().Name == "DialogForm")
                    {
                        // The first editable combo among the dialog's direct controls is taken as
                        // the file name box.
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    else
                    {
                        mensajes.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        // OK closes the message box after its label text has been recorded.
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            // Returned so the caller can dispose it with a using once the export finishes, which
            // stops further ticks.
            return timer;
        }

        [Fact]
        public void ExportarExcelEscribeFiltrosYFilasDeLaGrilla()
        {
            // A GUID in the name makes each run's file unique. The file is deleted at the end,
            // after the workbook reader has been closed.
            var archivo = Path.Combine(Path.GetTempPath(), "syreza-" + Guid.NewGuid().ToString("N") + ".xlsx");
            var locales = new DataTable();
            locales.Columns.Add("IdLocal");
            locales.Columns.Add("Nombre");
            locales.Rows.Add("L01", "PRINCIPAL");
            var ventas = new DataTable();
            ventas.Columns.Add("Codigo");
            ventas.Columns.Add("Nombre");
            ventas.Columns.Add("Precio", typeof(decimal));
            ventas.Rows.Add("A01", "Arroz", 3.5m);
            ventas.Rows.Add("B02", "Azúcar", 4.2m);

            using (var formulario = new BRAVONORKryptonMantenimientoLista())
            {
                var grilla = NuevaGrilla(formulario);
                grilla.DataSource = ventas;
                var cboLocal = new BRAVONORKryptonComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                formulario.hgrFiltros.Panel.Controls.Add(cboLocal);
                cboLocal.LlenarCombo(locales, true);
                Assert.Equal("TODOS", cboLocal.Text);
                Assert.Equal("", cboLocal.Valor);

                var mensajes = new List<string>();
                using (ResponderDialogos(archivo, mensajes))
                    grilla.ExportarExcel("Ventas", new List<FiltroControl> { new FiltroControl { TextoControl = "Local:", TextoValor = cboLocal.Text } });
                // The message names the exported file, which confirms that the path typed into the
                // dialog was used.
                Assert.Contains(mensajes, m => m.Contains("Se exporto " + Path.GetFileName(archivo)));
            }

            using (var libro = new XLWorkbook(archivo))
            {
                var hoja = libro.Worksheet("Ventas");
                // The expected sheet layout is as follows. Row 1 holds the filter label and its
                // bold value. Row 3 holds the header 'Codigo', the bound column name, not the
                // header text 'Código'. Data starts at row 4, so the second item, Azúcar, is in
                // row 5, and row 6 is empty.
                Assert.Equal("Local:", hoja.Cell(1, 1).GetString());
                Assert.Equal("TODOS", hoja.Cell(1, 2).GetString());
                Assert.True(hoja.Cell(1, 2).Style.Font.Bold);
                Assert.Equal("Codigo", hoja.Cell(3, 1).GetString());
                Assert.Equal("A01", hoja.Cell(4, 1).GetString());
                Assert.Equal("Azúcar", hoja.Cell(5, 2).GetString());
                // GetDouble reads 4.2, so the price was written as a number rather than as text.
                Assert.Equal(4.2, hoja.Cell(5, 3).GetDouble());
                Assert.True(hoja.Cell(6, 1).IsEmpty());
            }
            File.Delete(archivo);
        }

        [Fact]
        public void DisenoGuardadoEnElRegistroConservaOrdenYVisibilidad()
        {
            // Uses a test key under HKCU, removed before and after the test so that an earlier
            // run's layout cannot leak in. With false, DeleteSubKeyTree does not throw when the
            // key is absent.
            const string ruta = @"Software\SyreZaPruebas";
            Registry.CurrentUser.DeleteSubKeyTree(ruta, false);
            using (var formulario = new BRAVONORKryptonMantenimientoLista())
            {
                var grilla = NuevaGrilla(formulario);
                // Hiding colPrecio and moving colNombre to position 0 gives the order colNombre,
                // colCodigo, colPrecio, which the second grid must reproduce.
                grilla.Columns["colPrecio"].Visible = false;
                grilla.Columns["colNombre"].DisplayIndex = 0;
                grilla.GuardarDisenoEnRegistro(ruta);
            }

            // The new grid starts with the default order and visibility, so the checks pass only
            // if CargarDisenoDesdeRegistro applies the saved values.
            using (var formulario = new BRAVONORKryptonMantenimientoLista())
            {
                var grilla = NuevaGrilla(formulario);
                grilla.CargarDisenoDesdeRegistro(ruta);
                // Sorts by DisplayIndex, the visual order. The Columns collection itself stays in
                // insertion order: colCodigo, colNombre, colPrecio.
                var orden = grilla.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name);
                Assert.Equal(new[] { "colNombre", "colCodigo", "colPrecio" }, orden);
                Assert.False(grilla.Columns["colPrecio"].Visible);
                Assert.True(grilla.Columns["colCodigo"].Visible);
            }
            Registry.CurrentUser.DeleteSubKeyTree(ruta, false);
        }
    }
}
