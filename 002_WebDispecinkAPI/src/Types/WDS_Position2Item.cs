using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_Position2"/>
    /// </summary>
    public class WDS_Position2Item
    {
        /// <summary>
        /// Result has no initializer, so it is null, not an empty sequence, until set.
        /// </summary>
        public IEnumerable<WDS_Position2> Result { get; set; }
    }
}
