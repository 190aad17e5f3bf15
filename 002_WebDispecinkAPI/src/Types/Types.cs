#region namespace

using System;
using System.Collections.Generic;


#endregion namespace references

namespace BrasaLor.Webdispecink.Api.Types
{
    #region UI types

    /// <summary>
    /// Typ pro správu položek práce v detailu práce.
    /// </summary>
    public class WDS_LandWorkDetailItem
    {
        #region Public properties

        /// <summary>
        /// Id položky,nebo 0 - INSERT.
        /// </summary>
        public Int32 IdLandWorkItem { get; set; }

        /// <summary>
        /// Id pozemku.
        /// </summary>
        public Int32 IdPoint { get; set; }

        /// <summary>
        /// Název pozemku, předáváno informativně pro zobrazení.
        /// </summary>
        public String PointName { get; set; }

        /// <summary>
        /// Výměra pozemku, předáváno informativně pro zobrazení.
        /// </summary>
        public float PointArea { get; set; }

        /// <summary>
        /// Kulturní název pozemku, předáváno informativně pro zobrazení.
        /// </summary>
        public String CropName { get; set; }

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Identifikace vozidla, předáváno informativně pro zobrazení.
        /// </summary>
        public String CarIdentif { get; set; }

        /// <summary>
        /// Název nářadí 1.
        /// </summary>
        public String Tool1 { get; set; }

        /// <summary>
        /// Id nářadí 1.
        /// </summary>
        public Int32 Tool1Id { get; set; }

        /// <summary>
        /// Interní identifikace nářadí 1,předáváno informativně pro zobrazení.
        /// </summary>
        public String Tool1Identifikace { get; set; }

        /// <summary>
        /// Název nářadí 2.
        /// </summary>
        public String Tool2 { get; set; }

        /// <summary>
        /// Id nářadí 2.
        /// </summary>
        public Int32 Tool2Id { get; set; }

        /// <summary>
        /// Interní identifikace nářadí 2,předáváno informativně pro zobrazení.
        /// </summary>
        public String Tool2Identifikace { get; set; }

        /// <summary>
        /// Název nářadí 3.
        /// </summary>
        public String Tool3 { get; set; }

        /// <summary>
        /// Id nářadí 3.
        /// </summary>
        public Int32 Tool3Id { get; set; }

        /// <summary>
        /// Interní identifikace nářadí 3,předáváno informativně pro zobrazení.
        /// </summary>
        public String Tool3Identifikace { get; set; }

        /// <summary>
        /// Název nářadí 4.
        /// </summary>
        public String Tool4 { get; set; }

        /// <summary>
        /// Id nářadí 4.
        /// </summary>
        public Int32 Tool4Id { get; set; }

        /// <summary>
        /// Interní identifikace nářadí 4,předáváno informativně pro zobrazení.
        /// </summary>
        public String Tool4Identifikace { get; set; }

        /// <summary>
        /// Název úkonu nářadí 1.
        /// </summary>
        public String WorkAction1 { get; set; }

        /// <summary>
        /// Název úkonu nářadí 2.
        /// </summary>
        public String WorkAction2 { get; set; }

        /// <summary>
        /// Název úkonu nářadí 3.
        /// </summary>
        public String WorkAction3 { get; set; }

        /// <summary>
        /// Název úkonu nářadí 4.
        /// </summary>
        public String WorkAction4 { get; set; }

        /// <summary>
        /// Pracovní aktivita Od,formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String DateFrom { get; set; }

        /// <summary>
        /// Pracovní aktivita Do,formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Délka pracovní aktivity ve formátu HH:MM:SS,nejedná se o zadávanou položku.
        /// </summary>
        public String Duration { get; set; }

