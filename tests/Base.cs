using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FACTURACION.Tests
{
    /// <summary>
    /// Starts fast.bill the way the program does, once per run, in the output folder.
    /// </summary>
    static class Base
    {
        static Base()
        {
            // The PDFs format numbers in the current culture; the expected texts have comma group separators.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            File.Delete("fast.bill");
            Program.AbrirBase();
        }

        public static void Vaciar()
        {
            new SQLiteCommand("DELETE FROM TEMPORAL; DELETE FROM ventas", Global.conexion).ExecuteNonQuery();
        }

        public static string Texto(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string texto = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return texto;
        }
    }
}
