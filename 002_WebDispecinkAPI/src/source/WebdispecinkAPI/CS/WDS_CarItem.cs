using System.Globalization;
using System.Linq;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Car of the request-response service's car list
    /// </summary>
    public class WDS_CarItem
    {
        /// <summary>
        /// Integer text of an answer value, "0" when it is no integer
        /// </summary>
        public static string SafeIntParse(string value)
        {
            int result;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result.ToString(CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>
        /// Integer text of an answer value with its other characters (spaces, units) cleared
        /// </summary>
        public static string ClearIntResponse(string value)
        {
            return SafeIntParse(new string((value ?? "").Where(c => char.IsDigit(c) || c == '-').ToArray()));
        }
    }
}
