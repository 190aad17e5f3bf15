namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Holds one keyed setting for a car: a string Key with two string values and two int flags,
    /// all unchecked and defaulting to null or 0.
    /// </summary>
    public class WDS_CarSettingsItem
    {
        public int IdCar { get; set; }
        public string Key { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public int Flag1 { get; set; }
        public int Flag2 { get; set; }
        public int IdUser { get; set; }
    }
}
