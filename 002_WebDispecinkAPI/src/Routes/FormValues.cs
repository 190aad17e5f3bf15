using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Turns the (JSON) answers of the route calls into values
    /// </summary>
    public static class FormValues
    {
        /// <summary>
        /// A JSON array answer as a list of items
        /// </summary>
        /// <typeparam name="T">Item type</typeparam>
        /// <param name="aResult">Answer text</param>
        public static IEnumerable<T> FormResultArrToType<T>(string aResult)
        {
            // A JSON null answer gives null rather than an empty list; malformed JSON throws.
            return JsonConvert.DeserializeObject<List<T>>(aResult);
        }
    }
}
