namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Flat form of a stop action that carries IdStop for linking it to a stop, plus a string
    /// Response that the full action class does not have.
    /// </summary>
    public class WDS_OptimalRouteStopActionItem
    {
        public int IdStopAction { get; set; }
        public int IdStop { get; set; }
        public int TypeAction { get; set; }
        public string Text { get; set; }
        public string Note { get; set; }
        public int SeqNumber { get; set; }
        public string Response { get; set; }
    }
}
