namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one message: an unparsed time string, two floats and a text.
    /// </summary>
    public class WDS_OptimalRouteStopActionMessItem
    {
        public string TimeAction { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
        public string Text { get; set; }
    }
}
