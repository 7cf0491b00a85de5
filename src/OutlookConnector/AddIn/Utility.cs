using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Conversions and checks shared by the add-in and its views.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Minutes in an interval of the given unit code (see Reminder): 2 with units 1 (hours)
        /// gives 120.
        /// </summary>
        public static int ReturnNoOfMinutes(int interval, int units)
        {
            return interval * Reminder.UnitMinutes[units];
        }

        /// <summary>
        /// Joins a date picker's text with a time from the half-hour lists ("hh:mm AM"), e.g.
        /// "3/14/2024" and "02:30 PM" give 14 March 2024 14:30. The date is read in the current
        /// culture, the time in the invariant culture, where the AM/PM labels are.
        /// </summary>
        public static DateTime ConvertToDateTime(string date, string time)
        {
            DateTime day = DateTime.Parse(date, CultureInfo.CurrentCulture).Date;
            DateTime timeOfDay = DateTime.ParseExact(time.Trim(), "hh:mm tt", CultureInfo.InvariantCulture);
            return day + timeOfDay.TimeOfDay;
        }

        /// <summary>
        /// Only the digits of a text, e.g. "(555) 123-4567" gives "5551234567".
        /// </summary>
        public static string ExtractNumbers(string text)
        {
            return new string(text.Where(char.IsDigit).ToArray());
        }

        public static byte[] FileToBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// True when the text is a whole number, so int.Parse of it succeeds.
        /// </summary>
        public static bool IsNumeric(string text)
        {
            int number;
            return int.TryParse(text, out number);
        }

        /// <summary>
        /// Checks a zip or postal code for a country: US takes 5 or 9 digits (12345, 12345-6789),
        /// CA takes A1A 1A1; other countries take any code. An empty code is valid only when not
        /// required. message tells the user what is wrong, and is empty for a valid code.
        /// </summary>
        public static bool IsValidZip(string zip, bool isRequired, string countryCode, out string message)
        {
            message = string.Empty;
            // A masked box gives its unfilled positions and literals, e.g. "     -" for an empty
            // US zip, so these are trimmed before the checks.
            string code = zip.Trim(' ', '-', '_');

            if (code.Length == 0)
            {
                if (isRequired)
                {
                    message = "Please enter a zip code.";
                    return false;
                }
                return true;
            }

            switch (countryCode.Trim().ToUpper())
            {
                case "US":
                    if (!Regex.IsMatch(code, @"^\d{5}(-?\d{4})?$"))
                    {
                        message = "A US zip code has 5 digits or 5+4 digits, e.g. 12345 or 12345-6789.";
                        return false;
                    }
                    break;
                case "CA":
                    if (!Regex.IsMatch(code.ToUpper(), @"^[A-Z]\d[A-Z] ?\d[A-Z]\d$"))
                    {
                        message = "A Canadian postal code has the form A1A 1A1.";
                        return false;
                    }
                    break;
            }
            return true;
        }
    }
}
