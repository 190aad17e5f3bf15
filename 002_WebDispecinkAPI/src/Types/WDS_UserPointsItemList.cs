using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_UserPointsItem"/>
    /// </summary>
    public class WDS_UserPointsItemList
    {
        /// <summary>
        /// Result has no initializer, so it is null, not an empty sequence, until set.
        /// </summary>
        public IEnumerable<WDS_UserPointsItem> Result { get; set; }
    }
}
