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
        /// Id of the car
        /// </summary>
        public int carid { get; set; }

        /// <summary>
        /// Name of the car
        /// </summary>
        public string identifikator { get; set; }

        /// <summary>
        /// Answer values of the car list as the service sends them
        /// </summary>
        public string auto_ready { get; set; }
        public string zpetne_zrcatko { get; set; }
        public string odometr_kaskody_upresneni { get; set; }
        public string id_insurance { get; set; }
        public string provoz { get; set; }
        public string alarm { get; set; }
        public string impulsu_na_km { get; set; }
        public string bagaz { get; set; }
        public string najeto_km_do_servisu { get; set; }

        /// <summary>
        /// Integer text of an answer value, "0" when it is no integer
        /// </summary>
        public static string SafeIntParse(string value)
        {
            int result;
            // Null, empty, decimal text like "1.5" and values past int range such as "3000000000"
            // all give "0", never an exception. Invariant culture keeps "-12" as "-12" whatever
            // the thread culture.
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result.ToString(CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>
        /// Integer text of an answer value with its other characters (spaces, units) cleared
        /// </summary>
        public static string ClearIntResponse(string value)
        {
            // Keeps only digits and '-'. So " 12 km" gives "12", but "1.5 l" gives "15". A second
            // minus, as in "5-3", fails the parse and gives "0". Null counts as empty and gives
            // "0".
            return SafeIntParse(new string((value ?? "").Where(c => char.IsDigit(c) || c == '-').ToArray()));
        }
    }
}
