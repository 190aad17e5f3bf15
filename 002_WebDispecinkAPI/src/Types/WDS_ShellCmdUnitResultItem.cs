namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_ShellCmdUnitResultItem

            /// <summary>
            /// Výsledek command line příkazu pro jednotku
            /// </summary>
            public class WDS_ShellCmdUnitResultItem
            {
                ///<summary>Identifikátor příkazu</summary>
                public int identifier { get; set; }
                ///<summary>Datum a čas zpracování příkazu ve formátu yyyy-MM-dd HH:mm:ss</summary>
                public string processingTime { get; set; }
                ///<summary> Datum a čas doručení výsledku (yyyy-MM-dd HH:mm:ss)</summary>
                public string resultDeliveryTime { get; set; }
                ///<summary>Identifikátor vozidla</summary>
                public int carid { get; set; }
                ///<summary>Odeslaný příkaz</summary>
                public string cmd { get; set; }
                ///<summary>Přijatá odpověď od jednotky. 
                ///  Může se jednat o plaintext, XML data, Json.
                ///  Záleží na konkrétním příkazu.</summary>
                public string result { get; set; }
            }

            #endregion
        }
    }
}
