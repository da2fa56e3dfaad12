/*
 * Process-wide static state shared by the PDF builders: customer and sale fields read when
 * printing, running sums per VAT rate that invoicing fills and resets, the report date range, and
 * one SQLite connection to the file fast.bill that both builders run their queries on.
 */
using System;
using System.Data.SQLite;

namespace FACTURACION
{
    class Global
    {
        public static bool VCredito = false;
        /// <summary>
        /// Of these strings only Mensaje starts as empty; the rest start as null.
        /// </summary>
        public static string RazonS, RUC, Totalx, Condi, Condicion, Entregax, Vueltox, Mensaje = "";
        public static int ID_cliente;
        public static string MontoP;
        public static string NUM_FACT;
        public static string DIRECCION_F;
        public static double SumExe = 0;
        public static double Sum5 = 0;
        public static double Sum10 = 0;
        public static double TotalNum = 0;
        public static double Total_iva5 = 0, Total_iva10 = 0, Total_Iva = 0;
        public static int CONTADOR_F = 0;
        public static string serie;
        public static DateTime fecha_Lic;
        public static string version = "1";
        public static int     fechahoy;
        public static string NameApp;
        /// <summary>
        /// Likewise only NUM_caja gets an initial value here; the other strings start as null.
        /// </summary>
        public static string Slogan, Empresa, Salto, ContacTitulo, Tel, mail, Web, Salto2, NUM_caja = "000";
        public static SQLiteConnection conexion = new SQLiteConnection("Data Source = fast.bill");
        public static string a, b, c, d, e, f, g;
        public static string Simb = "Gs.";
        public static DateTime Desde;
        public static DateTime Hasta;
        public static double Total_Rep_Prod;
        public static string SIMB_;
        public static int Fact_Tick;
        public static string Ticket_Construido;

        public static int Altura;

    }

}
