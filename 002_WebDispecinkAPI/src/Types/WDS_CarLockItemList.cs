using System.Collections.Generic;

namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: list of <see cref="WDS_CarLockItem"/>
    /// </summary>
    public class WDS_CarLockItemList
    {
        /// <summary>
        /// Stays null, not empty, when the answer carries no Result.
        /// </summary>
        public IEnumerable<WDS_CarLockItem> Result { get; set; }
    }
}
