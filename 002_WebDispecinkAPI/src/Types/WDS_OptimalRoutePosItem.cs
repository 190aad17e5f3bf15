namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one route position. TypP is a float and IdStop is an int, and both are
    /// 0 when unset.
    /// </summary>
    public class WDS_OptimalRoutePosItem
    {
        public int IdRoute { get; set; }
        public string Postime { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
        public float TypP { get; set; }
        public int IdStop { get; set; }
    }
}
