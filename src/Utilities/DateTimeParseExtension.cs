/*
 * Parses a "yyyy-MM-ddTHH:mm:ss" timestamp with optional fractional seconds and trailing Z, using
 * the invariant culture.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Renmevik.Utilities
{
    public static class DateTimeParseExtension
    {
        public static DateTime ParseDateTime(this string dateString)
        {
            string dateFormat = "yyyy-MM-ddTHH:mm:ssZ";

            string[] stringToSplit = dateString.Split('.');

            // Splitting on '.' drops the fractional seconds and with them the Z, so Z is appended
            // back; any other shape makes ParseExact throw FormatException.
            string dateTimeStringToConvert = stringToSplit[0].Contains('Z') ? stringToSplit[0] : stringToSplit[0] + "Z";

            return DateTime.ParseExact(dateTimeStringToConvert, dateFormat, CultureInfo.InvariantCulture);
        }
    }
}
