/*
 * Extension that reads a day-first date, trying dd/MM/yyyy, d/M/yyyy and ddMMyyyy on the trimmed
 * text; null or any other input gives DateTime.MinValue instead of throwing.
 */
using System;
using System.Globalization;

namespace Infra.TypeExtension
{
    public static class StringExtension
    {
        private static readonly string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "ddMMyyyy" };

        public static DateTime FormatAndParse(this string texto)
        {
            return DateTime.TryParseExact(texto?.Trim(), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                ? data
                : DateTime.MinValue;
        }
    }
}
