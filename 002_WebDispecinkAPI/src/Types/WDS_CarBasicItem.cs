namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Položka vozidla převzatá z API, odpovídá tabulce ::TabCAR o velikosti 44B.
            /// </summary>
            public class WDS_CarBasicItem
            {
                /// <summary>
                /// Identifikátor skupiny vozidla.
                /// </summary>
                public int cargroupid { get; set; }
                /// <summary>
                /// Identifikátor vozidla.
                /// </summary>
                public int carid { get; set; }
                /// <summary>
                /// Registrační značka vozidla.
                /// </summary>
                public string identifikator { get; set; }
                /// <summary>
                ///  Stav vozidla. Pokud 1 - vozidlo bylo vyřazeno z evidence.
                /// </summary>
                public int disabled { get; set; }
            }
        }
    }
}
