namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o naší firmě zadané v parametrech
            /// </summary>
            public class WDS_CompanyItem
            {
                /// <summary>
                /// IČ naší firmy
                /// </summary>
                public string kodf { get; set; }
                /// <summary>
                /// Název firmy zadaný v parametrech
                /// </summary>
                public string Name { get; set; }
                /// <summary>
                /// Měna firmy
                /// </summary>
                public string Curr { get; set; }
                /// <summary>
                /// Kód jazyka
                /// </summary>
                public string Lg { get; set; }
            }
        }
    }
}
