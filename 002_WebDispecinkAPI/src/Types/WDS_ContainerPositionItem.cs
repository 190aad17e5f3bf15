namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_ContainerPositionItem
            /// <summary>
            /// Poslední pozice kontejneru
            /// </summary>
            public class WDS_ContainerPositionItem
            {
                /// <summary>Vnitřní ID</summary>
                public string id { get; set; }
                /// <summary>Číslo kontejneru</summary>
                public string worder { get; set; }
                /// <summary>Číslo kontejneru</summary>
                public string containerno { get; set; }
                /// <summary>Číslo booking</summary>
                public string bookingno { get; set; }
                /// <summary>Datum a čas pozice (YYYY-MM-DD HH:mm)</summary>
                public string gpsdate { get; set; }
                /// <summary>Zempisná šířka GPS</summary>
                public float gpslat { get; set; }
                /// <summary>Zempisná délka GPS</summary>
                public float gpslong { get; set; }
                /// <summary>Událost</summary>
                public string @event { get; set; }
                /// <summary>Stav události</summary>
                public string eventstatus { get; set; }
            }
            #endregion
        }
    }
}
