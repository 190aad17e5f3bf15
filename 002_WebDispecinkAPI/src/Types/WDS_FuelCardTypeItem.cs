namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Druh paliva
            /// </summary>
            public class WDS_FuelCardTypeItem
            {
                /// <summary>
                /// ID naší karty
                /// </summary>
                public int id { get; set; }
                /// <summary>
                /// Druh paliva
                /// </summary>
                public string type { get; set; }
            }
        }
    }
}
