/*
 * Plain data holders with no logic for a driver's worked-hours report. WDS_DriverHoursWorked
 * carries one driver's id, a total distance and an array of per-day WDS_DriverHoursWorkedItem
 * entries. Each day entry holds totals for four activities (drive, work, alert, rest), each split
 * again into day, night, holiday, Saturday and Sunday counters. A day entry also holds start and
 * end times, the cars as a single string, per-country segments (WDS_DriverHoursWorkedCountryItem)
 * and error entries (WDS_DriverHoursWorkedErrorItem). Nothing here checks that the split counters
 * add up to their activity total, or that the arrays are non-null.
 */
namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_DriverHoursWorkedCountryItem
            /// <summary>
            /// Úsek práce řidiče v jedné zemi
            /// </summary>
            public class WDS_DriverHoursWorkedCountryItem
            {
                /// <summary>Začátek úseku</summary>
                public string startTime { get; set; }
                /// <summary>Konec úseku</summary>
                public string endTime { get; set; }
                /// <summary>Země</summary>
                public string country { get; set; }
                /// <summary>Ujetá vzdálenost</summary>
                public float distance { get; set; }
            }
            #endregion
            #region WDS_DriverHoursWorkedErrorItem
            /// <summary>
            /// Chyba ve výkazu odpracovaných hodin
            /// </summary>
            public class WDS_DriverHoursWorkedErrorItem
            {
                /// <summary>Typ chyby</summary>
                public int type { get; set; }
                /// <summary>Text chyby</summary>
                public string text { get; set; }
                /// <summary>Popis chyby</summary>
                public string description { get; set; }
                /// <summary>Délka</summary>
                public int length { get; set; }
            }
            #endregion
            #region WDS_DriverHoursWorked
            /// <summary>
            /// Odpracované hodiny řidiče
            /// </summary>
            public class WDS_DriverHoursWorked
            {
                /// <summary>Identifikátor řidiče</summary>
                public int driverid { get; set; }
                /// <summary>Ujetá vzdálenost</summary>
                public float distance { get; set; }
                /// <summary>Položky po dnech</summary>
                public WDS_DriverHoursWorkedItem[] items { get; set; }
            }
            #endregion
            #region WDS_DriverHoursWorkedItem
            /// <summary>
            /// Odpracované hodiny řidiče za jeden den
            /// </summary>
            public class WDS_DriverHoursWorkedItem
            {
                /// <summary>Datum</summary>
                public string date { get; set; }
                /// <summary>Řízení</summary>
                public int drive { get; set; }
                /// <summary>Práce</summary>
                public int work { get; set; }
                /// <summary>Pohotovost</summary>
                public int alert { get; set; }
                /// <summary>Odpočinek</summary>
                public int rest { get; set; }
                /// <summary>
                /// Drive time split into five counters: day, night, holiday, Saturday and Sunday.
                /// Each is an int like drive, with no unit or range set here.
                /// </summary>
                public int driveDay { get; set; }
                /// <summary>
                /// Night part of drive; the code does not state whether it overlaps the holiday or
                /// weekend counters.
                /// </summary>
                public int driveNight { get; set; }
                public int driveHoliday { get; set; }
                public int driveSat { get; set; }
                public int driveSun { get; set; }
                /// <summary>
                /// Work time split the same five ways as drive; all five are separate, independent
                /// int properties.
                /// </summary>
                public int workDay { get; set; }
                public int workNight { get; set; }
                public int workHoliday { get; set; }
                public int workSat { get; set; }
                public int workSun { get; set; }
                /// <summary>
                /// Time in the alert activity, split into day, night, holiday, Saturday and Sunday
                /// as for drive and work.
                /// </summary>
                public int alertDay { get; set; }
                public int alertNight { get; set; }
                public int alertHoliday { get; set; }
                public int alertSat { get; set; }
                public int alertSun { get; set; }
                /// <summary>
                /// Rest time, split the same five ways; with this group, the four activities each
                /// have five counters, twenty in all.
                /// </summary>
                public int restDay { get; set; }
                public int restNight { get; set; }
                public int restHoliday { get; set; }
                public int restSat { get; set; }
                public int restSun { get; set; }
                /// <summary>Přesčas</summary>
                public int overtime { get; set; }
                /// <summary>Výkon</summary>
                public int performance { get; set; }
                /// <summary>Začátek</summary>
                public string startTime { get; set; }
                /// <summary>Konec</summary>
                public string endTime { get; set; }
                /// <summary>Ujetá vzdálenost</summary>
                public float distance { get; set; }
                /// <summary>Vozidla</summary>
                public string cars { get; set; }
                /// <summary>Úseky v jednotlivých zemích</summary>
                public WDS_DriverHoursWorkedCountryItem[] countries { get; set; }
                /// <summary>Chyby</summary>
                public WDS_DriverHoursWorkedErrorItem[] errors { get; set; }
                /// <summary>Příznak ověření</summary>
                public int isVerified { get; set; }
            }
            #endregion
        }
    }
}
