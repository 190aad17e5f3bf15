namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region POJO WDS_MEXTDataItem
            /// <summary>
            /// Item údaje o vozidle načtené dle prvku
            /// </summary>
            public class WDS_MEXTDataItem
            {
                /// <summary>
                /// identifikátor typu prvku
                /// 32706 - max otáčky
                /// </summary>
                public int Type { get; set; }
                /// <summary>
                /// Data
                /// </summary>
                public int Value { get; set; }
            }
            #endregion
            #region POJO WDS_MEXTData
            /// <summary>
            /// Jeden záznam dat z vozidla pro dané datum
            /// </summary>
            public class WDS_MEXTData
            {
                /// <summary>
                /// Datum získaného stavu
                /// </summary>
                public string Date { get; set; }
                /// <summary>
                /// Definice prvků pro dané vozidlo
                /// </summary>
                public WDS_MEXTDataItem[] Items { get; set; }
            }
            #endregion
            #region POJO WDS_MEXTCarData
            /// <summary>
            /// Pole informací jednoho vozidla
            /// </summary>
            public class WDS_MEXTCarData
            {
                /// <summary>
                /// id of the car
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// Informace o jednotlivých dnech
                /// </summary>
                public WDS_MEXTData[] MEXTData { get; set; }
            }
            #endregion
        }
    }
}
