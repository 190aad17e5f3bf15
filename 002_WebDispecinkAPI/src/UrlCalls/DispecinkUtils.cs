namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Date helpers of the URL calls
    /// </summary>
    public static class DispecinkUtils
    {
        /// <summary>
        /// Date form of the URL calls: dd-mm-yyyy hh-mm-ss
        /// </summary>
        private const string DispecinkTimeFormat = "dd-MM-yyyy HH-mm-ss";

        /// <summary>
        /// Converts a date string into dd-mm-yyyy hh-mm-ss
        /// </summary>
        public static string ConvertToDispecinkTime(string time)
        {
            // A string with an offset is shifted to UTC before formatting; bad input throws
            // FormatException and null throws ArgumentNullException.
            return DateTime.Parse(time, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal).ToString(DispecinkTimeFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Formats a UTC date string as dd-mm-yyyy hh-mm-ss (UTC)
        /// </summary>
        public static string FormatUTCTimeToStringDate(string time)
        {
            // AssumeUniversal reads a string without an offset as UTC, so its clock time is kept
            // as written.
            return DateTime.Parse(time, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal).ToString(DispecinkTimeFormat, CultureInfo.InvariantCulture);
        }
    }
}
