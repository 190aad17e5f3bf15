using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_VehicleItem"/>
    /// </summary>
    public class WDS_VehicleItemList
    {
        /// <summary>
        /// Result has no initializer, so it is null, not an empty sequence, until set.
        /// </summary>
        public IEnumerable<WDS_VehicleItem> Result { get; set; }
    }
}
