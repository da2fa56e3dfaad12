/*
 * Tests PdfClass and pdf_ReportPRO directly, filling TEMPORAL, ventas and the Global fields
 * without the form. They cover paging a long sale, a second sale after the first, subtotals with
 * fractional quantities, and two reports in a row over the same range.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace FACTURACION.Tests
{
    public class PdfTests
    {
        /// <summary>
        /// Inserts a line as the Agregar button would, skipping the form.
        /// </summary>
        static void Item(string codigo, double cant, string descripcion, double iva, double venta)
        {
            var q = new SQLiteCommand("INSERT INTO TEMPORAL (CODIGO, CANT, DESCRIPCION, IVA, VENTA) VALUES (@c, @n, @d, @i, @v)", Global.conexion);
            q.Parameters.AddWithValue("@c", codigo);
            q.Parameters.AddWithValue("@n", cant);
            q.Parameters.AddWithValue("@d", descripcion);
            q.Parameters.AddWithValue("@i", iva);
            q.Parameters.AddWithValue("@v", venta);
            q.ExecuteNonQuery();
        }

        static long Filas(string tabla)
        {
            return (long)new SQLiteCommand("SELECT COUNT(*) FROM " + tabla, Global.conexion).ExecuteScalar();
        }

        /// <summary>
        /// Sets the buyer fields that the form would copy into Global before invoicing.
        /// </summary>
        static void Cliente()
        {
            Global.RazonS = "CLIENTE SA";
            Global.RUC = "80012345-6";
            Global.DIRECCION_F = "Asunción";
            Global.Condi = "Contado";
        }

        [Fact]
        public void Facturar_pages_through_TEMPORAL_and_a_second_sale_follows()
        {
            Base.Vaciar();
            Cliente();
            for (int i = 1; i <= 20; i++)
            {
                // Twenty lines of 1 × 1000 at 10 %, enough for the invoice to use more than one
                // page.
                Item("C" + i, 1, "ARTICULO " + i, 10, 1000);
            }

            new PdfClass().Facturar();

            Assert.Equal(0, Filas("TEMPORAL"));
            Assert.Equal(1, Global.CONTADOR_F);
            string ultima = Base.Texto("factura.pdf");
            Assert.Contains("ARTICULO 17", ultima);
            Assert.Contains("ARTICULO 20", ultima);
            // The trailing space keeps ARTICULO 16 from matching inside other item names; the last
            // page is expected to hold items 17 to 20 only.
            Assert.DoesNotContain("ARTICULO 16 ", ultima);
            // Items 17 to 20 add up to 4 × 1000 = 4000, written as CUATRO MIL.
            Assert.Contains("CUATRO MIL", ultima);

            // A second invoice after the first must start from an empty TEMPORAL and print only
            // its own line.
            Item("S2", 2, "SEGUNDA VENTA", 5, 2100);
            new PdfClass().Facturar();

            Assert.Equal(0, Filas("TEMPORAL"));
            Assert.Contains("SEGUNDA VENTA", Base.Texto("factura.pdf"));
        }

        [Fact]
        public void Subtotals_keep_their_leading_digits()
        {
            Base.Vaciar();
            Cliente();
            // 0.125 × 987649 = 123456.125, which is expected on the SUBTOTALES line as 123456.13.
            Item("X", 0.125, "FRACCION", 10, 987649);

            new PdfClass().Facturar();

            string factura = Base.Texto("factura.pdf");
            Assert.Matches(@"0\.125 +FRACCION", factura);
            string subtotales = Array.Find(factura.Split('\n'), l => l.Contains("SUBTOTALES"));
            Assert.Contains(" 123456.13", subtotales);
        }

        [Fact]
        public void Two_reports_over_the_same_range_give_the_same_total()
        {
            Base.Vaciar();
            var q = new SQLiteCommand("INSERT INTO ventas (fecha, codigo, cant, descripcion, venta) VALUES (@f, 'A', 2, 'ARROZ', 8500)", Global.conexion);
            q.Parameters.AddWithValue("@f", DateTime.Today.ToString("yyyy-MM-dd"));
            q.ExecuteNonQuery();
            Global.Desde = DateTime.Today;
            Global.Hasta = DateTime.Today;

            // A 200 × 60 bitmap saved as logo.png is there for the first report only and deleted
            // right after it.
            using (var logo = new Bitmap(200, 60))
            {
                logo.Save("logo.png", ImageFormat.Png);
            }
            new pdf_ReportPRO().Mostrar_ReportPRO_pdf();
            File.Delete("logo.png");
            Assert.Contains("Valor Total Gs. 17,000", Base.Texto("REPORTE.pdf"));
            var imagenes = Process.Start(new ProcessStartInfo("pdfimages", "-list REPORTE.pdf") { UseShellExecute = false, RedirectStandardOutput = true });
            // Each image in the listing has its own line, so exactly one match means the image
            // appears once.
            Assert.Single(Regex.Matches(imagenes.StandardOutput.ReadToEnd(), @"^ +\d+ +\d+ +image ", RegexOptions.Multiline));
            // A second report over the same range, now without the logo, must still total 2 × 8500
            // = 17,000.
            new pdf_ReportPRO().Mostrar_ReportPRO_pdf();
            Assert.Contains("Valor Total Gs. 17,000", Base.Texto("REPORTE.pdf"));
        }
    }
}
