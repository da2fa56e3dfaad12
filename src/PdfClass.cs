/*
 * Builds an A4 invoice page from up to 16 rows of the TEMPORAL table and prints the same content
 * twice on that page: an upper copy and a lower copy placed 419 points below it. Customer, sale
 * condition and message text come from Global. The per-rate sums are added up in Global while rows
 * are read, printed, and then reset after the page. Facturar then writes and opens factura.pdf,
 * deletes the printed rows and calls itself while TEMPORAL still has rows, so a long sale becomes
 * a chain of pages, each rebuilding the same file.
 */
using System;
using System.Data.SQLite;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FACTURACION
{
    public class PdfClass
    {
        /// <summary>
        /// Returns null in every case; its results are the PDF, the viewer launch and the changes
        /// to TEMPORAL and Global. Global.conexion must already be open, because commands run on it
        /// without opening it. The Sum fields must be zero on entry, because rows are added to them
        /// without clearing them first.
        /// </summary>
        public Object Facturar()
        {
            // Every call, including each recursive page, takes a fresh 14-digit number from the
            // clock: day, month, year, hour, minute and second with no separators.
            Global.NUM_FACT = DateTime.Now.ToString("ddMMyyyyHHmmss");
            // DIRECCION_F must be set before this call, since ToUpper on null throws; a null
            // RazonS or RUC simply prints as empty text.
            string RAZONS = Global.RazonS, RUCS = Global.RUC, DIRECCION = Global.DIRECCION_F.ToUpper();
            string DATE = DateTime.Today.ToString("dd-MMM-yyyy"), HORA = " - Hora: " + DateTime.Now.ToString("HH:mm");
            // The leading spaces push the sale condition and the internal number further right on
            // the same line as the date and time.
            string NUM = "                               Condición de Venta: " + Global.Condi + "            N° Interno: " + Global.NUM_FACT;
            // A relative name, so the PDF is written to the working directory, and FileMode.Create
            // replaces it on every call.
            string filename = "factura.pdf";


            // Inicializar Document
            Document documento = new Document(PageSize.A4, 30, 20, 20, 20);
            using FileStream archivo = new FileStream(filename, FileMode.Create, FileAccess.Write,
            FileShare.None);
            PdfWriter writer = PdfWriter.GetInstance(documento, archivo);
            writer.CompressionLevel = PdfStream.BEST_COMPRESSION;
            // Modo compresion
            writer.SetFullCompression();
            // abrir documento
            documento.Open();
            
            
            
            documento.NewPage();
            PdfContentByte cb;

            {
                //definir posiciones
                //encabezados
                float PosCab = documento.PageSize.Top;

                // resumen
                cb = writer.DirectContent;
                // All header labels go into one text block, and each label is drawn twice: once
                // for the upper copy and once 419 points lower, e.g. PosCab - 140 and PosCab -
                // 559. On A4 the top is 842, so these are 702 and 283.
                cb.BeginText();

                cb.SetColorFill(BaseColor.BLACK);
                

                // Embedding the font with Identity-H encoding lets the accented labels be drawn
                // from the font file; arial.ttf is found by relative path from the working
                // directory.
                BaseFont bfArial = BaseFont.CreateFont("arial.ttf",
                "Identity-H", true);
                cb.SetFontAndSize(bfArial, 8);
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Fecha: " + DATE + HORA + NUM, 65, PosCab - 140, 0);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Fecha: " + DATE + HORA + NUM, 65, PosCab - 559, 0);
                cb.SetColorFill(BaseColor.BLACK);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Razón Social: " + RAZONS + "        RUC: " + RUCS, 65, PosCab - 155, 0);


                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Razón Social: " + RAZONS + "        RUC: " + RUCS, 65, PosCab - 574, 0);
                cb.SetColorFill(BaseColor.BLACK);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Dirección: " + DIRECCION, 65, PosCab - 170, 0);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Dirección: " + DIRECCION, 65, PosCab - 589, 0);

                // Titles are drawn in blue; this fill colour stays in effect until a row block
                // sets black again.
                cb.SetColorFill(BaseColor.BLUE);
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "VALOR DE VENTA", 465, PosCab - 173, 0);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "VALOR DE VENTA", 465, PosCab - 592, 0);

                cb.SetColorFill(BaseColor.BLUE);
                // The spaces inside this heading place each title over its column, matching the
                // drawn column lines and the padded widths of the detail rows, so changing one
                // means re-spacing the others.
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "CÓDIGO         CANT                        ARTÍCULOS Y/O SERVICIOS                                 PRECIO/U     EXENTA          IVA 5%          IVA 10%", 75, PosCab - 183, 0);

                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "CÓDIGO         CANT                        ARTÍCULOS Y/O SERVICIOS                                 PRECIO/U     EXENTA          IVA 5%          IVA 10%", 75, PosCab - 602, 0);

                cb.EndText();

                //---------------===*****CUADROS DEL REPORTE

                Rectangle cuadro = new Rectangle(documento.PageSize.Width - 20, 712, 60, 478.256f);
                //cuadro
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);
                
                // Frames use absolute y values. This lower frame (293 down to 59.256) is the upper
                // one (712 down to 478.256) moved 419 points down, the same gap used for every
                // text and line of the second copy.
                cuadro = new Rectangle(documento.PageSize.Width - 20, 293, 60, 59.256f);

                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);



                //cuadro titulos
                cuadro = new Rectangle(documento.PageSize.Width - 20, 677, documento.PageSize.Width - 170, 667);
                // The box just built sits behind the VALOR DE VENTA title: 10 points high, and
                // covering the last 150 points of the frame width.
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);

                cuadro = new Rectangle(documento.PageSize.Width - 20, 258, documento.PageSize.Width - 170, 248);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);

                // linea vertical detalle
                cuadro = new Rectangle(documento.PageSize.Width - 217, PosCab - 175, documento.PageSize.Width - 445, PosCab - 319);
                // Only the left and right edges of these boxes show as new lines. Their top and
                // bottom lie on the horizontal rules at PosCab - 175 and PosCab - 319, or at 248
                // and 104 in the lower copy, so each box draws two vertical column separators
                // through the detail area.
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);

                cuadro = new Rectangle(documento.PageSize.Width - 217, 248, documento.PageSize.Width - 445, 104);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);




                // Width - 170 and Width - 470 give the next pair of column edges, at the same x in
                // both copies.
                cuadro = new Rectangle(documento.PageSize.Width - 170, PosCab - 175, documento.PageSize.Width - 470, PosCab - 319);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);

                cuadro = new Rectangle(documento.PageSize.Width - 170, 248, documento.PageSize.Width - 470, 104);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);


                // The last pair of separators, at Width - 120 and Width - 70, covering the same
                // vertical span as the others.
                cuadro = new Rectangle(documento.PageSize.Width - 120, PosCab - 175, documento.PageSize.Width - 70, PosCab - 319);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);


                cuadro = new Rectangle(documento.PageSize.Width - 120, 248, documento.PageSize.Width - 70, 104);
                cuadro.Border = Rectangle.BOX;
                cuadro.BorderWidth = .5f;
                cuadro.BorderColor = new BaseColor(0, 0, 205);
                cb = writer.DirectContent;
                cb.Rectangle(cuadro);
                cb.SetLineWidth(.5f);


                // linea horizontales
                cb = writer.DirectContent;
                cb.SetLineWidth(.5f);

                // Each Stroke draws two rules, one per copy: here the top of the heading band at
                // PosCab - 175 and its counterpart at 248.
                cb.MoveTo(documento.PageSize.Width - 20, PosCab - 175);
                cb.LineTo(60, PosCab - 175);

                cb.MoveTo(documento.PageSize.Width - 20, 248);
                cb.LineTo(60, 248);
                cb.SetColorStroke(new iTextSharp.text.BaseColor(System.Drawing.Color.Blue));
                cb.Stroke();


                // The band between PosCab - 175 and PosCab - 185 holds the column headings drawn
                // at PosCab - 183.
                cb.MoveTo(documento.PageSize.Width - 20, PosCab - 185);
                cb.LineTo(60, PosCab - 185);

                cb.MoveTo(documento.PageSize.Width - 20, 238);
                cb.LineTo(60, 238);
                cb.SetColorStroke(new iTextSharp.text.BaseColor(System.Drawing.Color.Blue));
                cb.Stroke();



                // PosCab - 319 closes the detail area. Sixteen rows starting at PosDesc 193 and
                // stepping 8.25 end at 316.75, just above it.
                cb.MoveTo(documento.PageSize.Width - 20, PosCab - 319);
                cb.LineTo(60, PosCab - 319);

                cb.MoveTo(documento.PageSize.Width - 20, 104);
                cb.LineTo(60, 104);
                cb.SetColorStroke(new iTextSharp.text.BaseColor(System.Drawing.Color.Blue));
                cb.Stroke();



                // The subtotal line, drawn at PosCab - 327, sits between this rule and the
                // previous one.
                cb.MoveTo(documento.PageSize.Width - 20, PosCab - 330);
                cb.LineTo(60, PosCab - 330);

                cb.MoveTo(documento.PageSize.Width - 20, 93);
                cb.LineTo(60, 93);
                cb.SetColorStroke(new iTextSharp.text.BaseColor(System.Drawing.Color.Blue));
                cb.Stroke();


                // The amount line at PosCab - 342 lies between this rule and the one above; the
                // VAT and message lines below have no rules.
                cb.MoveTo(documento.PageSize.Width - 20, PosCab - 350);
                cb.LineTo(60, PosCab - 350);

                cb.MoveTo(documento.PageSize.Width - 20, 73);
                cb.LineTo(60, 73);
                cb.SetColorStroke(new iTextSharp.text.BaseColor(System.Drawing.Color.Blue));
                cb.Stroke();





                //detalles
                // LIMIT 16 without ORDER BY takes whichever rows SQLite returns first; the DELETE
                // below must remove the same 16 rows for paging to work.
                string query = "SELECT ID,CODIGO,CANT, DESCRIPCION,IVA,VENTA,(VENTA*CANT) MONTO FROM TEMPORAL LIMIT 16";
                SQLiteCommand q = new SQLiteCommand(query, Global.conexion);
                // The reader stays open while the page is drawn and is closed only after the PDF
                // is written, before the DELETE changes the table.
                SQLiteDataReader QuerySQLiteR = q.ExecuteReader();
                // PosDesc and PosDesc2 are distances below the page top for the current row in the
                // upper and lower copies; they differ by 419, like every other pair.
                double PosDesc = 193;
                double PosDesc2 = 612;

                string NumTotal;
                NumLet n = new NumLet();

                while (QuerySQLiteR.Read())
                {
                    // Columns are read by ordinal in the SELECT's order: 1 CODIGO, 2 CANT, 3
                    // DESCRIPCION, 4 IVA, 5 VENTA. Reordering the SELECT means changing these
                    // indexes.
                    string CODIGO = QuerySQLiteR.GetString(1);
                    double CANT = QuerySQLiteR.GetDouble(2);
                    string DESCRIPCION = QuerySQLiteR.GetString(3);
                    double PRECIO = QuerySQLiteR.GetDouble(5);
                    double Exenta;
                    // The IVA rate decides which of the three amount columns gets the line total
                    // PRECIO * CANT. For example, CANT 2 at 5500 with rate 10 puts 11000 under IVA
                    // 10% and adds it to Sum10. A rate other than 0, 5 or 10 prints zero in all
                    // three columns and adds to no sum.
                    if (QuerySQLiteR.GetDouble(4) == 0)
                    {
                        Exenta = PRECIO * CANT;
                        Global.SumExe = Global.SumExe + (PRECIO * CANT);
                    }
                    else
                    {
                        Exenta = 0;
                    }
                    double iva5;
                    if (QuerySQLiteR.GetDouble(4) == 5)
                    {
                        iva5 = PRECIO * CANT;
                        Global.Sum5 = Global.Sum5 + (PRECIO * CANT);
                    }
                    else
                    {
                        iva5 = 0;
                    }
                    double iva10;
                    if (QuerySQLiteR.GetDouble(4) == 10)
                    {
                        iva10 = PRECIO * CANT;
                        Global.Sum10 = Global.Sum10 + (PRECIO * CANT);
                    }
                    else
                    {
                        iva10 = 0;
                    }

                    // Mostrar datos
                    string CODIGOx = (CODIGO + "             ").Substring(0, 13);
                    // As with the code above, which is cut or padded to 13 characters, CANT is
                    // padded to 4 characters but kept whole when longer. So 12.5 fits exactly,
                    // while 12345 pushes the rest of the row one column right.
                    string CANTx = (CANT.ToString() + "    ").Substring(0, Math.Max(4, CANT.ToString().Length));
                    // Descriptions longer than 46 characters are cut and shorter ones padded,
                    // which keeps the amount columns aligned.
                    string DESCRIPCIONx = (DESCRIPCION + "                                              ").Substring(0, 46);
                    string Exentax = "         " + Exenta.ToString();
                    string PRECIOx = "         " + PRECIO.ToString();
                    string iva5x = "          " + iva5.ToString();
                    string iva10x = "         " + iva10.ToString();

                    // Amounts are right-aligned by padding left and keeping the last 9 (or 10)
                    // characters; a longer number is kept whole.
                    string Exentax2 = Exentax.Substring(Math.Min(9, Exentax.Length - 9));
                    // Example: for PRECIO 1500, PRECIOx is nine spaces plus 1500, 13 characters.
                    // Min(9, 4) = 4, so the substring is the last 9 characters: five spaces and
                    // 1500. The IVA 5% column uses 10 characters instead of 9.
                    string PRECIOx2 = PRECIOx.Substring(Math.Min(9, PRECIOx.Length - 9));
                    string iva5x2 = iva5x.Substring(Math.Min(10, iva5x.Length - 10));
                    string iva10x2 = iva10x.Substring(Math.Min(9, iva10x.Length - 9));

                    // Each row gets its own text block; the same row string is drawn at PosDesc in
                    // the upper copy and at PosDesc2 in the lower one.
                    cb.BeginText();
                    cb.SetColorFill(BaseColor.BLACK);

                    // The space padding only lines up into columns when every glyph of this font
                    // has the same width.
                    BaseFont bfLuconFilas = BaseFont.CreateFont("lucon.ttf", "Identity-H", true);


                    cb.SetFontAndSize(bfLuconFilas, 8);
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, CODIGOx + " " + CANTx + " " + DESCRIPCIONx + " " + PRECIOx2 + " " + Exentax2 + " " + iva5x2 + " " + iva10x2, 61.5f, (float)(PosCab - (PosDesc)), 0);
                    //duplicado
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, CODIGOx + " " + CANTx + " " + DESCRIPCIONx + " " + PRECIOx2 + " " + Exentax2 + " " + iva5x2 + " " + iva10x2, 61.5f, (float)(PosCab - (PosDesc2)), 0);


                    cb.EndText();

                    // Both copies move 8.25 points down per row; the LIMIT of 16 is what keeps the
                    // rows inside the detail frame.
                    PosDesc = PosDesc + 8.25;
                    PosDesc2 = PosDesc2 + 8.25;

                }


                //TERMINO DE LIENZO
                Global.TotalNum = Global.SumExe + Global.Sum5 + Global.Sum10;



                // The divisors treat the amounts as VAT-inclusive: the tax inside a 5% amount is
                // amount × 5/105 = amount / 21, and inside a 10% amount it is amount × 10/110 =
                // amount / 11. For example, Sum10 = 110000 gives Total_iva10 = 10000. TotalNum
                // above is the plain sum of the three columns.
                Global.Total_iva5 = Global.Sum5 / 21;
                Global.Total_iva10 = Global.Sum10 / 11;
                Global.Total_Iva = Global.Total_iva5 + Global.Total_iva10;

                // C shows at most two decimals and drops trailing zeros, while D always shows two,
                // so D's last two characters are the cents. For example, 1234.5 gives C = 1,234.5
                // and D = 1,234.50, with separators following the current culture.
                string C = string.Format("{0:#,##0.##}", Global.TotalNum);
                string D = string.Format("{0:#,##0.00}", Global.TotalNum);

                // enletras receives C. When D's last two digits are not 00, it is called again on
                // just those digits and that result is appended; for 1234.5 the second call
                // receives 50.
                NumTotal = n.enletras(C);
                if (D.Length > 2)
                {
                    string B2 = D.Substring(D.Length - 2, 2);

                    if (B2 != "00")
                    {
                        NumTotal = NumTotal + " " + n.enletras(B2);
                    }
                }

                cb.BeginText();
                cb.SetColorFill(BaseColor.BLACK);

                BaseFont bfLuconSubtotales = BaseFont.CreateFont("lucon.ttf", "Identity-H", true);
                // The subtotal row holds this page's sums only. Its run of spaces places the three
                // values under the EXENTA, IVA 5% and IVA 10% columns, at PosCab - 327 and, for
                // the copy, PosCab - 746.
                cb.SetFontAndSize(bfLuconSubtotales, 8);
                // Subtotals are written with up to two decimals and no separators, right-aligned in
                // 9 characters or kept whole when longer.
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "SUBTOTALES                                                                  " +
                                   ("         " + string.Format("{0:0.##}", Global.SumExe)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.SumExe)).Length - 9)) + "  " +
                                   ("         " + string.Format("{0:0.##}", Global.Sum5)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.Sum5)).Length - 9)) + " " +
                                   ("         " + string.Format("{0:0.##}", Global.Sum10)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.Sum10)).Length - 9)),
                                   61.5f, (float)(PosCab - 327), 0);

                // Escribir Mensaje
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "SUBTOTALES                                                                  " +
                                   ("         " + string.Format("{0:0.##}", Global.SumExe)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.SumExe)).Length - 9)) + "  " +
                                   ("         " + string.Format("{0:0.##}", Global.Sum5)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.Sum5)).Length - 9)) + " " +
                                   ("         " + string.Format("{0:0.##}", Global.Sum10)).Substring(Math.Min(9, ("         " + string.Format("{0:0.##}", Global.Sum10)).Length - 9)),
                                   61.5f, (float)(PosCab - 746), 0);


                cb.EndText();

                cb.BeginText();
                cb.SetColorFill(BaseColor.BLACK);

                BaseFont bfLuconTotal = BaseFont.CreateFont("lucon.ttf", "Identity-H", true);
                cb.SetFontAndSize(bfLuconTotal, 8);
                // The text from enletras is padded with dashes or cut to exactly 88 characters, so
                // the currency symbol and C always start at the same column; a 30-character text,
                // for example, gets 58 dashes.
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, (NumTotal + "----------------------------------------------------------------------------------------------------").Substring(0, 88) + "| " + Global.Simb + " " + C, 61.5f, (float)(PosCab - 342), 0);
                // Escribir Mensaje
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, (NumTotal + "----------------------------------------------------------------------------------------------------").Substring(0, 88) + "| " + Global.Simb + " " + C, 61.5f, (float)(PosCab - 761), 0);
                cb.EndText();

                {
                    BaseFont bfLuconIva = BaseFont.CreateFont("lucon.ttf", "Identity-H", true);
                    cb.BeginText();
                    cb.SetColorFill(BaseColor.BLACK);

                    cb.SetFontAndSize(bfLuconIva, 8);
                    // The three VAT figures use thousands separators and up to two decimals,
                    // unlike the subtotal row, which has no separators.
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "LIQUIDACIÓN DEL IVA:  IVA 5%: " + String.Format("{0:#,##0.##}", Global.Total_iva5) + " | IVA 10%: " + String.Format("{0:#,##0.##}", Global.Total_iva10) + " | TOTAL DEL IVA: " + String.Format("{0:#,##0.##}", Global.Total_Iva), 61.5f, (float)(PosCab - 360), 0);

                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "LIQUIDACIÓN DEL IVA:  IVA 5%: " + String.Format("{0:#,##0.##}", Global.Total_iva5) + " | IVA 10%: " + String.Format("{0:#,##0.##}", Global.Total_iva10) + " | TOTAL DEL IVA: " + String.Format("{0:#,##0.##}", Global.Total_Iva), 61.5f, (float)(PosCab - 779), 0);


                    // Mensaje is a free message printed under the VAT summary on both copies.
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, Global.Mensaje, 61.5f, (float)(PosCab - 373), 0);
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, Global.Mensaje, 61.5f, (float)(PosCab - 792), 0);
                    cb.EndText();
                }

                // The document must be closed so the PDF is complete before the viewer is started;
                // the stream must be closed before the next recursive call can recreate the file
                // with FileShare.None.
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
                // Query termino
                QuerySQLiteR.Close();


                // Removes the rows just printed, so the row check below sees only what remains; an
                // empty TEMPORAL after this ends the recursion.
                string delete = "DELETE FROM TEMPORAL LIMIT 16";
                SQLiteCommand QdeleteCOM = new SQLiteCommand(delete, Global.conexion);
                QdeleteCOM.ExecuteNonQuery();

                // Resetting here gives each page totals for its own rows only and leaves the sums
                // at zero for the next call, which adds to them without clearing.
                Global.Sum10 = 0;
                Global.Sum5 = 0;
                Global.SumExe = 0;
                Global.Total_Iva = 0;
                Global.Total_iva10 = 0;
                Global.Total_iva5 = 0;
                Global.TotalNum = 0;

                //comprobar si existen mas items en tb para hacer mas paginas
                string queryW = "SELECT CODIGO FROM TEMPORAL";
                SQLiteCommand qW = new SQLiteCommand(queryW, Global.conexion);
                SQLiteDataReader row = qW.ExecuteReader();

                // The reader from this check is closed before the recursive call reopens a reader
                // on the same connection.
                if (row.HasRows)
                {
                    row.Close();
                    // CONTADOR_F counts extra pages during the recursion and is set back to 1 once
                    // TEMPORAL is empty. Each nested call builds the next page before this one
                    // returns, so the call depth grows with the number of pages.
                    Global.CONTADOR_F = Global.CONTADOR_F + 1;
                    Facturar();
                }
                else
                {
                    row.Close();
                    Global.CONTADOR_F = 1;
                }

            }
            return null;
        }
    }
}
