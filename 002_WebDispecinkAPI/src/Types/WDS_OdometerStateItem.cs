namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region POJO WDS_OdometerStateItem

            /// <summary>
            /// Hodnota počitadla v rozdělení per vozidlo == odometr
            /// </summary>
            public class WDS_OdometerStateItem
            {
                /// <summary>
                /// id car
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// id company
                /// </summary>
                public int IdCompany { get; set; }
                /// <summary>
                /// Date of the odometer in format YYYY-MM-DD
                /// </summary>
                public string Date { get; set; }
                /// <summary>
                /// Km at the day
                /// </summary>
                public float Km { get; set; }
                /// <summary>
                /// Group of car
                /// </summary>
                public string Group { get; set; }
                /// <summary>
                /// Car division
                /// </summary>
                public string Division { get; set; }
                /// <summary>
                /// Car cost center
                /// </summary>
                public string ObjectNumber { get; set; }
                /// <summary>
                /// price per kilometre
                /// </summary>
                public float Invoicing { get; set; }                
            }
            #endregion
        }
    }
}
