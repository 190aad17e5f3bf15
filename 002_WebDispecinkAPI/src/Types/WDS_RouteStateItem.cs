namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_RouteStateItem
            /// <summary>
            /// Informe o stavu jízdy
            /// </summary>
            public class WDS_RouteStateItem
            {
                ///<summary>Identifikátor jízdy</summary>
                public int idroute { get; set; }
                ///<summary>Název/přívisek/jméno jízdy (pro jednoznačnou identifikaci jízdy)</summary>
                public string name { get; set; }
                ///<summary>Identifikátor vozidla</summary>
                public int idcar { get; set; }
                ///<summary>Datum a čas začátku jízdy mysql formát (i s časem v UTC timezone)</summary>
                public string date_from { get; set; }
                ///<summary>Datum a čas konce jízdy mysql formát (i s časem v UTC timezone)</summary>
                public string date_to { get; set; }
                ///<summary>Aktualní stav jízdy (Closed/Open/Archived)</summary>
                public string state { get; set; }
                ///<summary>Celkový počet bodů trasy</summary>
                public int stops { get; set; }
                ///<summary>Počet bodů trasy, které již byly navštíveny</summary>
                public int stops_completed { get; set; }
                ///<summary>Naplánovaný počet kilometrů pro jízdu</summary>
                public float planned_km { get; set; }
                ///<summary>Informace o uživateli kterého editoval jízdu (MDM nebo API user)</summary>
                public string edited_by { get; set; }
            }
            #endregion
        }
    }
}
