namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Histogram dle datumu od do, lze akceptovat i časově (healti check metoda napr )
            /// </summary>
            public class WDS_FMSHistogramItem
            {
                /// <summary>
                /// YYYY-MM-DD:HH:mm
                /// </summary>
                public string time { get; set; }
                /// <summary>
                /// minimální handla v sadě
                /// </summary>
                public int min { get; set; }
                /// <summary>
                /// maximální handla v sadě
                /// </summary>
                public int max { get; set; }
                /// <summary>
                /// Délka trvání v sekundách směřující na každý bod v poli values
                /// short = 2B
                /// Velikost sady je BODY * 2B = (48B)
                /// Pro 24B je třeba 48 B
                /// </summary>
                public int step { get; set; }
                /// <summary>
                /// V tomto bude namapovánao 24 - 48 změřených hodnot - jak pro cas alena dny v kterých neni dojezd vraci NULL
                /// </summary>
                public int[] values { get; set; }
            }
        }
    }
}
