namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_CarParamItem
            /// <summary>
            /// Parametr jednotky
            /// </summary>
            public class WDS_CarParamItem
            {
                /// <summary>ID parametru</summary>
                public int id { get; set; }
                /// <summary>Název parametru</summary>
                public string name { get; set; }
                /// <summary>Hodnota parametru</summary>
                public string value { get; set; }
                /// <summary>Typ parametru</summary>
                public string type { get; set; }
            }
            #endregion
            #region WDS_CarParamsItem
            /// <summary>
            /// Sada custom parametrů jednotek
            /// </summary>
            public class WDS_CarParamsItem
            {
                ///<summary>Pole custom parametru</summary>
                public WDS_CarParamItem[] @params { get; set; }
                ///<summary>ID vozidla</summary>
                public int carid { get; set; }
            }
            #endregion
        }
    }
}
