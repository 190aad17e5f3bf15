namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o vozidle klienta
            /// </summary>
            public class WDS_SPClientCarItem
            {
                /// <summary>
                /// Client firm identifier, the same name as idf in WDS_SPClientItem.
                /// </summary>
                public int idf { get; set; }
                public int idc { get; set; }
                /// <summary>
                /// Registrační značka vozidla</summary>
                public string lp { get; set; }
                /// <summary>
                /// typgps is an integer code while device is free text, and nothing here maps one
                /// to the other.
                /// </summary>
                public int typgps { get; set; }
                /// <summary>
                /// Identifikator GPS
                /// </summary>
                public string gpsidentif { get; set; }
                /// <summary>
                /// Sériové číslo GPS
                /// </summary>
                public string gpssn { get; set; }
                /// <summary>
                /// Hlavni SIM karta/cislo
                /// </summary>
                public string gpssim { get; set; }
                /// <summary>
                /// Záložní SIM karta/cislo
                /// </summary>
                public string gpssim2 { get; set; }
                /// <summary>
                /// Interní číslo vozidla pro fakturaci
                /// </summary>
                public string invcode { get; set; }
                /// <summary>
                /// Fakturační cena měsíčního paušálu USD
                /// </summary>
                public string invprice { get; set; }
                /// <summary>
                /// Fakturační cena za 1km CZK
                /// </summary>
                public string invrate { get; set; }
                /// <summary>
                /// Datum zařazení ve formátu YYYY-MM-DD
                /// </summary>
                public string startdate { get; set; }
                /// <summary>
                /// Vozidlo je vyřazeno 0/1
                /// </summary>
                public int disabled { get; set; }
                /// <summary>
                /// Datum vyřazení ve formátu YYYY-MM-DD
                /// </summary>
                public string disdate { get; set; }
                /// <summary>
                /// Typ zařízení 
                /// </summary>
                public string device { get; set; }
                /// <summary>
                /// archiv, tacho and removefrombis have no test-until date, unlike the four service
                /// flags below.
                /// </summary>
                public int archiv { get; set; }
                public int tacho { get; set; }
                public int removefrombis { get; set; }
                /// <summary>
                /// Stored as a plain integer, and no range or unit is enforced here.
                /// </summary>
                public int speedlimit { get; set; }
                /// <summary>
                /// Each service flag is paired with a *_test_to string: perfectdrive,
                /// electromobility, wddriver and carsharing. The dates are strings, so parse them
                /// before comparing.
                /// </summary>
                public int perfectdrive { get; set; }
                public string perfectdrive_test_to { get; set; }
                public int electromobility { get; set; }
                public string electromobility_test_to { get; set; }
                public int wddriver { get; set; }
                public string wddriver_test_to { get; set; }
                public int carsharing { get; set; }
                public string carsharing_test_to { get; set; }
            }
        }
    }
}
