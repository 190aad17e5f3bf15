namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for a message tied to a route. IdStop and IdAction are strings here,
    /// unlike the int ids in the stop and stop-action classes.
    /// </summary>
    public class WDS_OptimalRouteMessItem
    {
        public int IdRoute { get; set; }
        public string IdStop { get; set; }
        public string IdAction { get; set; }
        public string TimeAction { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
        public string Text { get; set; }
    }
}
