namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Karta pohonných hmot
            /// </summary>
            public class WDS_FuelCardItem
            {
                /// <summary>
                /// id of the fuel card
                /// </summary>
                public int id { get; set; }
                /// <summary>
                /// number of the fuel card
                /// </summary>
                public string card_number { get; set; }
                /// <summary>
                /// PIN of the fuel card
                /// </summary>
                public string pin { get; set; }
                /// <summary>
                /// Type of fuel
                /// </summary>
                public string type { get; set; }
                /// <summary>
                /// 1 - is assigned to a driver, 0 - to a vehicle
                /// </summary>
                public int assign { get; set; }
                /// <summary>
                /// identificator of driver or vehicle, which is the fuel card assigned to
                /// </summary>
                public int assign_id { get; set; }
                /// <summary>
                /// indicator wheter the fuel card is active; 1 - inactive, 0 - active
                /// </summary>
                public int is_inactive { get; set; }
                /// <summary>
                /// date when the fuel card expire in format YYYY-MM-DD
                /// </summary>
                public string expiration_date { get; set; }
                /// <summary>
                /// note about the fuel card
                /// </summary>
                public string note { get; set; }
            }
        }
    }
}
