using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_RoutePositionsDetailItem"/>
    /// </summary>
    public class WDS_RoutePositionsDetailItemList
    {
        /// <summary>
        /// The list sits under WDS_RoutePositionsDetail, not Result, unlike the other answer types.
        /// </summary>
        public IEnumerable<WDS_RoutePositionsDetailItem> WDS_RoutePositionsDetail { get; set; }
    }
}
