/*
 * Feeds enletras amounts the way they are formatted for invoices, with group separators and up to
 * two decimals, and checks the words for each band of the number.
 */
using Xunit;

namespace FACTURACION.Tests
{
    public class NumLetTests
    {
        [Fact]
        public void Writes_the_total_and_the_cents_as_Facturar_feeds_them()
        {
            var n = new NumLet();
            Assert.Equal("CERO", n.enletras("0"));
            Assert.Equal("DIECISÉIS", n.enletras("16"));
            Assert.Equal("VEINTIUNO", n.enletras("21"));
            Assert.Equal("TREINTA Y UNO", n.enletras("31"));
            Assert.Equal("CIEN", n.enletras("100"));
            Assert.Equal("CIENTO UNO", n.enletras("101"));
            Assert.Equal("QUINIENTOS", n.enletras("500"));
            // The format and enletras both use the current culture, so 1,000 parses back to 1000.
            Assert.Equal("MIL", n.enletras(string.Format("{0:#,##0.##}", 1000.0)));
            Assert.Equal("VEINTIÚN MIL", n.enletras(string.Format("{0:#,##0.##}", 21000.0)));
            Assert.Equal("TRESCIENTOS CINCUENTA Y DOS MIL", n.enletras(string.Format("{0:#,##0.##}", 352000.0)));
            // 1234.5 formats as 1,234.5; the decimal part is cut off, not rounded.
            Assert.Equal("MIL DOSCIENTOS TREINTA Y CUATRO", n.enletras(string.Format("{0:#,##0.##}", 1234.5)));
            Assert.Equal("CINCUENTA", n.enletras("50"));
            Assert.Equal("UN MILLÓN", n.enletras(string.Format("{0:#,##0.##}", 1000000.0)));
            Assert.Equal("DOS MILLONES QUINIENTOS MIL", n.enletras(string.Format("{0:#,##0.##}", 2500000.0)));
            // The millions part, 999999, is written with the same rules as the rest.
            Assert.Equal("NOVECIENTOS NOVENTA Y NUEVE MIL NOVECIENTOS NOVENTA Y NUEVE MILLONES NOVECIENTOS NOVENTA Y NUEVE MIL NOVECIENTOS NOVENTA Y NUEVE",
                n.enletras(string.Format("{0:#,##0.##}", 999999999999.0)));
        }
    }
}
