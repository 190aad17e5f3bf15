namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Popisuje jeden pozici vozidla
            /// </summary>
            public class WDS_RoutePositionsGMTItem
            {
                /// <summary>
                /// datum a čas v klasickém formátu s časem v UTC timezone 
                /// formát:     YYYY-MM-DD HH:mm:ss
                /// timezone:   GMT
                /// P: 2016-01-31 10:23:22
                /// </summary>
                public string Datum { get; set; }
                /// <summary>
                /// zeměpisná šířka
                /// </summary>
                public float Zs { get; set; }
                /// <summary>
                /// zeměpisná délka
                /// </summary>
                public float Zd { get; set; }
                /// <summary>
                /// rychlost v km/h pro konkrétní pozici
                /// </summary>
                public int Rychlost { get; set; }
                /// <summary>
                /// počet satelitů
                /// </summary>
                public int Poc_satelitu { get; set; }
                /// <summary>
                /// unikátní interní ID pozice
                /// </summary>
                /// <remarks>
                /// Používaní těchto ID čísel v cyklech umožní rychlejší a levnější provoz
                /// </remarks>
                public long Id_jizda { get; set; }
            }
        }
    }
}
