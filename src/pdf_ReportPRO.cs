/*
 * Builds REPORTE.pdf, a sales report for Global.Desde to Global.Hasta: an optional logo, a heading
 * with the range, the grand total, and then a six-column table with one row per day, product code
 * and price from the ventas table. The total is summed into Global.Total_Rep_Prod while the table
 * rows are built, which is why its paragraph is added after the loop yet still appears above the
 * table. The finished file is opened in the default viewer.
 */
using System;
using System.Data.SQLite;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace FACTURACION
{
    public class pdf_ReportPRO
    {
        /// <summary>
        /// Returns null in every case. Global.conexion must already be open, since the query runs
        /// on it without opening it. Total_Rep_Prod is cleared first, so a second report does not
        /// add onto the previous total.
        /// </summary>
        public Object Mostrar_ReportPRO_pdf()
        {
            string filename = "REPORTE.pdf";
            Global.Total_Rep_Prod = 0;

            // Inicializar Document
            Document documento = new Document(PageSize.A4, 30, 20, 20, 20);
            using FileStream archivo = new FileStream(filename, FileMode.Create, FileAccess.Write,
            FileShare.None);
            PdfWriter writer = PdfWriter.GetInstance(documento, archivo);
            writer.CompressionLevel = PdfStream.NO_COMPRESSION;
            // Modo compresion
            writer.SetFullCompression();
            // abrir documento
            documento.Open();
            // After the new page, logo.png from the working directory is added first if possible;
            // any exception while loading or adding it is swallowed, so the report is then
            // produced without a logo.
            documento.NewPage();




            //definir posiciones

            try
            {
                //LOGO ENTEZO: Tipo BMP PNG etc
                Image ImgBanner = Image.GetInstance("logo.png", true);

                // Controlar la compresion
                ImgBanner.CompressionLevel = PdfStream.NO_COMPRESSION;

                //Agregar a documento
                documento.Add(ImgBanner);
                /////////
            }
            catch (Exception) { }


            float PosCab = documento.PageSize.Top;





            // resumen
            PdfContentByte cb = writer.DirectContent;
            //fecha

            Paragraph p1 = new Paragraph();
            p1.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 10, BaseColor.BLACK);
            // The heading shows the dates day-first, while the query below receives them
            // year-first.
            p1.Add("REPORTE DE VENTAS\nDesde " + Global.Desde.ToString("dd-MM-yyyy") + ", Hasta " + Global.Hasta.ToString("dd-MM-yyyy") + ".");
            p1.Alignment = Element.ALIGN_LEFT;
            documento.Add(p1);



            //TABLA
            PdfPTable FacturaTable = new PdfPTable(6);
            // Header row: FECHA, CÓDIGO and DESCRIPCION are plain paragraphs that take
            // DefaultCell's light cyan background. CANT, PRECIO/U and SUBTOTAL are built as cells
            // so that they can set their own alignment.
            Paragraph paragraph = new Paragraph();
            paragraph.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK);
            paragraph.Add("FECHA");


            Paragraph paragraph2 = new Paragraph();
            paragraph2.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK);
            paragraph2.Add("CÓDIGO");



            Phrase phrase3 = new Phrase("CANT", FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
            PdfPCell tituloCant = new PdfPCell(phrase3);
            tituloCant.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            tituloCant.BackgroundColor = new BaseColor(224, 255, 255);

            Paragraph paragraph3 = new Paragraph();
            paragraph3.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK);
            paragraph3.Add("DESCRIPCION");


            Phrase phrase4 = new Phrase("PRECIO/U", FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
            PdfPCell tituloPrecio = new PdfPCell(phrase4);
            tituloPrecio.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            tituloPrecio.BackgroundColor = new BaseColor(224, 255, 255);

            Phrase phrase5 = new Phrase("SUBTOTAL", FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
            PdfPCell tituloSubtotal = new PdfPCell(phrase5);
            tituloSubtotal.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            tituloSubtotal.BackgroundColor = new BaseColor(224, 255, 255);

            FacturaTable.HorizontalAlignment = Element.ALIGN_LEFT;
            FacturaTable.TotalWidth = 545f;
            FacturaTable.LockedWidth = true;
            // The widths are relative values summing to 544, scaled to the locked total of 545
            // points; LockedWidth makes TotalWidth the real width instead of a page percentage.
            float[] widths = new float[] { 55f, 75f, 30f, 254f, 65f, 65};
            FacturaTable.SetWidths(widths);
            FacturaTable.DefaultCell.BackgroundColor = new BaseColor(224, 255, 255);
            FacturaTable.DefaultCell.BorderColor = new BaseColor(0, 0, 0);

            FacturaTable.AddCell(paragraph);
            FacturaTable.AddCell(paragraph2);
            FacturaTable.AddCell(tituloCant);
            FacturaTable.AddCell(paragraph3);
            FacturaTable.AddCell(tituloPrecio);
            FacturaTable.AddCell(tituloSubtotal);


            // Switching DefaultCell to white after the header turns the plain-paragraph cells of
            // the data rows white; the header cells already added keep their cyan.
            FacturaTable.DefaultCell.BackgroundColor = new BaseColor(255, 255, 255);



            //query a tabla ventas
            // Dates compare as text, so FECHA must be stored as yyyy-MM-dd for the range to work;
            // each row sums the quantity of one product sold at one price on one day.
            string query = "SELECT fecha,codigo,SUM(cant),descripcion,venta,SUM(venta*cant) monto FROM ventas WHERE FECHA>= @desde AND FECHA<= @hasta GROUP BY fecha,codigo,venta ORDER BY id";
            SQLiteCommand q = new SQLiteCommand(query, Global.conexion);
            // Both bounds are inclusive, so a one-day report uses the same date for Desde and
            // Hasta.
            q.Parameters.AddWithValue("@desde", Global.Desde.ToString("yyyy-MM-dd"));
            q.Parameters.AddWithValue("@hasta", Global.Hasta.ToString("yyyy-MM-dd"));
            SQLiteDataReader QuerySQLite = q.ExecuteReader();



            // With no rows, the table holds only its header and the total stays at 0.
            if (QuerySQLite.HasRows)
            {
                while (QuerySQLite.Read())
                {
                    Paragraph paragraph4 = new Paragraph();
                    paragraph4.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK);
                    // The stored FECHA text is parsed back with DateTime.Parse, so it must be in a
                    // form the current culture accepts; it is printed day-first.
                    paragraph4.Add(DateTime.Parse(QuerySQLite.GetString(0)).ToString("dd-MM-yyyy"));


                    Paragraph paragraph5 = new Paragraph();
                    paragraph5.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK);
                    paragraph5.Add(QuerySQLite.GetString(1));


                    // Quantities show up to two decimals without separators, while price and
                    // subtotal use thousands separators.
                    Phrase phrase7 = new Phrase(string.Format("{0:0.##}", QuerySQLite.GetDouble(2)), FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
                    PdfPCell celdaCant = new PdfPCell(phrase7);
                    celdaCant.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    celdaCant.BackgroundColor = new BaseColor(255, 255, 255);
                    celdaCant.BorderColor = new BaseColor(211, 211, 211);



                    Phrase phrase8 = new Phrase(QuerySQLite.GetString(3), FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
                    PdfPCell celdaDescripcion = new PdfPCell(phrase8);
                    celdaDescripcion.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    celdaDescripcion.BackgroundColor = new BaseColor(255, 255, 255);
                    celdaDescripcion.BorderColor = new BaseColor(211, 211, 211);

                    Phrase phrase9 = new Phrase(string.Format("{0:#,##0.##}", QuerySQLite.GetDouble(4)), FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
                    PdfPCell celdaPrecio = new PdfPCell(phrase9);
                    celdaPrecio.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    celdaPrecio.BackgroundColor = new BaseColor(255, 255, 255);
                    celdaPrecio.BorderColor = new BaseColor(211, 211, 211);


                    Phrase phrase11 = new Phrase(string.Format("{0:#,##0.##}", QuerySQLite.GetDouble(5)), FontFactory.GetFont(FontFactory.DefaultEncoding, 9, BaseColor.BLACK));
                    PdfPCell celdaSubtotal = new PdfPCell(phrase11);
                    celdaSubtotal.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    celdaSubtotal.BackgroundColor = new BaseColor(255, 255, 255);
                    celdaSubtotal.BorderColor = new BaseColor(211, 211, 211);


                    //--------------



                    FacturaTable.DefaultCell.BorderColor = new BaseColor(211, 211, 211);
                    // The DefaultCell border was set to light grey just before these adds, so the
                    // three plain-paragraph cells match the grey borders of the built cells.
                    FacturaTable.AddCell(paragraph4);
                    FacturaTable.AddCell(paragraph5);
                    FacturaTable.AddCell(celdaCant);
                    FacturaTable.AddCell(celdaDescripcion);
                    FacturaTable.AddCell(celdaPrecio);
                    FacturaTable.AddCell(celdaSubtotal);

                    // Column 5 is SUM(venta*cant) for the group, so adding it per row gives the
                    // report total; for example, groups of 11000 and 5500 give 16500.
                    Global.Total_Rep_Prod = Global.Total_Rep_Prod + QuerySQLite.GetDouble(5);



                }

                QuerySQLite.Close();
            }
            QuerySQLite.Close();


            Paragraph pd3 = new Paragraph();
            pd3.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 14, BaseColor.BLUE);
            // The total carries the currency symbol from Global.Simb and sits above the table,
            // although it is computed from the table's rows.
            pd3.Add("Valor Total " + Global.Simb + " " + string.Format("{0:#,##0.##}", Global.Total_Rep_Prod));
            pd3.Alignment = Element.ALIGN_RIGHT;
            documento.Add(pd3);


            Paragraph p2 = new Paragraph();
            // A 2-point paragraph holding a dot acts as a small spacer between the total and the
            // table.
            p2.Font = FontFactory.GetFont(FontFactory.DefaultEncoding, 2, BaseColor.BLACK);
            p2.Add(".");
            p2.Alignment = Element.ALIGN_LEFT;
            documento.Add(p2);

            documento.Add(FacturaTable);



            // The document and the stream are closed before the viewer is started, so it opens a
            // complete file.
            writer.Flush();
            // cerrar doc
            documento.Close();
            // The writer does not close the stream it is given.
            archivo.Close();
            //enviar a open
            try
            {
                System.Diagnostics.Process.Start(filename);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono on Linux cannot open a document by itself; xdg-open hands it to the viewer.
                System.Diagnostics.Process.Start("xdg-open", filename);
            }












            return null;
        }
    }
}
