using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_DriverItem"/>
    /// </summary>
    public class WDS_DriverItemList
    {
        /// <summary>
        /// May be null when Result is absent. Check before enumerating.
        /// </summary>
        public IEnumerable<WDS_DriverItem> Result { get; set; }
    }
}
