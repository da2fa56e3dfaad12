using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace FACTURACION
{
    static class Program
    {
        /// <summary>
        /// Opens fast.bill and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            AbrirBase();
            Application.Run(new Form1());
        }

        /// <summary>
        /// Opens Global.conexion and creates the two tables that the queries read when fast.bill
        /// does not hold them yet.
        /// </summary>
        public static void AbrirBase()
        {
            Global.conexion.Open();
            string tablas = "CREATE TABLE IF NOT EXISTS TEMPORAL (ID INTEGER PRIMARY KEY, CODIGO TEXT, CANT REAL, DESCRIPCION TEXT, IVA REAL, VENTA REAL);" +
                            "CREATE TABLE IF NOT EXISTS ventas (id INTEGER PRIMARY KEY, fecha TEXT, codigo TEXT, cant REAL, descripcion TEXT, venta REAL);";
            new SQLiteCommand(tablas, Global.conexion).ExecuteNonQuery();
        }
    }
}
