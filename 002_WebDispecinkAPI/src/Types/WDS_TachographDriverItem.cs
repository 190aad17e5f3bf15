namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one driver's tachograph totals, with time amounts as longs and start
    /// points as unparsed strings.
    /// </summary>
    public class WDS_TachographDriverItem
    {
        public int IdDriver { get; set; }
        public long WeekTimeDriving { get; set; }
        public long BiweekTimeDriving { get; set; }
        public string WeekStarted { get; set; }
        public long WeekDriveTimeRemain { get; set; }
        public int WeekDaysDriven { get; set; }
        public long LastWeekRest { get; set; }
        public string NextRest { get; set; }
        public long RestOwed { get; set; }
        public long RestOwedAlignTo { get; set; }
        public int CurrentStatus { get; set; }
        public long CurrentStatusTime { get; set; }
        public long DayTimeDriving { get; set; }
        /// <summary>
        /// TimeRemaining9h and TimeRemaining10h are stored values, not computed here from
        /// DayTimeDriving, so they change only when a caller sets them.
        /// </summary>
        public long TimeRemaining9h { get; set; }
        public long TimeRemaining10h { get; set; }
        public int WeekShortBreak { get; set; }
        public int WeekLongDrive { get; set; }
        public string WeekRestStart { get; set; }
        /// <summary>
        /// WeekCanDrive and TwoWeekCanDrive are ints, not bools, so any int value is accepted.
        /// </summary>
        public int WeekCanDrive { get; set; }
        public string TwoWeekRestStart { get; set; }
        public int TwoWeekCanDrive { get; set; }
    }
}
