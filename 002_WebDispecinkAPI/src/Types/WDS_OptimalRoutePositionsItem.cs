namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Has the fields of WDS_OptimalRoutePosItem except TypP and IdStop, with no shared base type.
    /// </summary>
    public class WDS_OptimalRoutePositionsItem
    {
        public int IdRoute { get; set; }
        public string Postime { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
    }
}
