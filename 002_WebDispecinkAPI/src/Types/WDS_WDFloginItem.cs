namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o vozidle a firmě
            /// </summary>
            public class WDS_WDFloginItem
            {
                /// <summary>
                /// identifikátor aktivního vozidla pro účet firmy
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// identifikátor uživatele firmy
                /// </summary>
                public int IdU { get; set; }
                /// <summary>
                /// název firmy
                /// </summary>
                public string F { get; set; }
                /// <summary>
                /// název uživatele
                /// </summary>
                public string U { get; set; }
                /// <summary>
                /// heslo uživatele firmy
                /// </summary>
                public string P { get; set; }
                /// <summary>
                /// 0 - not logged, 1 - loged, 2 - can not login
                /// </summary>
                public int Err { get; set; }
            }
        }
    }
}
