/*
 * Drives a shown Form1 by finding its controls by name and clicking its buttons, then checks the
 * grid, the two tables and the text pdftotext reads from the PDFs. The invoice test fills the
 * header and three lines, invoices, and checks the printed totals and the saved sale. The report
 * test seeds ventas directly and reads the report for a range that holds rows, then for one that
 * holds none.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using Xunit;

namespace FACTURACION.Tests
{
    public class Form1Tests
    {
        static T Control<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls too; the first match is cast to the requested type.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Agregar(Form1 form, string codigo, decimal cant, string descripcion, string iva, decimal precio)
        {
            Control<TextBox>(form, "txtCodigo").Text = codigo;
            // Setting Text rather than Value makes the button's handler read the number through
            // Valor.
            Control<NumericUpDown>(form, "numCantidad").Text = cant.ToString();
            Control<TextBox>(form, "txtDescripcion").Text = descripcion;
            Control<ComboBox>(form, "cmbIva").SelectedItem = iva;
            Control<NumericUpDown>(form, "numPrecio").Text = precio.ToString();
            Control<Button>(form, "btnAgregar").PerformClick();
        }

        [Fact]
        public void Facturar_prints_the_sale_and_records_it_in_ventas()
        {
            Base.Vaciar();
            using (var form = new Form1())
            {
                form.Show();
                Control<TextBox>(form, "txtRazonSocial").Text = "COMERCIAL LUQUE SRL";
                Control<TextBox>(form, "txtRuc").Text = "80098765-4";
                Control<TextBox>(form, "txtDireccion").Text = "Avda. Mcal. López 123";
                Control<TextBox>(form, "txtMensaje").Text = "GRACIAS POR SU COMPRA";
                Control<ComboBox>(form, "cmbCondicion").SelectedItem = "Crédito";
                Agregar(form, "A1", 2, "AGUA MINERAL", "0", 5000);
                Agregar(form, "B2", 1, "BIZCOCHO", "5", 21000);
                Agregar(form, "C3", 3, "CARNE", "10", 11000);
                // The grid has AllowUserToAddRows off, so its row count equals the TEMPORAL rows.
                Assert.Equal(3, Control<DataGridView>(form, "dgvItems").Rows.Count);

                Control<Button>(form, "btnFacturar").PerformClick();

                // An empty grid after invoicing shows that TEMPORAL was emptied.
                Assert.Equal(0, Control<DataGridView>(form, "dgvItems").Rows.Count);
            }
            string factura = Base.Texto("factura.pdf");
            Assert.Contains("COMERCIAL LUQUE SRL", factura);
            Assert.Contains("80098765-4", factura);
            // The address was typed in mixed case but is expected in upper case.
            Assert.Contains("AVDA. MCAL. LÓPEZ 123", factura);
            Assert.Contains("Crédito", factura);
            Assert.Contains("AGUA MINERAL", factura);
            Assert.Contains("BIZCOCHO", factura);
            Assert.Contains("CARNE", factura);
            // 2 × 5000 = 10000 at 0 %, 1 × 21000 = 21000 at 5 % and 3 × 11000 = 33000 at 10 %.
            Assert.Matches(@"SUBTOTALES +10000 +21000 +33000", factura);
            // The expected tax is inside the price: 21000 / 21 = 1000 and 33000 / 11 = 3000, total
            // 4000.
            Assert.Matches(@"IVA 5%: 1,000 \| IVA 10%: 3,000 \| TOTAL DEL IVA: 4,000", factura);
            // 10000 + 21000 + 33000 = 64000, written in words.
            Assert.Contains("SESENTA Y CUATRO MIL---", factura);
            Assert.Contains("Gs. 64,000", factura);
            Assert.Contains("GRACIAS POR SU COMPRA", factura);
            Assert.Equal(0L, new SQLiteCommand("SELECT COUNT(*) FROM TEMPORAL", Global.conexion).ExecuteScalar());
            var hoy = new SQLiteCommand("SELECT COUNT(*) FROM ventas WHERE fecha = @hoy", Global.conexion);
            hoy.Parameters.AddWithValue("@hoy", DateTime.Today.ToString("yyyy-MM-dd"));
            // One ventas row per invoiced line, all stamped with today's date.
            Assert.Equal(3L, hoy.ExecuteScalar());
        }

        [Fact]
        public void Reporte_lists_the_sales_of_the_range()
        {
            Base.Vaciar();
            // One row falls before the range; two lines of the same code fall on the range's last
            // day.
            new SQLiteCommand("INSERT INTO ventas (fecha, codigo, cant, descripcion, venta) VALUES ('2026-03-09', 'Y1', 1, 'YERBA MATE', 12000), ('2026-03-12', 'P2', 4, 'PAN', 2500), ('2026-03-12', 'P2', 1, 'PAN', 2500)", Global.conexion).ExecuteNonQuery();
            using (var form = new Form1())
            {
                form.Show();
                Control<DateTimePicker>(form, "dtpDesde").Value = new DateTime(2026, 3, 10);
                Control<DateTimePicker>(form, "dtpHasta").Value = new DateTime(2026, 3, 12);
                Control<Button>(form, "btnReporte").PerformClick();
                string reporte = Base.Texto("REPORTE.pdf");
                Assert.Contains("Desde 10-03-2026, Hasta 12-03-2026.", reporte);
                // The two P2 rows merge: 4 + 1 = 5 units × 2,500 = 12,500, and the last day of the
                // range is included.
                Assert.Matches(@"12-03-2026 +P2 +5 +PAN +2,500 +12,500", reporte);
                Assert.DoesNotContain("YERBA MATE", reporte);
                Assert.Contains("Valor Total Gs. 12,500", reporte);

                // With the start after the end the range is empty: the header still prints and the
                // total is 0.
                Control<DateTimePicker>(form, "dtpDesde").Value = new DateTime(2026, 3, 13);
                Control<Button>(form, "btnReporte").PerformClick();
                reporte = Base.Texto("REPORTE.pdf");
                Assert.Contains("CÓDIGO", reporte);
                Assert.DoesNotContain("PAN", reporte);
                Assert.Contains("Valor Total Gs. 0", reporte);
            }
        }
    }
}
