using System;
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
        /// Integer of an answer value, 0 when it is none
        /// </summary>
        public static int SafeIntParse(object value)
        {
            int result;
            return int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// Integer of an answer value with its other characters (spaces, units) cleared
        /// </summary>
        public static int ClearIntResponse(object value)
        {
            return SafeIntParse(new string(Convert.ToString(value, CultureInfo.InvariantCulture).Where(c => char.IsDigit(c) || c == '-').ToArray()));
        }
    }
}
