namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region POJO WDS_ConnectionInfo
            /// <summary>
            /// Informace o připojení
            /// </summary>
            public class WDS_ConnectionInfo
            {
                /// <summary>
                /// IP adresa koncového uživatele
                /// </summary>
                public string ip { get; set; }
                /// <summary>
                /// Agent koncového uživatele
                /// </summary>
                public string agent { get; set; }
                /// <summary>
                /// priznak encrypted ve vyznamy true nebo false
                /// </summary>
                public int encrypted { get; set; }
                /// <summary>
                /// Název protokolu šifrování, v případě že frozen/modified je uvedeno v závorce
                /// </summary>
                public string protocol { get; set; }
                /// <summary>
                /// Název kódové rady, v případě že frozen/modified je uvedeno v závorce
                /// </summary>
                public string cipher { get; set; }
            }
            #endregion
        }
    }
}
