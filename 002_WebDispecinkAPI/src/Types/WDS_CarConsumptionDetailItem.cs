namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_CarConsumptionDetailItem
            /// <summary>
            /// Spotreba paliva
            /// </summary>
            public class WDS_CarConsumptionDetailItem
            {
                /// <summary>
                /// ID car
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// Date in YYYY-MM-DD format
                /// </summary>
                public string Date { get; set; }
                /// <summary>
                /// time in seconds, not used for engine hours (maybe future use)
                /// </summary>
                public int Time { get; set; }
                /// <summary>
                /// Total distance (CAN bus) only in km. Not suitable for routes (because of sensor change in a vehicle)
                /// </summary>
                public float TotalDistanceKm { get; set; }
                /// <summary>
                /// Distance in km, but it can have additional use for engine hours
                /// </summary>
                public float Distance { get; set; }
                /// <summary>
                /// Total consumption in I
                /// </summary>
                public float TotalConsumption { get; set; }
                /// <summary>
                /// Consumption for one day in l
                /// </summary>
                public float Consumption_l { get; set; }
                /// <summary>
                /// Consumption for one day in seconds (for engine hours)
                /// </summary>
                public float Consumption_h { get; set; }
                /// <summary>
                /// Consumption in l/100 km
                /// </summary>
                public float Consumption_km { get; set; }
                /// <summary>
                /// Average value of tank sensor
                /// </summary>
                public float Fuel { get; set; }
                /// <summary>
                /// from WD if value is not available by direct measurement 
                /// </summary>
                public float FuelConsumption { get; set; }
                /// <summary>
                /// from WD if value is not available by direct measurement 
                /// </summary>
                public float CurrentConsumption { get; set; }
            }
            #endregion
        }
    }
}
