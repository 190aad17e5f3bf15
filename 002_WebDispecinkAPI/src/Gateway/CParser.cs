namespace BrasaLor.Api
{
    using System.Globalization;

    /// <summary>
    /// Parser of the action gateway's text answers
    /// </summary>
    public class CParser
    {
        /// <summary>
        /// The answer as an int, or 0 when it is none
        /// </summary>
        public int ToIntOrDefault(string value)
        {
            int result;
            // Spaces are trimmed, then quotes, so "\"42\"" gives 42. Null, empty or non-numeric
            // input gives 0, the same as a real zero.
            return int.TryParse((value ?? "").Trim().Trim('"'), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : default(int);
        }
    }
}
