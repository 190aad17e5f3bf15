namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one action on a user point for a car, with its date and time window
    /// split into four unparsed strings and its SMS and e-mail texts.
    /// </summary>
    public class WDS_UserPointActionItem
    {
        public int UserPointActionId { get; set; }
        public int UserPointId { get; set; }
        public int IdCar { get; set; }
        public string Car { get; set; }
        public int Type { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string TimeFrom { get; set; }
        public string TimeTo { get; set; }
        public string MobilNumber { get; set; }
        public string TextSms { get; set; }
        public string Email { get; set; }
        public string SubjEmail { get; set; }
        public string TextEmail { get; set; }
        /// <summary>
        /// Repeat and Type are ints with no range check here.
        /// </summary>
        public int Repeat { get; set; }
    }
}
