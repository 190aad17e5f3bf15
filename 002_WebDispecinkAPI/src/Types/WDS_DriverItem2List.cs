using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_DriverItem2"/>
    /// </summary>
    public class WDS_DriverItem2List
    {
        /// <summary>
        /// Stays null, not empty, when the answer carries no Result.
        /// </summary>
        public IEnumerable<WDS_DriverItem2> Result { get; set; }
    }
}