        /// <summary>
        /// Činnost.
        /// </summary>
        public String Desc { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public String Note { get; set; }

        /// <summary>
        /// Délka vyoraného úseku v km.
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// Šířka záběru v m.
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// Prostoj ve formátu hodiny, například při čekání na pracovníka.
        /// </summary>
        public float TimeStand { get; set; }

        /// <summary>
        /// Počet osetřených nebo zorných hektarů.
        /// </summary>
        public float WorkArea { get; set; }

        /// <summary>
        /// WorkArea + areál, započítávají se odstávky z práce.
        /// </summary>
        public float WorkAreaKm { get; set; }

        /// <summary>
        /// Spotřeba v celých litrech.
        /// </summary>
        public float Cons { get; set; }

        /// <summary>
        /// Spotřeba na ha.
        /// </summary>
        public float ConsHa { get; set; }

        /// <summary>
        /// Spotřeba na čas.
        /// </summary>
        public float ConsH { get; set; }

        /// <summary>
        /// Id řidiče,pokud volá řidič, tak uvádět vždy svoje! Pokud se jedná o nově vložené pole,nebo o nově vložený prostoj a při editaci,předává se 0.Info do sloupce idDriver v logu.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Jméno a příjmení řidiče,které bylo přiřazeno aktivitě, info k předchozí položce.
        /// </summary>
        public String Driver { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Nastavení nářadí.
    /// </summary>
    public class WDS_LandToolSett
    {
        #region Public properties

        /// <summary>
        /// Id nářadí.
        /// </summary>
        public Int32 IdTool { get; set; }

        /// <summary>
        /// Id skupiny nářadí.
        /// </summary>
        public Int32 IdCargroup { get; set; }

        /// <summary>
        /// Id pracovního úkonu.
        /// </summary>
        public Int32 IdWork { get; set; }

        /// <summary>
        /// Označení.
        /// </summary>
        public String LP { get; set; }

        /// <summary>
        /// Identif.
        /// </summary>
        public String Identify { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Oddělení.
        /// </summary>
        public String Division { get; set; }

        /// <summary>
        /// Pracoviště.
        /// </summary>
        public String Workplace { get; set; }

        /// <summary>
        /// Sekce.
        /// </summary>
        public String Section { get; set; }

        /// <summary>
        /// SPZ.
        /// </summary>
        public String RegNumber { get; set; }

        /// <summary>
        /// Kategorie.
        /// </summary>
        public String Category { get; set; }

        /// <summary>
        /// Podkategorie.
        /// </summary>
        public String SubCategory { get; set; }

        /// <summary>
        /// Výrobce.
        /// </summary>
        public String Manufacturer { get; set; }

        /// <summary>
        /// VIN.
        /// </summary>
        public String SerialNumber { get; set; }

        /// <summary>
        /// Rok.
        /// </summary>
        public String Year { get; set; }

        /// <summary>
        /// Šířka nářadí metry.
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// Počet náprav.
        /// </summary>
        public Int32 Axle { get; set; }

        /// <summary>
        /// Odebráno do vyřazení.
        /// </summary>
        public Int32 Disable { get; set; }

        /// <summary>
        /// Datum vyřazení.
        /// </summary>
        public String DisableDate { get; set; }

        /// <summary>
        /// Druh vozidla.
        /// </summary>
        public String CarCategory { get; set; }

        /// <summary>
        /// Počet překrytí šířky nářadí.
        /// </summary>
        public Int32 Overlay { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Jeden pozemek z detailu práce/prostoje.
    /// </summary>
    public class WDS_LandCropItem
    {
        #region Public properties

        /// <summary>
        /// Id rozpracovaného pozemku.
        /// </summary>
        public Int32 IdLandCrop { get; set; }

        /// <summary>
        /// Id pozemku.
        /// </summary>
        public Int32 IdPoint { get; set; }

        /// <summary>
        /// Název pozemku.
        /// </summary>
        public String CropName { get; set; }

        /// <summary>
        /// Id plodiny.
        /// </summary>
        public Int32 IdCrop { get; set; }

        /// <summary>
        /// Id stavu plodiny.
        /// </summary>
        public Int32 IdCropStatus { get; set; }

        /// <summary>
        /// Datum vyseti, formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String DateFrom { get; set; }

        /// <summary>
        /// Datum sklizně, formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Barevná úroveň rozpracování.
        /// </summary>
        public String Color { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public String Note { get; set; }

        /// <summary>
        /// Kód pozemku.
        /// </summary>
        public String CodeLand { get; set; }

        /// <summary>
        /// 1 - zobrazovat,0,neřešit.
        /// </summary>
        public Int32 isMy { get; set; }

        /// <summary>
        /// Pokud jiný uživatel, tak jeho jméno pro zobrazení.
        /// </summary>
        public String LandUser { get; set; }

        /// <summary>
        /// Výměra pozemku.
        /// </summary>
        public Int32 Area { get; set; }

        /// <summary>
        /// Form fields of this item for the route POSTs.
        /// </summary>
        public Dictionary<String, FieldsNames> Fields { get { return FieldsNames.Of(this); } }

        #endregion Public properties
    }



    /// <summary>
    /// Detail práce/prostoje pro řidiče.
    /// </summary>
    public class WDS_LandDriverWorkItem
    {
        #region Public properties

        /// <summary>
        /// Den pracovní aktivity.
        /// </summary>
        public String DateWork { get; set; }

        /// <summary>
        /// Typ dne, pracovní den je 1.
        /// </summary>
        public String TypeDay { get; set; }

        /// <summary>
        /// Čas začátku pracovní aktivity ve formátu HH:MM.
        /// </summary>
        public String TimeFrom { get; set; }

        /// <summary>
        /// Čas konce pracovní aktivity ve formátu HH:MM.
        /// </summary>
        public String TimeTo { get; set; }

        /// <summary>
        /// Doba v předešlém formátu v minutách.
        /// </summary>
        public Int32 Duration { get; set; }

        /// <summary>
        /// Část doby v předešlém formátu v minutách v noci.
        /// </summary>
        public Int32 DurationNight { get; set; }

        /// <summary>
        /// Část doby v předešlém formátu v minutách při přejezdu.
        /// </summary>
        public Int32 TimeTransfer { get; set; }

        /// <summary>
        /// Část doby v předešlém formátu v minutách při prostoji.
        /// </summary>
        public Int32 TimeStand { get; set; }

        /// <summary>
        /// Výměra.
        /// </summary>
        public Int32 WorkArea { get; set; }

        /// <summary>
        /// Spotřeba.
        /// </summary>
        public float Cons { get; set; }

        /// <summary>
        /// Název pracovní aktivity.
        /// </summary>
        public String WorkAreaName { get; set; }

        /// <summary>
        /// Za více vozidel čárkou oddělené Id.
        /// </summary>
        public String Cars { get; set; }

        /// <summary>
        /// Za více nářadí čárkou oddělené Id.
        /// </summary>
        public String Tools { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Poslední upravované položky deníku.
    /// </summary>
    public class WDS_BookLastItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 Iddriver { get; set; }

        /// <summary>
        /// Journey Id.
        /// </summary>
        public long Id_jizda { get; set; }

        /// <summary>
        /// Datum/čas,formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String DateE { get; set; }

        /// <summary>
        /// Stav tachometru stávající/stáří po editaci.
        /// </summary>
        public String Odo { get; set; }

        /// <summary>
        /// Místo.
        /// </summary>
        public String Place { get; set; }

        /// <summary>
        /// Účel.
        /// </summary>
        public String Purpose { get; set; }

        /// <summary>
        /// Stav paliva.
        /// </summary>
        public float Fuel { get; set; }

        /// <summary>
        /// Stav motohodin.
        /// </summary>
        public Int32 MH { get; set; }

        /// <summary>
        /// Datum zámku řidiče, ve formátu unix, pokud je záznam uzamčen.
        /// </summary>
        public String Locked { get; set; }

        /// <summary>
        /// Insert v řádku přidávání záznamu na začátku aktuálního dne.
        /// </summary>
        public Int32 RIns { get; set; }

        /// <summary>
        /// Delete mimo aktuální den.
        /// </summary>
        public Int32 RDel { get; set; }

        /// <summary>
        /// Insert na začátku aktuálního dne / i přidávání editovaného záznamu.
        /// </summary>
        public Int32 RIns1 { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Typ pro správu souborů.
    /// </summary>
    public class WDS_FileListItem
    {
        #region Public properties

        /// <summary>
        /// Id souboru, pokud 0 - INSERT.
        /// </summary>
        public Int32 IdFile { get; set; }

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Id uživatele.
        /// </summary>
        public Int32 IdUser { get; set; }

        /// <summary>
        /// Jméno uživatele, informativně pro zobrazení,nevkládat.
        /// </summary>
        public String UserName { get; set; }

        /// <summary>
        /// Název souboru v případě z kamery zobrazení obrázku ve formátu jpg.
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// Typ souboru - Id z číselníku.
        /// </summary>
        public Int32 Type { get; set; }

        /// <summary>
        /// Zdroj - 1 - z kamery.
        /// </summary>
        public Int32 Source { get; set; }

        /// <summary>
        /// Velikost v bajtech.
        /// </summary>
        public String Size { get; set; }

        /// <summary>
        /// Email adresáta, neprázdný přepne režim odesílání z "uložit" na odeslat.
        /// </summary>
        public String Email { get; set; }

        /// <summary>
        /// Datum pořízení v systému, formát yyyy-mm-dd HH:MM.
        /// </summary>
        public String OrigDate { get; set; }

        /// <summary>
        /// Datum pořízení v kameře, formát yyyy-mm-dd HH:MM - neřešit.
        /// </summary>
        public String ReadDate { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public String Note { get; set; }

        /// <summary>
        /// Id dodávky - pokud je jedná o dodávku s elektronickým dodacím listem a další informace v sekci delivery.
        /// </summary>
        public Int32 IdDelivery { get; set; }

        /// <summary>
        /// Id zastávky (neřešit).
        /// </summary>
        public Int32 IdStop { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Typ pro číselník souborů.
    /// </summary>
    public class WDS_FileTypeItem
    {
        #region Public properties

        /// <summary>
        /// Id typu souboru.
        /// </summary>
        public Int32 IdType { get; set; }

        /// <summary>
        /// Název v jazykové oblasti aktuálně nastavené v parametru API.
        /// </summary>
        public String Name { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Typ pro číselník stavu plodiny.
    /// </summary>
    public class WDS_CropStatusItem
    {
        #region Public properties

        /// <summary>
        /// Id stavu plodiny.
        /// </summary>
        public Int32 IdStatus { get; set; }

        /// <summary>
        /// název v jazykové oblasti aktuálně nastavené v parametru API.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 1 - zobrazovat v editaci.
        /// </summary>
        public Int32 View { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Typ pro seznam LPIS UID přiřazených uživateli.
    /// </summary>
    public class WDS_User2LPISItem
    {
        #region Public properties

        /// <summary>
        /// IdRec.
        /// </summary>
        public Int32 IdRec { get; set; }

        /// <summary>
        /// Id klienta.
        /// </summary>
        public Int32 IdUser { get; set; }

        /// <summary>
        /// LPIS UID.
        /// </summary>
        public String Number { get; set; }

        #endregion Public properties
    }



    /// <summary>
    /// Typ pro docházku.
    /// </summary>
    public class WDS_AttendanceItem
    {
        #region Public properties

        /// <summary>
        /// IdAtt.
        /// </summary>
        public Int32 IdAtt { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Datum pro docházku.
        /// </summary>
        public String DateAtt { get; set; }

        /// <summary>
        /// Jméno.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Příjmení.
        /// </summary>
        public String Surname { get; set; }

        /// <summary>
        /// Příchod čas UNIX.
        /// </summary>
        public Int32 Arrive { get; set; }

        /// <summary>
        /// Text.
        /// </summary>
        public String Text { get; set; }

        /// <summary>
        /// Key-die identifikace.
        /// </summary>
        public String Dallas { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Jediný záznam z nastavení Webdispečink.
    /// </summary>
    public class WDS_WDFleetSettItem
    {
        #region Public properties

        /// <summary>
        /// Idcar.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// IdDriver1.
        /// </summary>
        public Int32 IdDriver1 { get; set; }

        /// <summary>
        /// IdDriver2.
        /// </summary>
        public Int32 IdDriver2 { get; set; }

        /// <summary>
        /// Zobrazit mapu - pokud 0 - pouze data.
        /// </summary>
        public Int32 Maps { get; set; }

        /// <summary>
        /// Zvuková upozornění na nové zprávy.
        /// </summary>
        public Int32 Sound { get; set; }

        /// <summary>
        /// Zasílání upozornění pokles paliva.
        /// </summary>
        public Int32 AlertFuel { get; set; }

        /// <summary>
        /// Poslání upozornění pokles paliva o hodnotu - v l (pokud AlertFuel = 0,tak * 10000).
        /// </summary>
        public Int32 DistFuel { get; set; }

        /// <summary>
        /// Zobrazit historii pro dnešek.
        /// </summary>
        public Int32 ActualRoute { get; set; }

        /// <summary>
        /// Zobrazit aktuální zprávy.
        /// </summary>
        public Int32 ActualMess { get; set; }

        /// <summary>
        /// Odesílání pozice do WDF.
        /// </summary>
        public Int32 SendPos { get; set; }

        /// <summary>
        /// Poslání upozornění na zprávu,kterou je nutné potvrdit - v km.
        /// </summary>
        public Int32 AlertDist { get; set; }

        /// <summary>
        /// Momentálně nepoužívat (na aplikaci je zákaz zasílat).
        /// </summary>
        public Int32 Today { get; set; }

        /// <summary>
        /// Zákaz potvrzení trasy (musí být nastaveno SendPos = 1).
        /// </summary>
        public Int32 OrderConfirm { get; set; }

        /// <summary>
        /// Přiřazení hodnoty DPH.
        /// </summary>
        public float Vat { get; set; }

        /// <summary>
        /// Momentálně nepoužívat (na aplikaci je zákaz zasílat).
        /// </summary>
        public Int64 BitTrasy { get; set; }

        /// <summary>
        /// Nepoužívat (je automaticky generován).
        /// </summary>
        public String PINapp { get; set; }

        /// <summary>
        /// Pin pro editaci nastavení, na aplikaci zákaz zasílat.
        /// </summary>
        public String PINsett { get; set; }

        /// <summary>
        /// Datum/čas uzavření změn.
        /// </summary>
        public String DateUpdate { get; set; }

        /// <summary>
        /// Minimální perioda v km pro tvorbu historie.
        /// </summary>
        public Int32 Sound2 { get; set; }

        /// <summary>
        /// Jazyk - aktuálně nepoužíváno.
        /// </summary>
        public Int32 Lang { get; set; }

        /// <summary>
        /// Velikost fontu - aktuálně nepoužíváno.
        /// </summary>
        public Int32 FontS { get; set; }

        /// <summary>
        /// Odesílat vloženou zprávu na definovanou e-mailovou adresu.
        /// </summary>
        public Int32 AddOn { get; set; }

        /// <summary>
        /// IdDriver,který řídí vozidlo při dojezdu = ovlivňuje kalkulaci doby jízdy do objekt. Pokud autodetekce, tak nic nezadáváme.
        /// </summary>
        public Int32 IdDriver_pddr { get; set; }

        /// <summary>
        /// Momentálně nepoužívat (na aplikaci je zákaz zasílat).
        /// </summary>
        public Int32 BitTrasy2 { get; set; }

        /// <summary>
        /// Výkaz práce - informativní položky.
        /// </summary>
        public Int32 OperationRecord { get; set; }

        /// <summary>
        /// Výpočet tras: 0 - Aktuální jízda, 1 - Aktuální kalendářní den, 2 - Jízda při zadávání zprávy.
        /// </summary>
        public Int32 RouteCalculation { get; set; }

        /// <summary>
        /// Tolerance odchylky od trasy v metrech.
        /// </summary>
        public Int32 RouteToleranceDeviation { get; set; }

        /// <summary>
        /// Kvalita obrázku: 1 - nízká,2,3,4,5 - vysoká.
        /// </summary>
        public Int32 ImageQuality { get; set; }

        /// <summary>
        /// ActionSlot1.
        /// </summary>
        public Int32 ActionSlot1 { get; set; }

        /// <summary>
        /// ActionSlot2.
        /// </summary>
        public Int32 ActionSlot2 { get; set; }

        /// <summary>
        /// ActionSlot3.
        /// </summary>
        public Int32 ActionSlot3 { get; set; }

        /// <summary>
        /// ActionSlot4.
        /// </summary>
        public Int32 ActionSlot4 { get; set; }

        /// <summary>
        /// ActionSlot5.
        /// </summary>
        public Int32 ActionSlot5 { get; set; }

        /// <summary>
        /// ActionSlot6.
        /// </summary>
        public Int32 ActionSlot6 { get; set; }

        /// <summary>
        /// 0/1 - číselná/obyčejná.
        /// </summary>
        public Int32 KeyboardType { get; set; }

        /// <summary>
        /// 0/1 - Standard/Podrobná.
        /// </summary>
        public Int32 SygicMapDetails { get; set; }

        /// <summary>
        /// Form fields of this item for the route POSTs.
        /// </summary>
        public Dictionary<String, FieldsNames> Fields { get { return FieldsNames.Of(this); } }

        #endregion Public properties
    }


    /// <summary>
    /// Typ pro nastavení WDF, pro detail aplikace.
    /// </summary>
    public class WDS_WDFleetDataItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Počet bodů k odeslání.
        /// </summary>
        public Int32 retCarIDPositions { get; set; }

        /// <summary>
        /// Identifikace typu použitého gps přijímače (0 - pozice z FMS tabletu 1 - PDA, 5 - z mobilního telefonu klienta).
        /// </summary>
        public Int32 retCarEta { get; set; }

        /// <summary>
        /// Základní nastavení Webdispečink.
        /// </summary>
        public WDS_WDFleetSettItem WDFleetSett { get; set; }
        
        /// <summary>
        /// Pole tras.
        /// </summary>
        public WDS_OptimalRouteFullItem[] RouteCar { get; set; }

        /// <summary>
        /// Pole zpráv.
        /// </summary>
        public WDS_MessItem[] Mess { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Položky pro správu statusů.
    /// </summary>
    public class WDS_PurposeSettItem
    {
        #region Public properties

        /// <summary>
        /// Id záznamu.
        /// </summary>
        public Int32 IdRec { get; set; }

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Platnost od,formát yyyy-mm-dd HH:MM nebo yyyy-mm-dd.
        /// </summary>
        public String DateFrom { get; set; }

        /// <summary>
        /// Platnost do,formát yyyy-mm-dd HH:MM nebo neuvádět!
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Id statusu.
        /// </summary>
        public String Purpose { get; set; }

        /// <summary>
        /// Typ,pokud je 5 - odstávka z práce.
        /// </summary>
        public Int32 Type { get; set; }

        /// <summary>
        /// Datum poslední změny.
        /// </summary>
        public String DateChange { get; set; }

        /// <summary>
        /// Id uživatele - neřešit.
        /// </summary>
        public Int32 IdUser { get; set; }

        /// <summary>
        /// Form fields of this item for the route POSTs.
        /// </summary>
        public Dictionary<String, FieldsNames> Fields { get { return FieldsNames.Of(this); } }
       
        #endregion Public properties
    }


    /// <summary>
    /// Jeden kontejner.
    /// </summary>
    public class WDS_ContainerItem
    {
        #region Public properties

        /// <summary>
        /// Id kontejneru.
        /// </summary>
        public Int32 IdCont { get; set; }

        /// <summary>
        /// Interní identifikace.
        /// </summary>
        public String Identify { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        public String CName { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Jeden trailer.
    /// </summary>
    public class WDS_TrailerItem
    {
        #region Public properties

        /// <summary>
        /// Id traileru.
        /// </summary>
        public Int32 IdT { get; set; }

        /// <summary>
        /// Interní identifikace.
        /// </summary>
        public String Identify { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        public String TName { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Účel pro záznam deníku.
    /// </summary>
    public class WDS_BookPurposeSettItem
    {
        #region Public properties

        /// <summary>
        /// Id.
        /// </summary>
        public Int32 IdP { get; set; }

        /// <summary>
        /// Text v češtině.
        /// </summary>
        public String TextCZ { get; set; }

        /// <summary>
        /// Text v angličtině.
        /// </summary>
        public String TextEN { get; set; }

        /// <summary>
        /// Text ve slovenštině.
        /// </summary>
        public String TextSK { get; set; }

        /// <summary>
        /// Text v němčině.
        /// </summary>
        public String TextDE { get; set; }

        /// <summary>
        /// Text v polštině.
        /// </summary>
        public String TextPL { get; set; }

        /// <summary>
        /// Text v maďarštině.
        /// </summary>
        public String TextHU { get; set; }

        /// <summary>
        /// Text v rumunštině.
        /// </summary>
        public String TextRO { get; set; }

        /// <summary>
        /// Id uživatele.
        /// </summary>
        public Int32 IdUser { get; set; }

        /// <summary>
        /// Form fields of this item for the route POSTs.
        /// </summary>
        public Dictionary<String, FieldsNames> Fields { get { return FieldsNames.Of(this); } }

        #endregion Public properties
    }

    
    /// <summary>
    /// Nastavení deníku.
    /// </summary>
    public class WDS_BookPurposesInfoItem
    {
        #region Public properties

        /// <summary>
        /// Pokud 1 - je povolován input účel výběrem ze seznamu - pokud 0 komponet se spínačem.
        /// </summary>
        public Int32 SelectOnly { get; set; }

        /// <summary>
        /// Pole Účelů.
        /// </summary>
        public WDS_BookPurposeSettItem[] Purposes { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Info o karetním čidle.
    /// </summary>
    public class WDS_TachoCarItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Identif.
        /// </summary>
        public String Identif { get; set; }

        /// <summary>
        /// Sériové číslo.
        /// </summary>
        public String SN { get; set; }

        /// <summary>
        /// Pozice čas.
        /// </summary>
        public String PosTime { get; set; }

        /// <summary>
        /// Poplach.
        /// </summary>
        public Int32 Al { get; set; }

        /// <summary>
        /// Doba platnosti.
        /// </summary>
        public String DtTo { get; set; }

        /// <summary>
        /// Žádoucí datum archívu bez času.
        /// </summary>
        public String DatArchAsk { get; set; }

        /// <summary>
        /// Skutečné datum archívu včetně času.
        /// </summary>
        public String DatArch { get; set; }

        /// <summary>
        /// 0 - ne,1 - ano.
        /// </summary>
        public Int32 isArch { get; set; }

        /// <summary>
        /// Žádoucí datum detailních dat bez času.
        /// </summary>
        public String DatLdeAsk { get; set; }

        /// <summary>
        /// Skutečné datum detailních dat včetně času.
        /// </summary>
        public String DatLde { get; set; }

        /// <summary>
        /// 0 - ne,1 - ano.
        /// </summary>
        public Int32 isLde { get; set; }

        /// <summary>
        /// Stažení dat přehledu.
        /// </summary>
        public String DatOverview { get; set; }

        /// <summary>
        /// Stažení dat o aktivitě.
        /// </summary>
        public String DatActiv { get; set; }

        /// <summary>
        /// Stažení dat o udalostech.
        /// </summary>
        public String DatEvents { get; set; }

        /// <summary>
        /// Stažení dat o rychlosti.
        /// </summary>
        public String DatSpeed { get; set; }

        /// <summary>
        /// Stažení technických dat.
        /// </summary>
        public String DatTech { get; set; }

        /// <summary>
        /// Stažení dat 1. řidiče.
        /// </summary>
        public String DatDriv1 { get; set; }

        /// <summary>
        /// Stažení dat 2. řidiče.
        /// </summary>
        public String DatDriv2 { get; set; }

        /// <summary>
        /// 1 - Klient je SMT dodavatel,0 - nesmí klient objednat karetní čidlo.
        /// </summary>
        public Int32 CTacho { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Polohová data z čtyřky.
    /// </summary>
    public class WDS_Car4wayItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Typ dat.
        /// </summary>
        public Int32 Type { get; set; }

        /// <summary>
        /// Čas GPS záměru.
        /// </summary>
        public String PosTime { get; set; }

        /// <summary>
        /// Čas synchronizace.
        /// </summary>
        public String Data { get; set; }

        /// <summary>
        /// Stav tachometru.
        /// </summary>
        public float TotalKm { get; set; }

        /// <summary>
        /// Stav paliva.
        /// </summary>
        public float Fuel { get; set; }

        /// <summary>
        /// Napětí na baterii.
        /// </summary>
        public float Voltage { get; set; }

        /// <summary>
        /// 0 - klíček nedán,1 - klíček dán.
        /// </summary>
        public Int32 IsKey { get; set; }

        /// <summary>
        /// Dveře řidiče - 1 otevřené,0 - zavřené.
        /// </summary>
        public Int32 IsDoc { get; set; }

        /// <summary>
        /// 0 - zavřeno,1 - otevřeno.
        /// </summary>
        public Int32 IsTank { get; set; }

        /// <summary>
        /// V záměru je přítomna objednávka.
        /// </summary>
        public Int32 CardOrder { get; set; }

        /// <summary>
        /// Pokud jedná o probuzení z rezervy, tak Id rezervy v databázi.
        /// </summary>
        public Int32 IdRez { get; set; }

        /// <summary>
        /// Pokud STATUS_CARD, tak Id karty v databázi.
        /// </summary>
        public Int32 IdCard { get; set; }

        /// <summary>
        /// Pokud STATUS_CARD, tak identifikace karty v ASCII string.
        /// </summary>
        public String IdCardStr { get; set; }

        /// <summary>
        /// Zeměpisná délka.
        /// </summary>
        public float Ew { get; set; }

        /// <summary>
        /// Zeměpisná šířka.
        /// </summary>
        public float El { get; set; }

        /// <summary>
        /// Rychlost
        /// </summary>
        public Int32 Speed { get; set; }

        /// <summary>
        /// Počet satelitů
        /// </summary>
        public Int32 SatCount { get; set; }

        /// <summary>
        /// Status signalizující vliv vysílaně GSM sítě na zobrazenou pozici.
        /// </summary>
        public Int32 SigStatus { get; set; }

        /// <summary>
        /// Interní sekvenční číslo.
        /// </summary>
        public Int32 Seq { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Zpráva pro čtyřku.
    /// </summary>
    public class WDS_Mess4wayItem
    {
        #region Public properties

        /// <summary>
        /// Id zprávy.
        /// </summary>
        public Int32 IdMess { get; set; }

        /// <summary>
        /// Čas odeslání DB.
        /// </summary>
        public String Dt_db { get; set; }

        /// <summary>
        /// Čas odeslání PDA.
        /// </summary>
        public String Dt_proc { get; set; }

        /// <summary>
        /// 1 - zpráva byla jako informativní přečtena a odesláno kvitování.
        /// </summary>
        public Int32 Done { get; set; }

        /// <summary>
        /// Čas vyřízení.
        /// </summary>
        public String Dt_deliver { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Šablona vozidla pro nastavení práv klienta.
    /// </summary>
    public class WDS_CarTemplateItem
    {
        #region Public properties

        /// <summary>
        /// Id šablony.
        /// </summary>
        public Int32 IdTemplate { get; set; }

        /// <summary>
        /// Název - informativně pro zobrazení.
        /// </summary>
        public String Name { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Záznam k definici čerpací stanice.
    /// </summary>
    public class WDS_TankStationItem
    {
        #region Public properties

        /// <summary>
        /// Id stanice,pokud 0 - nová.
        /// </summary>
        public Int32 IdStop { get; set; }

        /// <summary>
        /// Pokud IdStop = 0, tak předáváme Id navoleného bodu.
        /// </summary>
        public Int32 IdPoint { get; set; }

        /// <summary>
        /// Aktuálně musí předávat hodnotu 2.
        /// </summary>
        public Int32 Status { get; set; }

        /// <summary>
        /// Pokud IdStop = 0 posíláme 1, jinak 0.
        /// </summary>
        public Int32 MStart { get; set; }

        /// <summary>
        /// Zeměpisná délka (na desetinné místo).
        /// </summary>
        public float Ew { get; set; }

        /// <summary>
        /// Zeměpisná šířka (na desetinné místo).
        /// </summary>
        public float El { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        public String Station { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Jedno měření paliva.
    /// </summary>
    public class WDS_FuelProbeItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Identifikace typu měření.
        /// </summary>
        public Int32 Type { get; set; }

        /// <summary>
        /// Datum a čas.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// Množství v litrech.
        /// </summary>
        public float Val { get; set; }

        /// <summary>
        /// Stará hodnota.
        /// </summary>
        public float OldVal { get; set; }

        /// <summary>
        /// Nová hodnota.
        /// </summary>
        public float NewVal { get; set; }

        /// <summary>
        /// Zeměpisná délka.
        /// </summary>
        public float Ew { get; set; }

        /// <summary>
        /// Zeměpisná šířka.
        /// </summary>
        public float El { get; set; }

        /// <summary>
        /// Místo.
        /// </summary>
        public String Place { get; set; }

        /// <summary>
        /// Země.
        /// </summary>
        public String Country { get; set; }

        /// <summary>
        /// Město.
        /// </summary>
        public String City { get; set; }

        /// <summary>
        /// Ulice.
        /// </summary>
        public String Street { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Záznam FMS.
    /// </summary>
    public class WDS_StaFMSItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Datum/čas záznamu s přesností na minuty.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// T1.
        /// </summary>
        public Int32 T1 { get; set; }

        /// <summary>
        /// T2.
        /// </summary>
        public Int32 T2 { get; set; }

        /// <summary>
        /// TS.
        /// </summary>
        public Int32 TS { get; set; }

        /// <summary>
        /// BR.
        /// </summary>
        public Int32 BR { get; set; }

        /// <summary>
        /// CL.
        /// </summary>
        public Int32 CL { get; set; }

        /// <summary>
        /// Acc.
        /// </summary>
        public Int32 Acc { get; set; }

        /// <summary>
        /// TP.
        /// </summary>
        public Int32 TP { get; set; }

        /// <summary>
        /// Aktuální rychlost [km/hod].
        /// </summary>
        public Int32 Spd { get; set; }

        /// <summary>
        /// FR.
        /// </summary>
        public float FR { get; set; }

        /// <summary>
        /// Okamžitá spotřeba.
        /// </summary>
        public float IFE { get; set; }

        /// <summary>
        /// Průměrná spotřeba paliva.
        /// </summary>
        public float AFE { get; set; }

        /// <summary>
        /// ESpd.
        /// </summary>
        public Int32 ESpd { get; set; }

        /// <summary>
        /// Teplota [°C].
        /// </summary>
        public Int32 Temp { get; set; }

        /// <summary>
        /// AW.
        /// </summary>
        public Int32 AW { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Jedna položka přejezd bodu v režimu zpráv vozidlu.
    /// </summary>
    public class WDS_UserPointCrossItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Čas příjezdu.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// Čas odjezdu.
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Rychlost.
        /// </summary>
        public Int32 Speed { get; set; }

        /// <summary>
        /// Vzdálenost.
        /// </summary>
        public float Dist { get; set; }

        /// <summary>
        /// Pro zobrazení - bez ID.
        /// </summary>
        public String Driver { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Typ pro Výkaz práce.
    /// </summary>
    public class WDS_CarWorkLogListItem
    {
        #region Public properties

        /// <summary>
        /// Id,pokud 0 - nový.
        /// </summary>
        public Int32 IdWorkLogList { get; set; }

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Číslo převozu.
        /// </summary>
        public String TransporNo { get; set; }

        /// <summary>
        /// Číslo výkazu.
        /// </summary>
        public String WorkLogListNo { get; set; }

        /// <summary>
        /// Datum/čas začátku.
        /// </summary>
        public String DateFrom { get; set; }

        /// <summary>
        /// Datum/čas konec, pokud neuzavřený, tak 3000-01-01 00:00:00.
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Popis vozidla.
        /// </summary>
        public String CarDesc { get; set; }

        /// <summary>
        /// Id nástavby 1.
        /// </summary>
        public Int32 IdTrailer1 { get; set; }

        /// <summary>
        /// Id nástavby 2.
        /// </summary>
        public Int32 IdTrailer2 { get; set; }

        /// <summary>
        /// Id nástavby 3.
        /// </summary>
        public Int32 IdTrailer3 { get; set; }

        /// <summary>
        /// Id nástavby 4.
        /// </summary>
        public Int32 IdTrailer4 { get; set; }

        /// <summary>
        /// Id nástavby 5.
        /// </summary>
        public Int32 IdTrailer5 { get; set; }

        /// <summary>
        /// Název nástavby 1.
        /// </summary>
        public String TName1 { get; set; }

        /// <summary>
        /// Název nástavby 2.
        /// </summary>
        public String TName2 { get; set; }

        /// <summary>
        /// Název nástavby 3.
        /// </summary>
        public String TName3 { get; set; }

        /// <summary>
        /// Název nástavby 4.
        /// </summary>
        public String TName4 { get; set; }

        /// <summary>
        /// Název nástavby 5.
        /// </summary>
        public String TName5 { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver1 { get; set; }

        /// <summary>
        /// Id druhého řidiče.
        /// </summary>
        public Int32 IdDriver2 { get; set; }

        /// <summary>
        /// Id třetího řidiče.
        /// </summary>
        public Int32 IdDriver3 { get; set; }

        /// <summary>
        /// Jméno řidiče 1.
        /// </summary>
        public String DName1 { get; set; }

        /// <summary>
        /// Jméno řidiče 2.
        /// </summary>
        public String DName2 { get; set; }

        /// <summary>
        /// Jméno řidiče 3.
        /// </summary>
        public String DName3 { get; set; }

        /// <summary>
        /// 1 - běžící,2 - uzavřen,3 - převzat.
        /// </summary>
        public Int32 Status { get; set; }

        /// <summary>
        /// Místo odjezdu.
        /// </summary>
        public String PlaceFrom { get; set; }

        /// <summary>
        /// Místo následného příjezdu.
        /// </summary>
        public String PlaceTo { get; set; }

        /// <summary>
        /// Počáteční stav tachometru.
        /// </summary>
        public float OdoStart { get; set; }

        /// <summary>
        /// Konečný stav tachometru.
        /// </summary>
        public float OdoEnd { get; set; }

        /// <summary>
        /// Nájezd ve služebním režimu.
        /// </summary>
        public float Dist { get; set; }

        /// <summary>
        /// Celkový nájezd OdoEnd - OdoStart.
        /// </summary>
        public float DistFull { get; set; }

        /// <summary>
        /// Výchozí zůstatek v nádrži.
        /// </summary>
        public float FuelStart { get; set; }

        /// <summary>
        /// Zůstatek při převzetí a následně aktuální.
        /// </summary>
        public float FuelEnd { get; set; }

        /// <summary>
        /// Tankované množství.
        /// </summary>
        public float FuelBuy { get; set; }

        /// <summary>
        /// Skutečná spotřeba v l/100 km.
        /// </summary>
        public float FuelCons { get; set; }

        /// <summary>
        /// Id navržené optimální trasy.
        /// </summary>
        public Int32 IdRoute { get; set; }

        /// <summary>
        /// Skutečný výchozí bod.
        /// </summary>
        public float Ew1 { get; set; }

        /// <summary>
        /// Skutečný výchozí bod.
        /// </summary>
        public float El1 { get; set; }

        /// <summary>
        /// Skutečný konečný bod.
        /// </summary>
        public float Ew2 { get; set; }

        /// <summary>
        /// Skutečný konečný bod.
        /// </summary>
        public float El2 { get; set; }

        /// <summary>
        /// Nástavba 1 - tuny*km.
        /// </summary>
        public float T1km { get; set; }

        /// <summary>
        /// Nástavba 2 - tuny*km.
        /// </summary>
        public float T2km { get; set; }

        /// <summary>
        /// Nástavba 3 - tuny*km.
        /// </summary>
        public float T3km { get; set; }

        /// <summary>
        /// Nástavba 4 - tuny*km.
        /// </summary>
        public float T4km { get; set; }

        /// <summary>
        /// Nástavba 5 - tuny*km.
        /// </summary>
        public float T5km { get; set; }

        /// <summary>
        /// Nástavba 1 - F1.
        /// </summary>
        public float T1F1 { get; set; }

        /// <summary>
        /// Nástavba 2 - F1.
        /// </summary>
        public float T2F1 { get; set; }

        /// <summary>
        /// Nástavba 3 - F1.
        /// </summary>
        public float T3F1 { get; set; }

        /// <summary>
        /// Nástavba 4 - F1.
        /// </summary>
        public float T4F1 { get; set; }

        /// <summary>
        /// Nástavba 5 - F1.
        /// </summary>
        public float T5F1 { get; set; }

        /// <summary>
        /// Nástavba 1 - F2.
        /// </summary>
        public float T1F2 { get; set; }

        /// <summary>
        /// Nástavba 2 - F2.
        /// </summary>
        public float T2F2 { get; set; }

        /// <summary>
        /// Nástavba 3 - F2.
        /// </summary>
        public float T3F2 { get; set; }

        /// <summary>
        /// Nástavba 4 - F2.
        /// </summary>
        public float T4F2 { get; set; }

        /// <summary>
        /// Nástavba 5 - F2.
        /// </summary>
        public float T5F2 { get; set; }

        /// <summary>
        /// Nástavba 1 - palivo v litrech.
        /// </summary>
        public float T1Tank { get; set; }

        /// <summary>
        /// Nástavba 2 - palivo v litrech.
        /// </summary>
        public float T2Tank { get; set; }

        /// <summary>
        /// Nástavba 3 - palivo v litrech.
        /// </summary>
        public float T3Tank { get; set; }

        /// <summary>
        /// Nástavba 4 - palivo v litrech.
        /// </summary>
        public float T4Tank { get; set; }

        /// <summary>
        /// Nástavba 5 - palivo v litrech.
        /// </summary>
        public float T5Tank { get; set; }

        /// <summary>
        /// Nástavba 1 - spotřeba.
        /// </summary>
        public float T1Cons { get; set; }

        /// <summary>
        /// Nástavba 2 - spotřeba.
        /// </summary>
        public float T2Cons { get; set; }

        /// <summary>
        /// Nástavba 3 - spotřeba.
        /// </summary>
        public float T3Cons { get; set; }

        /// <summary>
        /// Nástavba 4 - spotřeba.
        /// </summary>
        public float T4Cons { get; set; }

        /// <summary>
        /// Nástavba 5 - spotřeba.
        /// </summary>
        public float T5Cons { get; set; }

        /// <summary>
        /// Nástavba 1 - Mh1.
        /// </summary>
        public Int32 T1Mh1 { get; set; }

        /// <summary>
        /// Nástavba 2 - Mh1.
        /// </summary>
        public Int32 T2Mh1 { get; set; }

        /// <summary>
        /// Nástavba 3 - Mh1.
        /// </summary>
        public Int32 T3Mh1 { get; set; }

        /// <summary>
        /// Nástavba 4 - Mh1.
        /// </summary>
        public Int32 T4Mh1 { get; set; }

        /// <summary>
        /// Nástavba 5 - Mh1.
        /// </summary>
        public Int32 T5Mh1 { get; set; }

        /// <summary>
        /// Nástavba 1 - Mh2.
        /// </summary>
        public Int32 T1Mh2 { get; set; }

        /// <summary>
        /// Nástavba 2 - Mh2.
        /// </summary>
        public Int32 T2Mh2 { get; set; }

        /// <summary>
        /// Nástavba 3 - Mh2.
        /// </summary>
        public Int32 T3Mh2 { get; set; }

        /// <summary>
        /// Nástavba 4 - Mh2.
        /// </summary>
        public Int32 T4Mh2 { get; set; }

        /// <summary>
        /// Nástavba 5 - Mh2.
        /// </summary>
        public Int32 T5Mh2 { get; set; }

        /// <summary>
        /// Nástavba 1 - MhD.
        /// </summary>
        public Int32 T1MhD { get; set; }

        /// <summary>
        /// Nástavba 2 - MhD.
        /// </summary>
        public Int32 T2MhD { get; set; }

        /// <summary>
        /// Nástavba 3 - MhD.
        /// </summary>
        public Int32 T3MhD { get; set; }

        /// <summary>
        /// Nástavba 4 - MhD.
        /// </summary>
        public Int32 T4MhD { get; set; }

        /// <summary>
        /// Nástavba 5 - MhD.
        /// </summary>
        public Int32 T5MhD { get; set; }

        /// <summary>
        /// Datum/čas poslední aktualizace při GET.
        /// </summary>
        public String UpdDate { get; set; }

        /// <summary>
        /// Zastávky přejezdy - pokud není prázdný string (null).
        /// </summary>
        public String StopList { get; set; }

        /// <summary>
        /// Pole nákladů.
        /// </summary>
        public WDS_CarCostsItem[] CarCosts { get; set; }


        /// <summary>
        /// DriverWorkList.
        /// </summary>
        public WDS_DriverWorkLog2Item[] DriverWorkList { get; set; }

        /// <summary>
        /// Pole Hraničních přejezdů.
        /// </summary>
        public WDS_BorderCross2Item[] BorderCross { get; set; }

        /// <summary>
        /// Pole přejezdů.
        /// </summary>
        public WDS_CarWorkLogActItem[] ActList { get; set; }

        /// <summary>
        /// Soubory.
        /// </summary>
        public WDS_FileListItem[] FileList { get; set; }

        /// <summary>
        /// Plánovaný nájezd.
        /// </summary>
        public Int32 PlannedMileage { get; set; }

        /// <summary>
        /// Zprávy vozidlu.
        /// </summary>
        public WDS_StopMessItem[] ActionMessCar { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Položka přejezdu.
    /// </summary>
    public class WDS_CarWorkLogActItem
    {
        #region Public properties

        /// <summary>
        /// Id.
        /// </summary>
        public Int32 IdWorkLogList { get; set; }

        /// <summary>
        /// Typ.
        /// </summary>
        public Int32 ActType { get; set; }

        /// <summary>
        /// Datum/čas od.
        /// </summary>
        public String DateFrom { get; set; }

        /// <summary>
        /// Datum/čas do.
        /// </summary>
        public String DateTo { get; set; }

        /// <summary>
        /// Stav tachometru.
        /// </summary>
        public float Odom { get; set; }

        /// <summary>
        /// Místo.
        /// </summary>
        public String Place { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public String Note { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Zpráva z FMS.
    /// </summary>
    public class WDS_CarCmdItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Datum/čas nové zprávy dd.mm.yyyy HH:mm:ss.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// Text zprávy.
        /// </summary>
        public String Text { get; set; }

        #endregion Public properties
    }

    /// <summary>
    /// Один файл для маршрута
    /// </summary>
    public class WDS_OptimalRouteFileItem
    {
        #region Public properties

        /// <summary>
        /// Id файла БД
        /// </summary>
        public Int32 IdFile { get; set; }

        /// <summary>
        /// Id маршрута
        /// </summary>
        public Int32 IdRoute { get; set; }

        /// <summary>
        /// Имя файла
        /// </summary>
        public String FName { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public String Desc { get; set; }

        /// <summary>
        /// Дата
        /// </summary>
        public String Date { get; set; }
        
        /// <summary>
        /// Размер
        /// </summary>
        public Int32 Size { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Položka pro překročení rychlosti.
    /// </summary>
    public class WDS_OverSpeedItem
    {
        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Id řidiče.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Maximální rychlost.
        /// </summary>
        public Int32 MSpeed { get; set; }

        /// <summary>
        /// Čas od.
        /// </summary>
        public String Time_from { get; set; }

        /// <summary>
        /// Čas do.
        /// </summary>
        public String Time_to { get; set; }

        /// <summary>
        /// Zeměpisná šířka.
        /// </summary>
        public float El { get; set; }

        /// <summary>
        /// Zeměpisná délka.
        /// </summary>
        public float Ew { get; set; }

        /// <summary>
        /// Vzdálenost.
        /// </summary>
        public float Dist { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Jedna položka pro Login uživatele do Webdispečink.
    /// </summary>
    public class WDS_UserLoginItem
    {
        #region Public properties

        /// <summary>
        /// Kód klienta.
        /// </summary>
        public String kodf { get; set; }

        /// <summary>
        /// Jméno uživatele.
        /// </summary>
        public String username { get; set; }

        /// <summary>
        /// Heslo.
        /// </summary>
        public String pass { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Pomocný typ pro asociativní pole 2 stringů.
    /// </summary>
    public class WDS_AssocArrayItem
    {
        #region Public properties

        /// <summary>
        /// Informace k Id položky.
        /// </summary>
        public String text { get; set; }

        /// <summary>
        /// Id položky.
        /// </summary>
        public String value { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Šablona parametrů.
    /// </summary>
    public class WDS_LBParamTemplateItem
    {
        #region Public properties

        /// <summary>
        /// Id šablony.
        /// </summary>
        public Int32 IdTemplate { get; set; }

        /// <summary>
        /// Název šablony.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Počet osazených vozidel.
        /// </summary>
        public Int32 NumCars { get; set; }

        /// <summary>
        /// Pole parametrů.
        /// </summary>
        public WDS_LBParamItem[] Params { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Jeden parametr.
    /// </summary>
    public class WDS_LBParamItem
    {
        #region Public properties

        /// <summary>
        /// Id parametru.
        /// </summary>
        public Int32 IdP { get; set; }

        /// <summary>
        /// Název parametru.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// T - text,I - int,D - date,C - číselník.
        /// </summary>
        public String Type { get; set; }

        /// <summary>
        /// Pro typ C - Name Id z Knihovny číselníků.
        /// </summary>
        public String Details { get; set; }

        /// <summary>
        /// Pořadí inputu.
        /// </summary>
        public Int32 Order { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Hodnoty parametrů jízdy.
    /// </summary>
    public class WDS_LBParamValueItem
    {

        #region Public properties

        /// <summary>
        /// Id načtené jízdy.
        /// </summary>
        public long IdJizda { get; set; }

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 Idcar { get; set; }

        /// <summary>
        /// Id šablony.
        /// </summary>
        public Int32 IdTemplate { get; set; }

        /// <summary>
        /// Pole hodnot.
        /// </summary>
        public WDS_ParamValueItem[] Values { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Jedna hodnota parametru.
    /// </summary>
    public class WDS_ParamValueItem
    {

        #region Public properties

        /// <summary>
        /// Id parametru.
        /// </summary>
        public Int32 IdP { get; set; }

        /// <summary>
        /// Hodnota pro typ T a D.
        /// </summary>
        public String Value { get; set; }

        /// <summary>
        /// Hodnota pro typ I.
        /// </summary>
        public Int32 iValue { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Číselník s položkami.
    /// </summary>
    public class WDS_LBParamListItem
    {

        #region Public properties

        /// <summary>
        /// Id číselníku.
        /// </summary>
        public Int32 IdLbParamList { get; set; }

        /// <summary>
        /// Název číselníku.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Položky číselníku.
        /// </summary>
        public WDS_LBListItem[] List { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Jedna položka číselníku.
    /// </summary>
    public class WDS_LBListItem
    {

        #region Public properties

        /// <summary>
        /// Id položky číselníku.
        /// </summary>
        public Int32 IdListItem { get; set; }

        /// <summary>
        /// Název položky číselníku.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Kód položky číselníku.
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public String Note { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Typ pro Záznam paliva.
    /// </summary>
    public class WDS_FuelStItem
    {

        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public int IdCar { get; set; }

        /// <summary>
        /// Datum/čas YYYY-MM-DD HH:MM.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// Stav paliva.
        /// </summary>
        public float Fuel { get; set; }

        /// <summary>
        /// Permi.
        /// </summary>
        public float Permi { get; set; }

        /// <summary>
        /// Teplota paliva.
        /// </summary>
        public float Temp { get; set; }

        /// <summary>
        /// Cng.
        /// </summary>
        public float Cng { get; set; }

        /// <summary>
        /// Typ záznamu.
        /// </summary>
        public int Type { get; set; }

        #endregion Public properties
    }

    /// <summary>
    /// Typ pro detail a souhrnnou.
    /// </summary>
    public class WDS_DCRepCItem
    {

        #region Public properties

        /// <summary>
        /// Vozidlo.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Řidič.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Typ jizdy.
        /// </summary>
        public Int32 TypP { get; set; }

        /// <summary>
        /// Najeto.
        /// </summary>
        public float Dist { get; set; }

        /// <summary>
        /// Spotřeba.
        /// </summary>
        public float Cons { get; set; }

        /// <summary>
        /// Vaha.
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// Prumerna rychlost.
        /// </summary>
        public float Speed { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V1 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B1 { get; set; }

        /// <summary>
        /// Vykaz na km tah.
        /// </summary>
        public float V2 { get; set; }

        /// <summary>
        /// Cena/na km tah.
        /// </summary>
        public float B2 { get; set; }

        /// <summary>
        /// Vykaz na km pneu.
        /// </summary>
        public float V3 { get; set; }

        /// <summary>
        /// Cena/na km pneu.
        /// </summary>
        public float B3 { get; set; }

        /// <summary>
        /// Vykaz na km olej.
        /// </summary>
        public float V4 { get; set; }

        /// <summary>
        /// Cena/na km olej.
        /// </summary>
        public float B4 { get; set; }

        /// <summary>
        /// Vykaz na km servis.
        /// </summary>
        public float V5 { get; set; }

        /// <summary>
        /// Cena/na km servis.
        /// </summary>
        public float B5 { get; set; }

        /// <summary>
        /// Vykaz na km karta.
        /// </summary>
        public float V6 { get; set; }

        /// <summary>
        /// Cena/na km karta.
        /// </summary>
        public float B6 { get; set; }

        /// <summary>
        /// Vykaz na km mytí.
        /// </summary>
        public float V7 { get; set; }

        /// <summary>
        /// Cena/na km mytí.
        /// </summary>
        public float B7 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V8 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B8 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V9 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B9 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V10 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B10 { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Typ pro detail a souhrnnou.
    /// </summary>
    public class WDS_DCRepBItem
    {

        #region Public properties

        /// <summary>
        /// Vozidlo.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Řidič.
        /// </summary>
        public Int32 IdDriver { get; set; }

        /// <summary>
        /// Typ jizdy.
        /// </summary>
        public Int32 TypP { get; set; }

        /// <summary>
        /// Najeto.
        /// </summary>
        public float Dist { get; set; }

        /// <summary>
        /// Spotřeba.
        /// </summary>
        public float Cons { get; set; }

        /// <summary>
        /// Vaha.
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// Prumerna rychlost.
        /// </summary>
        public float Speed { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V1 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B1 { get; set; }

        /// <summary>
        /// Vykaz na km tah.
        /// </summary>
        public float V2 { get; set; }

        /// <summary>
        /// Cena/na km tah.
        /// </summary>
        public float B2 { get; set; }

        /// <summary>
        /// Vykaz na km pneu.
        /// </summary>
        public float V3 { get; set; }

        /// <summary>
        /// Cena/na km pneu.
        /// </summary>
        public float B3 { get; set; }

        /// <summary>
        /// Vykaz na km olej.
        /// </summary>
        public float V4 { get; set; }

        /// <summary>
        /// Cena/na km olej.
        /// </summary>
        public float B4 { get; set; }

        /// <summary>
        /// Vykaz na km servis.
        /// </summary>
        public float V5 { get; set; }

        /// <summary>
        /// Cena/na km servis.
        /// </summary>
        public float B5 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V6 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B6 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V7 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B7 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V8 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B8 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V9 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B9 { get; set; }

        /// <summary>
        /// Vykaz na km.
        /// </summary>
        public float V10 { get; set; }

        /// <summary>
        /// Cena/na km.
        /// </summary>
        public float B10 { get; set; }

        /// <summary>
        /// String od jizdy.
        /// </summary>
        public String RecStart { get; set; }

        /// <summary>
        /// String do jizdy.
        /// </summary>
        public String RecStop { get; set; }

        /// <summary>
        /// Začátek jizdy.
        /// </summary>
        public String JStart { get; set; }

        /// <summary>
        /// Konec jizdy.
        /// </summary>
        public String JStop { get; set; }

        /// <summary>
        /// R1K.
        /// </summary>
        public String R1K { get; set; }

        /// <summary>
        /// R2K.
        /// </summary>
        public String R2K { get; set; }

        /// <summary>
        /// Poznamka.
        /// </summary>
        public String S { get; set; }

        /// <summary>
        /// T1.
        /// </summary>
        public Int32 T1 { get; set; }

        /// <summary>
        /// T2.
        /// </summary>
        public Int32 T2 { get; set; }

        /// <summary>
        /// T3.
        /// </summary>
        public Int32 T3 { get; set; }

        /// <summary>
        /// Hranicni RPM.
        /// </summary>
        public float LimitRPM { get; set; }

        /// <summary>
        /// T4.
        /// </summary>
        public Int32 T4 { get; set; }

        /// <summary>
        /// T5.
        /// </summary>
        public Int32 T5 { get; set; }

        /// <summary>
        /// T6.
        /// </summary>
        public Int32 T6 { get; set; }

        /// <summary>
        /// T7.
        /// </summary>
        public Int32 T7 { get; set; }

        /// <summary>
        /// T8.
        /// </summary>
        public Int32 T8 { get; set; }

        /// <summary>
        /// T9.
        /// </summary>
        public Int32 T9 { get; set; }

        /// <summary>
        /// T10.
        /// </summary>
        public Int32 T10 { get; set; }

        /// <summary>
        /// T11.
        /// </summary>
        public Int32 T11 { get; set; }

        /// <summary>
        /// T12.
        /// </summary>
        public Int32 T12 { get; set; }

        /// <summary>
        /// T13.
        /// </summary>
        public Int32 T13 { get; set; }

        /// <summary>
        /// T14.
        /// </summary>
        public Int32 T14 { get; set; }

        /// <summary>
        /// T15.
        /// </summary>
        public Int32 T15 { get; set; }

        /// <summary>
        /// H1.
        /// </summary>
        public Int32 H1 { get; set; }

        /// <summary>
        /// Vykaz na PHM.
        /// </summary>
        public float Cons2 { get; set; }

        /// <summary>
        /// Cons3.
        /// </summary>
        public float Cons3 { get; set; }

        /// <summary>
        /// Cons4.
        /// </summary>
        public float Cons4 { get; set; }

        /// <summary>
        /// Cons5.
        /// </summary>
        public float Cons5 { get; set; }

        /// <summary>
        /// Cons6.
        /// </summary>
        public float Cons6 { get; set; }

        /// <summary>
        /// Dist2.
        /// </summary>
        public float Dist2 { get; set; }

        /// <summary>
        /// Dist3.
        /// </summary>
        public float Dist3 { get; set; }

        /// <summary>
        /// Dist4.
        /// </summary>
        public float Dist4 { get; set; }

        /// <summary>
        /// Vykaz na motohodiny.
        /// </summary>
        public float H2 { get; set; }

        /// <summary>
        /// H3.
        /// </summary>
        public float H3 { get; set; }

        /// <summary>
        /// Cons7.
        /// </summary>
        public float Cons7 { get; set; }

        /// <summary>
        /// Speed1.
        /// </summary>
        public float Speed1 { get; set; }

        /// <summary>
        /// H4.
        /// </summary>
        public float H4 { get; set; }

        #endregion Public properties
    }

    
    /// <summary>
    /// Stav řidiče.
    /// </summary>
    public class WDS_LastDStatusItem
    {

        #region Public properties

        /// <summary>
        /// Id vozidla.
        /// </summary>
        public Int32 IdCar { get; set; }

        /// <summary>
        /// Aktuální datum čas.
        /// </summary>
        public String Date { get; set; }

        /// <summary>
        /// Stav řidiče.
        /// </summary>
        public Int32 DStatus { get; set; }

        /// <summary>
        /// Stav textově.
        /// </summary>
        public String Status { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Typ nákladu.
    /// </summary>
    public class WDS_CostTypeItem
    {

        #region Public properties

        /// <summary>
        /// Idtyp.
        /// </summary>
        public Int32 IdType { get; set; }

        /// <summary>
        /// Název.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 1 - položka typu tankování.
        /// </summary>
        public Int32 IsFuel { get; set; }

        #endregion Public properties
    }


    /// <summary>
    /// Struktura pro výsledek optimální trasy.
    /// </summary>
    public class WDS_SpreadUni2Cls
    {

        #region Public properties

        /// <summary>
        /// Typ trasy.
        /// </summary>
        public Int32 Route_class { get; set; }

        /// <summary>
        /// Route_num.
        /// </summary>
        public String Route_num { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 1.
        /// </summary>
        public float Dist1 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 1.
        /// </summary>
        public Int32 Dur1 { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 2.
        /// </summary>
        public float Dist2 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 2.
        /// </summary>
        public Int32 Dur2 { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 3.
        /// </summary>
        public float Dist3 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 3.
        /// </summary>
        public Int32 Dur3 { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 4.
        /// </summary>
        public float Dist4 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 4.
        /// </summary>
        public Int32 Dur4 { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 5.
        /// </summary>
        public float Dist5 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 5.
        /// </summary>
        public Int32 Dur5 { get; set; }

        /// <summary>
        /// Vzdálenost trasy - ALT 6.
        /// </summary>
        public float Dist6 { get; set; }

        /// <summary>
        /// Doba cesty trasy - ALT 6.
        /// </summary>
        public Int32 Dur6 { get; set; }

        #endregion Public properties
    }

    /// <summary>
    /// Typ pro číselník paliva.
    /// </summary>
    public class WDS_FuelPriceItem
    {
        
        #region Public properties
     
        /// <summary>
        /// Id záznamu.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Typ.
        /// </summary>
        public String TypP { get; set; }

        /// <summary>
        /// Datum.
        /// </summary>
        public String Datum { get; set; }

        /// <summary>
        /// Cena bez DPH.
        /// </summary>
        public float Cenabezdph { get; set; }

        /// <summary>
        /// Procento DPH.
        /// </summary>
        public float Dph_procent { get; set; }

        /// <summary>
        /// DPH.
        /// </summary>
        public float Dph { get; set; }

        /// <summary>
        /// Cena včetně DPH.
        /// </summary>
        public float Cenasdph { get; set; }

        #endregion Public properties
    }
    #endregion UI types
}
