using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_CarOptimalItem"/>
    /// </summary>
    public class WDS_CarOptimalItemList
    {
        /// <summary>
        /// May be null when Result is absent. Check before enumerating.
        /// </summary>
        public IEnumerable<WDS_CarOptimalItem> Result { get; set; }
    }
}
