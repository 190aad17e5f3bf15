namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o naší firmě zadané v parametrech
            /// </summary>
            public class WDS_SPClientItem
            {
                ///<summary>Identifikátor firmy</summary>
                public int idf { get; set; }
                ///<summary>Název naší firmy</summary>
                public string name { get; set; }
                ///<summary>WD kod klienta</summary>
                public string wdcode { get; set; }
                ///<summary>Short alias name, invoicing code, external code</summary>
                public string invcode { get; set; }
                ///<summary>Dealer1 code</summary>
                public string dealer1 { get; set; }
                ///<summary>Dealer2 code</summary>
                public string dealer2 { get; set; }
                ///<summary>Disabled 0/1?</summary>
                public int disabled { get; set; }
                ///<summary>Datum zahájení poskytování služeb ve formátu YYYY-MM-DD</summary>
                public string dtfrom { get; set; }
                ///<summary>Výdělkový režim 0/1?</summary>
                public int sett1 { get; set; }
                ///<summary>Výdělkový režim 0/1?</summary>
                public int sett2 { get; set; }
                ///<summary>Výdělkový režim 0/1?</summary>
                public int sett3 { get; set; }
                ///<summary>Výdělkový režim 0/1?</summary>
                public int sett4 { get; set; }
            }
        }
    }
}
