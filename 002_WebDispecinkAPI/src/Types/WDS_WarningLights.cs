using System;

namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Information about car warning lights
            /// </summary>
            public class WDS_WarningLightsActiveItem
            {
                /// <summary>
                /// Id of the warning light item in the database
                /// </summary>
                public int id { get; set; }
                /// <summary>
                /// Can bus code of the warning light item
                /// </summary>
                public string code { get; set; }
                /// <summary>
                /// Time from
                /// </summary>
                public String from { get; set; }
                /// <summary>
                /// Id of the vehicle
                /// </summary>
                public int carid { get; set; }
                /// <summary>
                /// Speedometer value of the odometer on the time of the alert
                /// </summary>
                public int odometerStart { get; set; }
                /// <summary>
                /// The same value as odometerStart but of the end of the alert
                /// </summary>
                public int odometerEnd { get; set; }
                /// <summary>
                /// The same as odometerStart but its byte value (alert is based on can bus - the communication routines depends on car producer)
                /// </summary>
                public int ciziKomunikaceObd { get; set; }
            }
            /// <summary>
            /// Information about car warning lights history - closed created alerts
            /// </summary>
            public class WDS_WarningLightsHistoryItem
            {
                /// <summary>
                /// Id of the warning light item in the database
                /// </summary>
                public int id { get; set; }
                /// <summary>
                /// Can bus code of the warning light item
                /// </summary>
                public string code { get; set; }
                /// <summary>
                /// Time from
                /// </summary>
                public String from { get; set; }
                /// <summary>
                /// Time to
                /// </summary>
                public String to { get; set; }
                /// <summary>
                /// Id of the vehicle
                /// </summary>
                public int carid { get; set; }
                /// <summary>
                /// Is the warning light actually closed
                /// </summary>
                public int isClosed { get; set; }
                /// <summary>
                /// Speedometer value of the odometer on the time of the alert
                /// </summary>
                public int odometerStart { get; set; }
                /// <summary>
                /// The same value as odometerStart but of the end of the alert
                /// </summary>
                public int odometerEnd { get; set; }
                /// <summary>
                /// The same as odometerStart but its byte value (alert is based on can bus - the communication routines depends on car producer)
                /// </summary>
                public int ciziKomunikaceObd { get; set; }
            }
            /// <summary>
            /// information about the connected device warning light items
            /// </summary>
            public class WDS_WarningLightsItem
            {
                /// <summary>
                /// identifies the item for usage in the software
                /// </summary>
                public int code { get; set; }
                /// <summary>
                /// the name of the warning light item
                /// </summary>
                public string name { get; set; }
                /// <summary>
                /// group for the warning light item
                /// </summary>
                public int group { get; set; }
                /// <summary>
                /// severity for the warning light item
                /// </summary>
                public int severity { get; set; }
            }
        }
    }
}
