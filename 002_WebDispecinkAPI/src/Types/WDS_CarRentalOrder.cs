namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_CarRentalCreatedOrder
            /// <summary>
            /// Informace o vytvořené objednávce
            /// </summary>
            public class WDS_CarRentalCreatedOrder
            {
                ///<summary>Identifikátor</summary>
                public int id { get; set; }
                ///<summary>Číslo</summary>
                public string ordernumber { get; set; }
            }
            #endregion
            #region WDS_CarRentalNewOrder
            /// <summary>
            /// Nová objednávka
            /// </summary>
            public class WDS_CarRentalNewOrder
            {
                ///<summary>Id vozidla - podle tabulky TabCar</summary>
                public int carid { get; set; }
                ///<summary>E-mailová adresa objednatele</summary>
                public string email { get; set; }
                ///<summary>Telefonní číslo objednatele</summary>
                public string phone { get; set; }
                ///<summary>Identifikátor uživatele pro kterého je vytvářena objednávka</summary>
                public int assigneduserid { get; set; }
                ///<summary>Schvalovatel objednávky</summary>
                public int approverid { get; set; }
                ///<summary>Začátek rezervace - YYYY-MM-DD HH:mm</summary>
                public string datefrom { get; set; }
                ///<summary>Konec rezervace - YYYY-MM-DD HH:mm</summary>
                public string dateto { get; set; }
                ///<summary>Příznak pro sdílení vozidla</summary>
                public int isparkingplacesharing { get; set; }
                ///<summary>Identifikátor řidiče</summary>
                public int driverid { get; set; }
                ///<summary>0 - pujčení vozidla, 1 - servisní rezervace</summary>
                public int type { get; set; }
                ///<summary>Typ výletu - '1' - soukromý výlet, '2' - služební cesta</summary>
                public string purpose { get; set; }
                ///<summary>Adresa místa použití vozidla</summary>
                public string address { get; set; }
                ///<summary>Poznámka</summary>
                public string note { get; set; }
                ///<summary>Příznak zda je možné mít spolujezdce v autě - 0 - nejsou, 1 - jsou </summary>
                public int areallowpassangers { get; set; }
                ///<summary>ISO-8601</summary>
                public string dateVehicleAssign { get; set; }
                ///<summary>Zpráva pro odesílání e-mailu - 'cz' - česká zpráva, 'en'nebo prázdné - anglická zpráva</summary>
                public string language { get; set; }
            }
            #endregion
            #region WDS_CarRentalOrderItem
            /// <summary>
            /// Parametry objednávky
            /// </summary>
            public class WDS_CarRentalOrderItem
            {
                ///<summary>Identifikátor objednávky</summary>
                public int id { get; set; }
                ///<summary>Číslo objednávky</summary>
                public string ordernumber { get; set; }
                ///<summary>0 - nevyžaduje se schvalování, 1 - požadavek na schválení, 2 - vozidlo je schváleno</summary>
                public int carapprovalstate { get; set; }
                ///<summary>0 - nevyžaduje se schvalování, 1 - požadavek na schválení, 2 - vozidlo je schváleno</summary>
                public int rideapprovalstate { get; set; }
                ///<summary>MDM Identifikátor</summary>
                public int userid { get; set; }
                ///<summary>Uživatelské jméno</summary>
                public string username { get; set; }
                ///<summary>Email objednatele</summary>
                public string email { get; set; }
                ///<summary>Telefon objednatele</summary>
                public string phone { get; set; }
                ///<summary>Identifikátor dealera/pobočky</summary>
                public int officeid { get; set; }
                ///<summary>Příznak zda je objednávka zrušena</summary>
                public int iscanceled { get; set; }
                ///<summary>Příznak zda je rezervace určena pro servisní účely</summary>
                public int isservice { get; set; }
                ///<summary>Widespread datetime - YYYY-MM-DD HH:mm</summary>
                public string datefrom { get; set; }
                ///<summary>Widespread datetime - YYYY-MM-DD HH:mm</summary>
                public string dateto { get; set; }
                ///<summary>Sdílení místa k parkování pro další uživatele (0/1)</summary>
                public int parkingplacesharing { get; set; }
                ///<summary>Identifikátor řidiče</summary>
                public int driverid { get; set; }
                ///<summary>Jméno řidiče</summary>
                public string drivername { get; set; }
                ///<summary>Osobní číslo řidiče/uživatele - povinně pro servisní rezervace, nebo když je ride řízení podmíněno schválením</summary>
                public string drivernumber { get; set; }
                ///<summary>Identifikátor vozidla</summary>
                public int carid { get; set; }
                ///<summary>Registrační značka vozidla</summary>
                public string numberplate { get; set; }
                ///<summary>0 - pujčení vozidla , 1 - servisní rezervace</summary>
                public int type { get; set; }
                ///<summary>1 - soukromý výlet, '2 - služ. cesta</summary>
                public string purpose { get; set; }
                ///<summary>Adresa plánovaného místa použití vozidla</summary>
                public string address { get; set; }
                ///<summary>Poznámka objednávky</summary>
                public string note { get; set; }
                ///<summary>Pokud je hodnota '0', pak je účet uživatele určen pro nákladovou místnost, pokud je hodnota '1', účet je firemní</summary>
                public int travelorderid { get; set; }
                ///<summary>Identifikátor spolucestujících, oddělěné čárkou</summary>
                public string codrivers { get; set; }
                ///<summary>0 - není možný spolujezdec, 1 - spolujezdec je povolen</summary>
                public int allowpassangers { get; set; }
                ///<summary>ISO-8601</summary>
                public string equipment { get; set; }
                ///<summary>ISO-8601</summary>
                public string created { get; set; }
                ///<summary>ISO-8601</summary>
                public string dateVehicleAssign { get; set; }
                ///<summary>0 - nevyžaduje se vyzvednutí klíčů, 1 - vyžaduje se, 2 - klíče již byly vyzvednuty</summary>
                public int keystate { get; set; }
            }
            #endregion
            #region WDS_CarRentalRouteItem
            /// <summary>
            /// Záznam jízdy
            /// </summary>
            public class WDS_CarRentalRouteItem
            {
                ///<summary>Identifikátor jízdy</summary>
                public int idroute { get; set; }
                ///<summary>ISO-8601</summary>
                public string datefrom { get; set; }
                ///<summary>ISO-8601</summary>
                public string dateto { get; set; }
                ///<summary>Projeté kilometry (bez soukromých)</summary>
                public float km { get; set; }
            }
            #endregion
            #region WDS_CarRentalBillingItem
            /// <summary>
            /// Vyúčtování objednávek
            /// </summary>
            public class WDS_CarRentalBillingItem
            {
                ///<summary>Identifikátor objednávky</summary>
                public int orderid { get; set; }
                ///<summary>Číslo objednávky</summary>
                public string ordernumber { get; set; }
                ///<summary>Datum a čas začátku použití vozidla ('YYYY-MM-DD:HH:mm')</summary>
                public string datefrom { get; set; }
                ///<summary>Datum a čas předání vozidla ('YYYY-MM-DD:: HH:mm')</summary>
                public string dateto { get; set; }
                ///<summary>Identifikátor vozidla</summary>
                public int carid { get; set; }
                ///<summary>Registrační značka vozidla</summary>
                public string numberplate { get; set; }
                ///<summary>Identifikátor řidiče</summary>
                public int driverid { get; set; }
                ///<summary>Jméno řidiče</summary>
                public string drivername { get; set; }
                ///<summary>>Osobní číslo řidiče</summary>
                public string driverpersonalnumber { get; set; }
                ///<summary>Středisko</summary>
                public string drivercenter { get; set; }
                ///<summary>Objekt</summary>
                public string costcenter { get; set; }
                ///<summary>Typ objednávky (0 - pujčení vozidla, 1 - servisní rezervace)</summary>
                public int type { get; set; }
                ///<summary>Schvalovatel žádosti o vozidlo</summary>
                public string carapprover { get; set; }
                ///<summary>Schvalovatel žádosti o jízdu</summary>
                public string rideapprover { get; set; }
                ///<summary>datum a čas schválení žádosti o vozidlo ('')</summary>
                public string datevehicleassign { get; set; }
                ///<summary>datum a čas vydání vozidla ('')</summary>
                public string keygive { get; set; }
                ///<summary>datum a čas převzetí vozidla ('')</summary>
                public string keyget { get; set; }
                ///<summary>datum a čas začátku zapůjčení vozidla ('YYYY-MM-DD HH:mm')</summary>
                public string keystartdate { get; set; }
                ///<summary>datum a čas vrácení vozidla</summary>
                public string keyenddate { get; set; }
                ///<summary>Datum a čas zrušení objenhávky</summary>
                public string datecancel { get; set; }
                ///<summary>Identifikátor dealerovi/pobočky</summary>
                public int officeid { get; set; }
                ///<summary>Celkové projeté kilometry (bez soukromých)</summary>
                public float km { get; set; }
                ///<summary>Celková doba použití</summary>
                public float rentseconds { get; set; }
                ///<summary>Jízda</summary>
                public WDS_CarRentalRouteItem[] routes { get; set; }
            }
            #endregion
        }
    }
}
