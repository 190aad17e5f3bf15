namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o přívěsu
            /// </summary>
            public class WDS_Trailer2Item
            {
                /// <summary>
                /// Identifikátor přívěsu
                /// </summary>
                public int IdT { get; set; }
                /// <summary>
                /// Identifikace přívěsu
                /// </summary>
                public string Identify { get; set; }
                /// <summary>
                /// Název přívěsu
                /// </summary>
                public string TName { get; set; }
                /// <summary>
                /// Identifikátor vozidla
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// Identifikátor skupiny vozidel
                /// </summary>
                public int Cargroupid { get; set; }
                /// <summary>
                /// Divize
                /// </summary>
                public string Divize { get; set; }
                /// <summary>
                /// Středisko
                /// </summary>
                public string Stredisko { get; set; }
                /// <summary>
                /// Firma
                /// </summary>
                public string Firma { get; set; }
                /// <summary>
                /// Provozovna
                /// </summary>
                public string Provozovna { get; set; }
                /// <summary>
                /// 0- nemotorové vozidlo
                /// </summary>
                public int Druh { get; set; }
                /// <summary>
                /// Nápravnost
                /// </summary>
                public int Naprav { get; set; }
                /// <summary>
                /// Kategorie vozidla v ČR
                /// </summary>
                public string Kateg { get; set; }
                /// <summary>
                /// Ostatní kategorie
                /// </summary>
                public string Kateg2 { get; set; }
                /// <summary>
                /// Kategorie vozidla dle legislativy EU
                /// </summary>
                public string KategV { get; set; }
                /// <summary>
                /// Max objem cisteren (jineho cisterneho nakladu) vm3
                /// </summary>
                public float Objem { get; set; }
                /// <summary>
                /// Výrobce přívěsu
                /// </summary>
                public string Vyrobce { get; set; }
                /// <summary>
                /// Obchodní název (typ) vozidla
                /// </summary>
                public string VyrC { get; set; }
                /// <summary>
                /// Rok výroby
                /// </summary>
                public string RokV { get; set; }
                /// <summary>
                /// Hmotnost
                /// </summary>
                public int Hm { get; set; }
                /// <summary>
                /// Poznámka 1
                /// </summary>
                public string Pozn1 { get; set; }
                /// <summary>
                /// Poznámka 2
                /// </summary>
                public string Pozn2 { get; set; }
                /// <summary>
                /// Stav vozidla. Pokud 1 - vozidlo bylo vyřazeno z evidence.
                /// </summary>
                public int Disabled { get; set; }
                /// <summary>
                /// Datum vyřazení
                /// </summary>
                public string DatDis { get; set; }
            }
        }
    }
}
