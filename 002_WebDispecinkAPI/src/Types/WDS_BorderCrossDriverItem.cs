namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Popisuje jeden hraniční přechod řidiče
            /// </summary>
            public class WDS_BorderCrossDriverItem
            {
                /// <summary>
                /// Identifikátor vozidla
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// Identifikátor řidiče
                /// </summary>
                public int IdDriver { get; set; }
                /// <summary>
                /// 2 místný kód země, ze které se vyjíždělo 
                /// </summary>
                public string CFrom { get; set; }
                /// <summary>
                /// 2 místný kód země, do které se vstupovalo 
                /// </summary>
                public string CTo { get; set; }
                /// <summary>
                /// Datum s časem, kdy došlo k hraničnímu přechodu 
                /// </summary>
                public string Date { get; set; }
            }
        }
    }
}
