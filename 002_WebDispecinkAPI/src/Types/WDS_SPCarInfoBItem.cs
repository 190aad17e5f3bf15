namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Položka čekajících informací z A135, která je již danému vozidlu přiřaděna.
            /// </summary>
            /// <remarks>
            /// 36 B: 36 sn nchar, 37 dt smalldatetime
            /// </remarks>
            public class WDS_SPCarInfoBItem
            {
                /// <summary>
                /// Série informace ze směrovací stanice. <see cref="BrasaLor.Webdispecink.Communication.Types.SPCarInfoB.ShowSnB0xxx"/>
                /// </summary>
                public string Sn { get; set; }
                /// <summary>
                /// Datum a čas příjmu informace ze směrovací stanice
                /// </summary>
                public string Dt { get; set; }
            }
        }
    }
}
