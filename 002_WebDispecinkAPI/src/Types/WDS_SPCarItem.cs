namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Položka vozidla převzatá z API, odpovídá tabulce ::TabCAR o velikosti 284B.
            /// </summary>
            /// <remarks>
            /// 252 B: 231 vin nchar(35), 232 rz nchar(15), 233 ridic nchar(35), 234 ridicoskod nchar(50), 235 spravce nchar(35), 236 spravceoskod nchar(50), 237 palivo1 nchar(1), 238 spotreba1 real, 239 spotreba2 real, 240 carid int, 241 cargroupid int, 242 vyrazeno int, 243 hmotn1 int <br/>
            /// + 32 B GPS_SN nchar(20) + 32 B GPS_SIM nchar(20) 
            /// </remarks>
            public class WDS_SPCarItem
            {
                /// <summary>
                /// Identifikační číslo vozidla
                /// </summary>
                public string VIN { get; set; }
                /// <summary>
                /// Registrační značka vozidla
                /// </summary>
                public string RZ { get; set; }
                /// <summary>
                /// Jméno řidiče, které je propojeno s daným vozidlem
                /// </summary>
                public string Ridic { get; set; }
                /// <summary>
                /// Osobní číslo řidiče, které je propojeno s daným vozidlem
                /// </summary>
                public string RidicOskod { get; set; }
                /// <summary>
                /// Jméno správce vozidla
                /// </summary>
                public string Spravce { get; set; }
                /// <summary>
                /// Osobní číslo správce vozidla
                /// </summary>
                public string SpravceOskod { get; set; }
                /// <summary>
                /// Druh paliva
                /// </summary>
                public string Palivo1 { get; set; }
                /// <summary>
                /// Průměrná spotřeba ze všech jízd od posledních najetých 999999,9 km
                /// </summary>
                public float Spotreba1 { get; set; }
                /// <summary>
                /// Aktuální průměrná spotřeba od posledních najetých 99999,99 km
                /// </summary>
                public float Spotreba2 { get; set; }
                /// <summary>
                /// Identifikátor vozidla
                /// </summary>
                public int Carid { get; set; }
                /// <summary>
                /// Identifikátor typu vozidla (skupina vozidel)
                /// </summary>
                public int Cargroupid { get; set; }
                /// <summary>
                /// Stav vozidla. Pokud 1 - vozidlo bylo vyřazeno z evidence.
                /// </summary>
                public int Vyrazeno { get; set; }
            }
        }
    }
}
