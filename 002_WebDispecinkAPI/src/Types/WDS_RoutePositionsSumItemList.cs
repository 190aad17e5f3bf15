namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: one <see cref="WDS_RoutePositionsSumItem"/>
    /// </summary>
    public class WDS_RoutePositionsSumItemList
    {
        /// <summary>
        /// Holds one item, not a list, even though the class name ends in List.
        /// </summary>
        public WDS_RoutePositionsSumItem Result { get; set; }
    }
}
