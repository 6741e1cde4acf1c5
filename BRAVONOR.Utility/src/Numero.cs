/*
 * Spells a money amount out in upper-case Spanish words with the cents as a fraction.
 * ConvertirAImporteLetras parses and rounds the text and splits off the cents. It passes the whole
 * part to Letras, which works down through millions, thousands and hundreds by recursion. It ends
 * in lookups in the three word tables.
 */
using System;
using System.Globalization;

namespace BRAVONOR.Utility
{
    public static class Numero
    {
        /// <summary>
        /// Indexed by the number itself. Every value from 1 to 29 is its own word, so Letras looks
        /// these up directly. Letras is never called with 0.
        /// </summary>
        private static readonly string[] unidades = { "", "UNO", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE", "DIEZ",
            "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISEIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE", "VEINTE",
            "VEINTIUNO", "VEINTIDOS", "VEINTITRES", "VEINTICUATRO", "VEINTICINCO", "VEINTISEIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE" };
        /// <summary>
        /// Entries 0 to 2 stay empty because numbers under 30 come from unidades.
        /// </summary>
        private static readonly string[] decenas = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };
        private static readonly string[] centenas = { "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS", "SEISCIENTOS", "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS" };

        /// <summary>
        /// Importe en letras como se imprime en los comprobantes: "CIENTO VEINTE CON 50/100".
        /// </summary>
        public static string ConvertirAImporteLetras(string montoN2)
        {
            // Commas are dropped as thousands separators, and the invariant culture reads the dot
            // as the decimal point. Decimal Math.Round rounds a midpoint to even, so "1,234.565"
            // gives 1234.56.
            decimal monto = Math.Round(decimal.Parse(montoN2.Replace(",", ""), CultureInfo.InvariantCulture), 2);
            long entero = (long)Math.Truncate(monto);
            // After rounding, the fraction times 100 is a whole number, so the cast loses nothing.
            // For 120.50 it gives 50, and the result is "CIENTO VEINTE CON 50/100".
            int centimos = (int)((monto - entero) * 100);
            string letras = entero == 0 ? "CERO" : Letras(entero);
            return string.Format("{0} CON {1:00}/100", letras, centimos);
        }

        private static string Letras(long n)
        {
            if (n >= 1000000)
            {
                long millones = n / 1000000;
                // A count ending in one is shortened: 21 000 000 gives "VEINTIUNO MILLONES", which
                // becomes "VEINTIUN MILLONES".
                string texto = millones == 1 ? "UN MILLON" : (Letras(millones) + " MILLONES").Replace("UNO MILLONES", "UN MILLONES");
                return n % 1000000 == 0 ? texto : texto + " " + Letras(n % 1000000);
            }
            if (n >= 1000)
            {
                long miles = n / 1000;
                // As with millions, 101 000 gives "CIENTO UNO MIL", which becomes "CIENTO UN MIL".
                string texto = miles == 1 ? "MIL" : (Letras(miles) + " MIL").Replace("UNO MIL", "UN MIL");
                return n % 1000 == 0 ? texto : texto + " " + Letras(n % 1000);
            }
            // Only an exact 100 is CIEN. This also makes 100 000 read "CIEN MIL", while 101 to 199
            // take CIENTO.
            if (n == 100)
                return "CIEN";
            if (n > 100)
                return n % 100 == 0 ? centenas[n / 100] : centenas[n / 100] + " " + Letras(n % 100);
            if (n < 30)
                return unidades[n];
            return n % 10 == 0 ? decenas[n / 10] : decenas[n / 10] + " Y " + unidades[n % 10];
        }
    }
}
