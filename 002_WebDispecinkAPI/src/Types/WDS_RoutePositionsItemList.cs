using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_RoutePositionsItem"/>
    /// </summary>
    public class WDS_RoutePositionsItemList
    {
        /// <summary>
        /// The list sits under WDS_Position, not Result, unlike most other answer types.
        /// </summary>
        public IEnumerable<WDS_RoutePositionsItem> WDS_Position { get; set; }
    }
}
