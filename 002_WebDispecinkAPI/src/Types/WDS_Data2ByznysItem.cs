namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Popisuje jednu položku výstupní sestavy dat pro AMR
            /// </summary>
            public class WDS_Data2ByznysItem
            {
                /// <summary>
                /// číslo řádku od 1 do N
                /// </summary>
                public int Radek { get; set; }
                /// <summary>
                /// Registrační značka
                /// </summary>
                public string Rz { get; set; }
                /// <summary>
                /// Jméno a příjmení řidiče 
                /// </summary>
                public string Driver { get; set; }
                /// <summary>
                /// Osobní číslo řidiče
                /// </summary>
                public string Oc { get; set; }
                /// <summary>
                /// Kód jízdy dle aplikovaného kódování linkové autodopravy
                /// </summary>
                public string Code { get; set; }
                /// <summary>
                /// Najeté kilometry
                /// </summary>
                public float Km { get; set; }
                /// <summary>
                /// Trasa
                /// </summary>
                public string Path { get; set; }
                /// <summary>
                /// Začátek období
                /// </summary>
                public string DFrom { get; set; }
                /// <summary>
                /// konec období 
                /// </summary>
                public string DTo { get; set; }
            }
        }
    }
}
