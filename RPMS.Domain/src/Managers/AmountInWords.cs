/*
 * Turns a decimal amount into words. Convert rounds the amount to whole centavos and splits off
 * the pesos. NumberToWords spells each part by cutting it into three-digit groups, which
 * HundredsToWords spells and the scales array names.
 */
using System;

namespace RPMS.Domain.Managers
{
    /// <summary>
    /// Writes an amount of money in words for the tax declaration, for example 1,250.50 as
    /// "One Thousand Two Hundred Fifty Pesos and Fifty Centavos".
    /// </summary>
    public static class AmountInWords
    {
        private static readonly string[] ones =
        {
            "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
        };
        private static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] scales = { "", " Thousand", " Million", " Billion", " Trillion" };

        /// <summary>
        /// The amount is rounded to centavos; centavos are left out when there are none.
        /// </summary>
        public static string Convert(decimal amount)
        {
            // The sign is dropped and halves round away from zero, so 1.005 becomes 101 centavos
            // and -3.5 reads as Three Pesos and Fifty Centavos.
            long totalCentavos = (long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero);
            long pesos = totalCentavos / 100;
            int centavos = (int)(totalCentavos % 100);

            // An amount of zero gives Zero Pesos, and only exactly one peso takes the singular.
            string words = NumberToWords(pesos) + (pesos == 1 ? " Peso" : " Pesos");
            if (centavos > 0)
            {
                words += " and " + NumberToWords(centavos) + (centavos == 1 ? " Centavo" : " Centavos");
            }

            return words;
        }

        private static string NumberToWords(long number)
        {
            if (number == 0)
                return ones[0];

            string words = "";
            // Each pass takes the lowest three digits and moves one scale up, and prepending keeps
            // higher groups first: 1,250 gives group 250, then group 1, so the result is One
            // Thousand Two Hundred Fifty.
            for (int scale = 0; number > 0; scale++, number /= 1000)
            {
                int group = (int)(number % 1000);
                // Zero groups are skipped, so 1,000,005 reads One Million Five.
                if (group > 0)
                {
                    words = (HundredsToWords(group) + scales[scale] + " " + words).Trim();
                }
            }

            return words;
        }

        private static string HundredsToWords(int number)
        {
            string words = number >= 100 ? ones[number / 100] + " Hundred " : "";
            number %= 100;

            // For 45 this gives tens[4], a hyphen and ones[5], which reads Forty-Five, while
            // numbers below 20 come straight from ones.
            if (number >= 20)
                words += tens[number / 10] + (number % 10 > 0 ? "-" + ones[number % 10] : "");
            else if (number > 0)
                words += ones[number];

            // Trim removes the space left after Hundred when the remainder is zero, as for 300.
            return words.Trim();
        }
    }
}
