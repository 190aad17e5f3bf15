namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one tank rule at a location. The int Status sits beside a separate
    /// StatusText string and nothing keeps the two in step; Valid_from is unparsed.
    /// </summary>
    public class WDS_TankRulesItem
    {
        public int IdRule { get; set; }
        public string Loc_state { get; set; }
        public string Loc_name { get; set; }
        public int Status { get; set; }
        public string StatusText { get; set; }
        public string Valid_from { get; set; }
        public string Note { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
        public string Loc_Street { get; set; }
        public string Loc_City { get; set; }
        public string Loc_ZIP { get; set; }
    }
}
