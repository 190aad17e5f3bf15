namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_BLEConfig
            /// <summary>
            /// Nastaveni VIN
            /// </summary>
            public class WDS_BLEConfig
            {
                /// <summary>VIN1 jednotky</summary>
                public string deviceMID { get; set; }
                /// <summary>VIN1 skupiny</summary>
                public string groupKEY { get; set; }
                /// <summary>VIN2 jednotky</summary>
                public string deviceMComKEY { get; set; }
                /// <summary>VIN3 skupiny</summary>
                public string fingerprint { get; set; }
            }
            #endregion
        }
    }
}
