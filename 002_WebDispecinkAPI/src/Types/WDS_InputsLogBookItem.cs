namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Popisuje jeden pozici vozidla typu na vstupy
            /// </summary>
            public class WDS_InputsLogBookItem
            {
                /// <summary>
                /// datum a čas v klasickém formátu s časem v UTC timezone 
                /// formát:     YYYY-MM-DD HH:mm:ss
                /// timezone:   GMT
                /// P: 2016-01-31 10:23:22
                /// </summary>
                public string time { get; set; }
                /// <summary>
                /// napětí 1, volt
                /// </summary>
                public float u1 { get; set; }
                /// <summary>
                /// napětí 2, volt
                /// </summary>
                public float u2 { get; set; }
                /// <summary>
                /// hodnota vstupu 1
                /// </summary>
                public int input1value { get; set; }
                /// <summary>
                /// hodnota vstupu 2
                /// </summary>
                public int input2value { get; set; }
                /// <summary>
                /// hodnota vstupu 3
                /// </summary>
                public int input3value { get; set; }
                /// <summary>
                /// hodnota vstupu 4
                /// </summary>
                public int input4value { get; set; }
                /// <summary>
                /// hodnota vstupu 5
                /// </summary>
                public int input5value { get; set; }
                /// <summary>
                /// hodnota vstupu 6
                /// </summary>
                public int input6value { get; set; }
                /// <summary>
                /// hodnota vstupu 7
                /// </summary>
                public int input7value { get; set; }
                /// <summary>
                /// hodnota vstupu 8
                /// </summary>
                public int input8value { get; set; }
                /// <summary>
                /// hodnota vstupu 9
                /// </summary>
                public int input9value { get; set; }
                /// <summary>
                /// hodnota vstupu 10
                /// </summary>
                public int input10value { get; set; }
                /// <summary>
                /// hodnota vstupu 11
                /// </summary>
                public int input11value { get; set; }
                /// <summary>
                /// hodnota vstupu 12
                /// </summary>
                public int input12value { get; set; }
                /// <summary>
                /// hodnota vstupu 13
                /// </summary>
                public int input13value { get; set; }
                /// <summary>
                /// hodnota vstupu 14
                /// </summary>
                public int input14value { get; set; }
                /// <summary>
                /// název vstupu 1
                /// </summary>
                public string input1text { get; set; }
                /// <summary>
                /// název vstupu 2
                /// </summary>
                public string input2text { get; set; }
                /// <summary>
                /// název vstupu 3
                /// </summary>
                public string input3text { get; set; }
                /// <summary>
                /// název vstupu 4
                /// </summary>
                public string input4text { get; set; }
                /// <summary>
                /// název vstupu 5
                /// </summary>
                public string input5text { get; set; }
                /// <summary>
                /// název vstupu 6
                /// </summary>
                public string input6text { get; set; }
                /// <summary>
                /// název vstupu 7
                /// </summary>
                public string input7text { get; set; }
                /// <summary>
                /// název vstupu 8
                /// </summary>
                public string input8text { get; set; }
                /// <summary>
                /// název vstupu 9
                /// </summary>
                public string input9text { get; set; }
                /// <summary>
                /// název vstupu 10
                /// </summary>
                public string input10text { get; set; }
                /// <summary>
                /// název vstupu 11
                /// </summary>
                public string input11text { get; set; }
                /// <summary>
                /// název vstupu 12
                /// </summary>
                public string input12text { get; set; }
                /// <summary>
                /// název vstupu 13
                /// </summary>
                public string input13text { get; set; }
                /// <summary>
                /// název vstupu 14
                /// </summary>
                public string input14text { get; set; }
            }
        }
    }
}
