namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region Car condition item
            /// <summary>
            /// The item condition class for all jobs
            /// </summary>
            public class WDS_CarConditionItem
            {
                /// <summary>
                /// Car id
                /// </summary>
                public int idcar { get; set; }
                /// <summary>
                /// YYYY-MM-DD HH:mm:ss, GMT
                /// </summary>
                public string dateStatus { get; set; }
                /// <summary>
                /// Remaining fuel litres
                /// </summary>
                public float? fuelLitre { get; set; }
                /// <summary>
                /// Remaining fuel capacity percentage
                /// </summary>
                public float? fuelPercentage { get; set; }
                /// <summary>
                /// Remaining batteries capacity in kwh
                /// </summary>
                public float? stateOfChargeKwh { get; set; }
                /// <summary>
                /// Remaining batteries capacity percentage
                /// </summary>
                public float? stateOfChargePercentage { get; set; }
                /// <summary>
                /// 0 means estimated value, 1 means direct reading
                /// </summary>
                public int directReading { get; set; }
                /// <summary>
                /// 0 means charger is not connected, 1 otherwise
                /// </summary>
                public int isChargerConnected { get; set; }
                /// <summary>
                /// 0 means charging is not in progress, 1 otherwise
                /// </summary>
                public int isChargingInProgress { get; set; }
                /// <summary>
                /// HH:mm:ss It will return DHH:mm:ss in case the remaining time is more than 24 hours, where D means day
                /// </summary>
                public string timeTo80Charge { get; set; }
                /// <summary>
                /// HH:mm:ss It will return DHH:mm:ss in case the remaining time is more than 24 hours, where D means day
                /// </summary>
                public string timeToFullCharge { get; set; }
                /// <summary>
                /// range of the ride can be done with remaining fuel
                /// </summary>
                public float? estimatedRangeKmFuel { get; set; }
                /// <summary>
                /// range of the ride can be done with remaining battery
                /// </summary>
                public float? estimatedRangeKmBattery { get; set; }
                /// <summary>
                /// unit is in kilometers
                /// </summary>
                public float odometerKm { get; set; }
                /// <summary>
                /// 1 - voltage battery
                /// 2 - voltage external power
                /// 3 - warning system problem item
                /// 4 - malfunction indicator lamp
                /// 5 - engine low oil pressure indicator
                /// 6 - engine very hot indicator
                /// 7 - brake signal indicator
                /// 8 - washer liquid level indicator
                /// 9 - height lamp indicator
                /// 10 - main lights indicator
                /// 11 - assist lights indicator
                /// 12 - signal indicators Right and Left direction
                /// 13 - fuel level
                /// 14 - engine temperature
                /// 15 - vehicle speed
                /// 16 - engine speed
                /// 17 - electric vehicle battery level - electric state of charge - see StateOfChargeKwh and StateOfChargePercentage
                /// </summary>
                public int type { get; set; }
                /// <summary>
                /// If there is an error with communication with connected device, this messages can be shown
                /// </summary>
                public string errorMessage { get; set; }
                /// <summary>
                /// Electric state of charge in kwh
                /// </summary>
                public float batteryMaxCapacityKwh { get; set; }
                /// <summary>
                /// Fuel state of charge in litre
                /// </summary>
                public int fuelMaxCapacityLitre { get; set; }
            }
            #endregion
        }
    }
}
