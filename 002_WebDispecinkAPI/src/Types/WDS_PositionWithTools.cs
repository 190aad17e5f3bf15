namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Pozice se zeměpisnou šířkou výškou a rychlostí
            /// </summary>
            public class WDS_PositionWithTools
            {
                /// <summary>
                /// id car
                /// </summary>
                public int idcar { get; set; }
                /// <summary>
                /// YYYY-MM-DD HH:mm:ss, GMT
                /// </summary>
                public string postime { get; set; }
                /// <summary>
                /// Latitude
                /// </summary>
                public float fearthwidth { get; set; }
                /// <summary>
                /// Longitude
                /// </summary>
                public float fearthlength { get; set; }
                /// <summary>
                /// id driver
                /// </summary>
                public int iddriver { get; set; }
                /// <summary>
                /// YYYY-MM-DD HH:mm:ss, GMT
                /// </summary>
                public string tool_datetime { get; set; }
                /// <summary>
                /// id tool
                /// </summary>
                public int idtool { get; set; }
            }
        }
    }
}
