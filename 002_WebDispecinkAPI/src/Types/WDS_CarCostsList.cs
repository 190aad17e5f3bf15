using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_CarCostsItem"/>
    /// </summary>
    public class WDS_CarCostsList
    {
        /// <summary>
        /// Stays null, not empty, when the answer carries no Result.
        /// </summary>
        public IEnumerable<WDS_CarCostsItem> Result { get; set; }
    }
}
