namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_DriverDietItem
            /// <summary>
            /// Informace o diet stravného řidiči
            /// </summary>
            public class WDS_DriverDietItem
            {
                /// <summary>
                /// Datum v tomto formátu YYYY-MM-DD
                /// </summary>
                public string Day { get; set; }
                /// <summary>
                /// id driver
                /// </summary>
                public int IdDriver { get; set; }
                /// <summary>
                /// id car
                /// </summary>
                public int IdCar { get; set; }
                /// <summary>
                /// id CarRental
                /// </summary>
                public int CarRentalId { get; set; }
                #region *** Diets summary ***
                /// <summary>
                /// A sum of day diets, these are on line ID=5 
                /// </summary>
                public WDS_DriverDietSumItem[] DietSum { get; set; }
                #endregion
                #region *** Diets detail ***
                /// <summary>
                /// Detail of route diet list
                /// </summary>
                public WDS_DriverDietDetItem[] DietDet { get; set; }
                #endregion
            }
            #endregion
            #region WDS_DriverDietSumItem
            /// <summary>
            /// Informace o diet stravného řidiči
            /// </summary>
            public class WDS_DriverDietSumItem
            {
                /// <summary>
                /// Příznak cesty v tuzemsku
                /// </summary>
                public int Inland { get; set; }
                /// <summary>
                /// Kombinace - date/driver/slinetripid
                /// </summary>
                /// <remarks>
                /// Přiklad:
                /// 2016-01-01 7734,1,3368
                /// </remarks>
                public string MPZ { get; set; }
                /// <summary>
                /// Datum v tomto formátu YYYY-MM-DD ,musí být stejný jako hodnota v datové struktuře wd2_get_driver_diet_item
                /// </summary>
                public string Day { get; set; }
                /// <summary>
                /// Délka trvání cesty dle stavu  RevisiedDriveStop
                /// </summary>
                public string Duration { get; set; }
                /// <summary>
                /// Prejeté kilometry
                /// </summary>
                public float Distance { get; set; }
                /// <summary>
                /// Hodiny zvolené při uložení
                /// </summary>
                public int Hour { get; set; }
                /// <summary>
                /// Sazba denního stravného v měně firmy
                /// </summary>
                public float BasicRate { get; set; }
                /// <summary>
                /// Měna sazby v měně firmy
                /// </summary>
                public string Curr { get; set; }
                /// <summary>
                /// 1/1 - příplatek za 24 hod. 
                /// 2/2 - 24 hod.-náležející 
                /// 3/3 - 24+1 hod. nenáleží 
                /// 4/2 - (24/2) celé hod. náleží 
                /// 5/2 - (1. a poslední den) celé hod. náleží 
                /// 6/1 - (1. a poslední den) celé hod. nenáležejí 
                /// 7/1 - (1. a poslední den) 01-04 hod. nenáležejí, 04-24 hod – příplatek 
                /// </summary>
                public int M1 { get; set; }
                /// <summary>
                /// 0/chybějí celé hodiny 
                /// 1/právo na stravné 
                /// 2/ právo na stravné o 50% krácení  
                /// 3/zrušené stravné
                /// </summary>
                public int M2 { get; set; }
                /// <summary>
                /// 0/výpočet ze zadaných hodin
                /// 1/zadaná uživatelem 
                /// 2/výpočet, ale je menší jak 07:00 
                /// 3/ výpočet, ale je větší jak 24 hod 
                /// 5/ začátek převzat 
                /// 6/ konec ručně zadán 
                /// 7/ poslední den v úspěšném přepočtu 
                /// 8/ první den v úspěšném přepočtu 
                /// 9/ první a poslední den v úspěšném přepočtu
                /// </summary>
                public int M3 { get; set; }
                /// <summary>
                /// Krácení v %, napr.: 25.0
                /// </summary>
                public float ReducedP { get; set; }
                /// <summary>
                /// Sazba v měně firmy krácená dle % krácení v položce sazba. 
                /// Přesněji: zkrácená sazba = (Basic Rate)-(Basic Rate*ReducedP /100.00)
                /// </summary>
                public float Reduced { get; set; }
                /// <summary>
                /// Kurz měny stravného k měně firmy
                /// </summary>
                public float ExchangeRate { get; set; }
                /// <summary>
                /// SUMA - stravné za den v měně firmy. 
                /// Výpočet celkového stravného je: do stravného patří všechny záznamy, které na sebe navazují. 
                /// Suma stravného = ("BasicRate"-("BasicRate*ReducedP / 100.00")) * "ExchangeRate"
                /// </summary>
                public float AmountInCompanyCurrency { get; set; }
                /// <summary>
                /// SUMA - stravné se v měně dle nastavení a jednornásobné zadané ceně (mulktiplikátor = 1)
                /// </summary>
                public float DietAmount { get; set; }
                /// <summary>
                /// SUMA - kapesné se v měně dle nastavení a jednornásobné zadané ceně (mulktiplikátor = 1)
                /// </summary>
                public float PocketAmout { get; set; }
                /// <summary>
                /// SUMA - celkem nárok za den dle nastavení a jednornásobné zadané ceně (mulktiplikátor = 1). 
                /// Součet položek DietAmount + PocketAmout
                /// </summary>
                public float Sum { get; set; }
            }
            #endregion
            #region WDS_DriverDietDetItem
            /// <summary>
            /// Detail položek, kterých je 1 až N
            /// </summary>
            /// Nemusí se zobrazovat, jen je to informativní
            public class WDS_DriverDietDetItem
            {
                /// <summary>
                /// Kombinace - date/driver/slinetripid
                /// </summary>
                /// <remarks>
                /// Přiklad:
                /// 2016-01-01 7734,1,3368
                /// </remarks>
                public string MPZ { get; set; }
                /// <summary>
                /// datum a čas v klasickém formátu s lokálním časem
                /// formát:     YYYY-MM-DD HH:mm:ss
                /// P: 2016-01-31 10:23:22
                /// </summary>
                public string Date_from { get; set; }
                /// <summary>
                /// datum a čas v klasickém formátu s lokálním časem
                /// formát:     YYYY-MM-DD HH:mm:ss
                /// P: 2016-01-31 10:23:22
                /// </summary>
                public string Date_to { get; set; }
                /// <summary>
                /// Délka trvání cesty dle stavu  RevisiedDriveStop
                /// </summary>
                public string Duration { get; set; }
                /// <summary>
                /// Prejeté kilometry
                /// </summary>
                public float Distance { get; set; }
                /// <summary>
                /// Hodiny zvolené při uložení
                /// </summary>
                public int Hour { get; set; }
                /// <summary>
                /// Sazba denního stravného v měně firmy
                /// </summary>
                public float BasicRate { get; set; }
                /// <summary>
                /// Měna sazby v měně firmy
                /// </summary>
                public string Curr { get; set; }
                /// <summary>
                /// Trasa
                /// près 255 znaků - fixed(255) osekaná
                /// </summary>
                public string Route { get; set; }
                /// <summary>
                /// Registrační značka vozidla
                /// </summary>
                public string Vehicle { get; set; }
                /// <summary>
                /// Jméno řidiče
                /// </summary>
                public string Driver { get; set; }
            }
            #endregion
        }
    }
}
