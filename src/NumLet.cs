using System;
using System.Globalization;

namespace FACTURACION
{
    /// <summary>
    /// Writes the whole part of an amount in Spanish words, upper case, for the total of the invoice.
    /// </summary>
    public class NumLet
    {
        static readonly string[] Hasta29 = { "CERO", "UNO", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE",
            "DIEZ", "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISÉIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE",
            "VEINTE", "VEINTIUNO", "VEINTIDÓS", "VEINTITRÉS", "VEINTICUATRO", "VEINTICINCO", "VEINTISÉIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE" };
        static readonly string[] Decenas = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };
        static readonly string[] Centenas = { "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS", "SEISCIENTOS", "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS" };

        /// <summary>
        /// Reads num as a number in the current culture (group separators allowed) and returns its
        /// whole part in words; the caller appends the cents.
        /// </summary>
        public string enletras(string num)
        {
            decimal valor = decimal.Parse(num, NumberStyles.Number, CultureInfo.CurrentCulture);
            return Letras((long)Math.Truncate(valor));
        }

        static string Letras(long n)
        {
            if (n >= 1000000)
            {
                string millones = n / 1000000 == 1 ? "UN MILLÓN" : Apocope(Letras(n / 1000000)) + " MILLONES";
                return n % 1000000 == 0 ? millones : millones + " " + Letras(n % 1000000);
            }
            if (n >= 1000)
            {
                string miles = n / 1000 == 1 ? "MIL" : Apocope(Letras(n / 1000)) + " MIL";
                return n % 1000 == 0 ? miles : miles + " " + Letras(n % 1000);
            }
            if (n == 100)
            {
                return "CIEN";
            }
            if (n > 100)
            {
                return n % 100 == 0 ? Centenas[n / 100] : Centenas[n / 100] + " " + Letras(n % 100);
            }
            if (n >= 30)
            {
                return n % 10 == 0 ? Decenas[n / 10] : Decenas[n / 10] + " Y " + Hasta29[n % 10];
            }
            return Hasta29[n];
        }

        // Before MIL and MILLÓN, UNO is cut to UN and VEINTIUNO becomes VEINTIÚN.
        static string Apocope(string letras)
        {
            if (letras.EndsWith("VEINTIUNO"))
            {
                return letras.Substring(0, letras.Length - 3) + "ÚN";
            }
            return letras.EndsWith("UNO") ? letras.Substring(0, letras.Length - 1) : letras;
        }
    }
}
