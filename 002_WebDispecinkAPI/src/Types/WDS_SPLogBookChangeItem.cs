namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Položka změny v knize jízd
            /// </summary>
            /// <remarks>
            /// 54 B: 37 idlogbookchange int, 38 vin nchar(15), 39 rz nchar(15), 40 ridicoskod nchar(50), 41 datedit smalldatetime, 42 datjizdaod smalldatetime, 43 editby nchar(10), 44 cancel int
            /// </remarks>
            public class WDS_SPLogBookChangeItem
            {
                /// <summary>
                /// Identifikační číslo vozidla
                /// </summary>
                public string VIN { get; set; }
                /// <summary>
                /// Registrační značka
                /// </summary>
                public string RZ { get; set; }
                /// <summary>
                /// Jméno řidiče
                /// </summary>
                public string RidicOskod { get; set; }
                /// <summary>
                /// Datum změny
                /// </summary>
                public string DatEdit { get; set; }
                /// <summary>
                /// Datum startu jízdy
                /// </summary>
                public string DatJizdaOd { get; set; }
            }
        }
    }
}
