namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one stop action together with its messages. It lacks the IdStop of
    /// WDS_OptimalRouteStopActionItem, and MessList starts null.
    /// </summary>
    public class WDS_OptimalRouteStopActionFullItem
    {
        public int IdStopAction { get; set; }
        public int TypeAction { get; set; }
        public string Text { get; set; }
        public string Note { get; set; }
        public int SeqNumber { get; set; }
        public WDS_OptimalRouteStopActionMessItem[] MessList { get; set; }
    }
}
