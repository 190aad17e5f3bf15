using System;

namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Pressure items values
            /// </summary>
            public class WDS_TirePressureItem
            {
                /// <summary>
                /// The position of tire code item
                /// </summary>
                public string position { get; set; }
                /// <summary>
                /// The temperature in degrees C
                /// </summary>
                public int? temperature { get; set; }
                /// <summary>
                /// The pressure in bars how is it shown in GUI
                /// </summary>
                public float? pressure { get; set; }
                /// <summary>
                /// The TIPMS (enum 0-3) value
                /// 
                /// This codes zero - 0 , one - 1  etc represent quintiles of recommended tire pressure as per: https://en.wikipedia.org/wiki/ISO/NP_18101-3
                /// 
                /// Code 0: Tire inflation level is lower than 80% of recommended tire pressure
                /// Code 1: Tire inflation level is lower than 90% of recommended tire pressure
                /// Code 2: Tire inflation level is lower than 100% of recommended tire pressure (error free)
                /// Code 3 :Tire inflation level is 120% and above, which may pass to 0 if its greater than 2.0 (2.5 in US)
                /// </summary>
                public int inflationLevelCode { get; set; }
            }

            /// <summary>
            /// Information about car tires pressure
            /// </summary>
            public class WDS_CarTiresPressure
            {
                /// <summary>
                /// Id of the vehicle
                /// </summary>
                public int idcar { get; set; }
                /// <summary>
                /// Log date for the tire measurements in UTC timezone
                /// </summary>
                public String log_datetime { get; set; }
                /// <summary>
                /// The array of tires and its properties
                /// </summary>
                public WDS_TirePressureItem[] tires { get; set; }
            }
        }
    }
}
