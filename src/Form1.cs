/*
 * Collects buyer details and invoice lines, storing each line as a TEMPORAL row through
 * Global.conexion and refilling the grid from that table after each change. Invoicing copies the
 * header fields into Global, copies TEMPORAL into ventas with today's date, then calls
 * PdfClass.Facturar. The report copies both picker dates into Global first. The connection must
 * already be open with both tables created, as Program.AbrirBase does before the form runs.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace FACTURACION
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            cmbCondicion.SelectedIndex = 0;
            // Index 0 is Contado and index 2 is the 10 percent rate; loading the grid here also
            // shows lines left in TEMPORAL by an earlier run.
            cmbIva.SelectedIndex = 2;
            CargarItems();
        }

        // Shows the items of the current sale in the grid.
        private void CargarItems()
        {
            DataTable items = new DataTable();
            new SQLiteDataAdapter("SELECT CODIGO, CANT, DESCRIPCION, IVA, VENTA FROM TEMPORAL", Global.conexion).Fill(items);
            dgvItems.DataSource = items;
        }

        // Mono's NumericUpDown can miss a typed number in Value, so the number is read from what the box shows.
        private static double Valor(NumericUpDown caja)
        {
            decimal numero;
            // Example: a box showing 12.5 gives 12.5 even if Value still holds the old number;
            // text that does not parse falls back to Value.
            return (double)(decimal.TryParse(caja.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out numero) ? numero : caja.Value);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            SQLiteCommand q = new SQLiteCommand("INSERT INTO TEMPORAL (CODIGO, CANT, DESCRIPCION, IVA, VENTA) VALUES (@codigo, @cant, @descripcion, @iva, @venta)", Global.conexion);
            q.Parameters.AddWithValue("@codigo", txtCodigo.Text);
            q.Parameters.AddWithValue("@cant", Valor(numCantidad));
            q.Parameters.AddWithValue("@descripcion", txtDescripcion.Text);
            // Load selects an item in this drop-down list, so its text is 0, 5 or 10 and parses.
            q.Parameters.AddWithValue("@iva", double.Parse(cmbIva.Text));
            q.Parameters.AddWithValue("@venta", Valor(numPrecio));
            q.ExecuteNonQuery();
            CargarItems();
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            Global.RazonS = txtRazonSocial.Text;
            Global.RUC = txtRuc.Text;
            Global.DIRECCION_F = txtDireccion.Text;
            Global.Mensaje = txtMensaje.Text;
            // These are set before PdfClass.Facturar runs, and Form1Tests expects them in the
            // printed invoice.
            Global.Condi = cmbCondicion.Text;
            // The sale is kept in ventas for the report before Facturar empties TEMPORAL.
            SQLiteCommand q = new SQLiteCommand("INSERT INTO ventas (fecha, codigo, cant, descripcion, venta) SELECT @fecha, CODIGO, CANT, DESCRIPCION, VENTA FROM TEMPORAL", Global.conexion);
            // yyyy-MM-dd text sorts in date order, and the tests look rows up by this same format.
            q.Parameters.AddWithValue("@fecha", DateTime.Today.ToString("yyyy-MM-dd"));
            q.ExecuteNonQuery();
            new PdfClass().Facturar();
            // The grid then shows the emptied TEMPORAL.
            CargarItems();
        }

        private void btnReporte_Click(object sender, EventArgs e)
        {
            Global.Desde = dtpDesde.Value;
            Global.Hasta = dtpHasta.Value;
            new pdf_ReportPRO().Mostrar_ReportPRO_pdf();
        }
    }
}
