/*
 * Builds A4 PDF sheets of product stickers with Code 128 barcodes using iTextSharp and writes them
 * into the folder held in Variables.rutaTemporal. Each method lays stickers out as cells of an
 * outer borderless grid. Every cell holds a small two-column caption/value table plus a barcode
 * image, which is drawn through System.Drawing and then handed to iTextSharp as PNG. iTextSharp
 * does not render an incomplete last row of a PdfPTable, so both methods append empty cells until
 * the final row is full. Only then is the grid added to the document and the document closed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BRAVONOR.DataBase;
using BRAVONOR.Control.Winforms;
using System.Drawing.Imaging;
using System.Drawing;
using BRAVONOR.SyreZa.Reportes;

namespace BRAVONOR.SyreZa.Winforms.Comun
{
    public class FormatosStickers
    {
        /// <summary>
        /// Prints one sticker per unit bought, so a detail with Cantidad 3 yields three identical
        /// stickers, placed three per row. The file name is built from the receipt type
        /// abbreviation, series and number, so generating the same purchase again overwrites the
        /// earlier PDF because of FileMode.Create.
        /// </summary>
        public void GenerarSitckersV1(Compra compra)
        {
            string ruta = string.Format(@"{0}Stickers_Compra_{1}_{2}_{3}.pdf", Variables.rutaTemporal, compra.TipoComprobante.Abreviatura, compra.Serie, compra.Correlativo);

            Document document = new Document(PageSize.A4, 5, 5, 5, 5);
            iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.NORMAL, BaseColor.Black);


            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(ruta, FileMode.Create));
            document.AddTitle("SitckersV1");
            document.AddCreator(BRAVONOR.Control.Winforms.Configuracion.NombreEmpresa);
            document.Open();

            PdfPTable tableBase = new PdfPTable(3);
            tableBase.WidthPercentage = 100;

            // Starts at 1, so after the loops it is one more than the number of stickers emitted.
            int conteo = 1;
            int finaliza;

            foreach (CompraDetalle detalle in compra.Detalles)
            {
                for (int i = 1; i <= detalle.Cantidad; i++)
                {
                    PdfPTable table = new PdfPTable(2);
                    // The first column gets 25% of the width for the caption and the second gets
                    // 75% for the value.
                    table.SetWidths(new float[] { 25f, 75f });
                    table.WidthPercentage = 100;

                    table.AddCell(new PdfPCell(new Phrase("Codigo", fontNormal)) { BorderWidth = 0 });
                    table.AddCell(new PdfPCell(new Phrase(detalle.Articulo.CodigoInterno, fontNormal)) { BorderWidth = 0 });

                    table.AddCell(new PdfPCell(new Phrase("Nombre", fontNormal)) { BorderWidth = 0 });
                    table.AddCell(new PdfPCell(new Phrase(detalle.Articulo.NombreLargo, fontNormal)) { BorderWidth = 0 });

                    table.AddCell(new PdfPCell(new Phrase("Categoria", fontNormal)) { BorderWidth = 0 });
                    table.AddCell(new PdfPCell(new Phrase(detalle.Articulo.Categoria.Nombre, fontNormal)) { BorderWidth = 0 });

                    table.AddCell(new PdfPCell(new Phrase("Marca", fontNormal)) { BorderWidth = 0 });
                    table.AddCell(new PdfPCell(new Phrase(detalle.Articulo.Marca.Nombre, fontNormal)) { BorderWidth = 0 });

                    Barcode128 barcode = new Barcode128();
                    barcode.CodeType = Barcode.CODE128;
                    // The barcode encodes the same internal code printed in the first row of the
                    // sticker.
                    barcode.Code = detalle.Articulo.CodigoInterno;
                    barcode.BarHeight = 45;

                    // Draws black bars on white; the bitmap is then converted into an iTextSharp
                    // image through SkiaSharp PNG encoding at quality 100.
                    var ImagenCodigoBarras = barcode.CreateDrawingImage(Color.Black, Color.White);

                    iTextSharp.text.Image Codigobarras = iTextSharp.text.Image.GetInstance(ImagenCodigoBarras, SkiaSharp.SKEncodedImageFormat.Png, 100);

                    // The barcode spans both columns and is centered (HorizontalAlignment 1).
                    table.AddCell(new PdfPCell(Codigobarras) { BorderWidth = 0, Colspan = 2, HorizontalAlignment = 1 });

                    PdfPCell celda = new PdfPCell(table);
                    // A padding of 10 keeps neighbouring stickers apart inside the outer grid.
                    celda.Padding = 10;

                    tableBase.AddCell(celda);

                    conteo++;
                }
            }

            // Padding is computed once at the end. Example: with 2 stickers conteo is 3, so
            // (3 - 2 % 3) % 3 = 1 blank is added.
            finaliza = (3 - (conteo - 1) % 3) % 3;

            for (int x = 1; x <= finaliza; x++)
            {
                tableBase.AddCell(new PdfPCell());
            }

            // The grid is added only after every sticker and blank cell exists; closing the
            // document finalizes the PDF, and the writer is closed afterwards.
            document.Add(tableBase);
            document.Close();
            writer.Close();
        }
        /// <summary>
        /// Makes one sticker per article, two per row, showing the short name, the barcode and the
        /// internal code. The file name is stamped with the server clock to the second, so two
        /// calls within the same second target the same file. Returns the path so the caller can
        /// open or print it.
        /// </summary>
        public string GenerarCodigBarrasV1(List<Articulo> articulos)
        {
            string ruta = string.Format(@"{0}Stickers_Articulos_{1}.pdf", Variables.rutaTemporal, DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("yyyyMMddHHmmss"));

            Document document = new Document(PageSize.A4, 5, 5, 5, 5);
            iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 8, iTextSharp.text.Font.NORMAL, BaseColor.Black);


            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(ruta, FileMode.Create));
            document.AddTitle("Lista de Articulos");
            document.AddCreator(BRAVONOR.Control.Winforms.Configuracion.NombreEmpresa);
            document.Open();

            PdfPTable tableBase = new PdfPTable(2);
            tableBase.WidthPercentage = 100;
            int i = 0;
            foreach (Articulo articulo in articulos)
            {
                PdfPTable table = new PdfPTable(2);
                table.SetWidths(new float[] { 25f, 75f });
                table.WidthPercentage = 100;


                table.AddCell(new PdfPCell(new Phrase("Nombre", fontNormal)) { BorderWidth = 0 });
                table.AddCell(new PdfPCell(new Phrase(articulo.NombreCorto, fontNormal)) { BorderWidth = 0 });

                Barcode128 barcode = new Barcode128();
                barcode.CodeType = Barcode.CODE128;
                barcode.Code = articulo.CodigoInterno;
                barcode.BarHeight = 45;

                var ImagenCodigoBarras = barcode.CreateDrawingImage(Color.Black, Color.White);

                iTextSharp.text.Image Codigobarras = iTextSharp.text.Image.GetInstance(ImagenCodigoBarras, SkiaSharp.SKEncodedImageFormat.Png, 100);

                table.AddCell(new PdfPCell(Codigobarras) { BorderWidth = 0, Colspan = 2,HorizontalAlignment=1});


                table.AddCell(new PdfPCell(new Phrase("Codigo", fontNormal)) { BorderWidth = 0 });
                table.AddCell(new PdfPCell(new Phrase(articulo.CodigoInterno, fontNormal)) { BorderWidth = 0 });

                

                PdfPCell celda = new PdfPCell(table);

                celda.Padding = 10;

                tableBase.AddCell(celda);


                i++;
            }

            int final;

            // Pads the last row to two cells. Traced: 0 articles gives 2 blanks, so a blank row is
            // still added; 1 gives 1; 3 gives 1; 4 gives 0.
            if(i < 2)
            {
                final = 2 - i;
            }
            else
            {
                final = i % 2;
            }
            
            for (int f = 1; f <= final; f++)
            {
                tableBase.AddCell(new PdfPCell());
            }

            document.Add(tableBase);
            document.Close();
            writer.Close();

            return ruta;
        }
    }
}
