using BrasaLor.Api;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// __Asynchronne__ volanie `edit_RouteStop`. Funkcia pozmeni v tabulke OptimalRouteStop polozku stop, so stopid uvedenym vo vstupnom parametri.<br />
        /// __Metoda používa štandardnú akciu `edit` zapuzdrenú v HTTP GET požiadavke.__ Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_stopItem">Polozka route stop.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>kód pokiaľ akcia nie je OK. Success kód je '1' </returns>
        public async Task<int> EditRouteStopAsync(WDS_OptimalRouteStopItem _stopItem)
        {
            // This is the only call here that uses OSourceFormat.XML. _stopItem therefore goes
            // through XmlSerializer instead of Json.NET, and the format field is sent as JSON_XML.
            var api = "edit_RouteStop";

            var routeStopParams = new Dictionary<string, object>
            {
                { "_stopItem", _stopItem }
            };

            // Logging happens only when LOG_EXTENDED is set, and it runs before the request, so a
            // logged action may still have failed.
            if (LOG_EXTENDED) LogInfoAPI(api);
            // WDS_OptimalRouteStopItem must stay usable by XmlSerializer, or the request fails
            // before anything is sent.
            var result = await
            CreateRequest<string>(api, routeStopParams, HttpMethod.Get, OResponseFormat.JSON_XML, OSourceFormat.XML);
            // T is string, so the answer is kept as raw text and only CParser turns it into the
            // returned code.
            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `del_RouteStop`. Funkcia vymaže v tabulke OptimalRouteStop polozku stop, ktorá má zadané ID stopID.<br />
        /// __Metoda používa štandardnú akciu `del` zapuzdrenú v HTTP GET požiadavke.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idStop">ID route stop v _stopItem. </param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>počet vymazaných riadkov </returns>
        public async Task<int> DeleteRouteStopAsync(int _idStop)
        {
            var api = "del_RouteStop";

            // The dictionary key, not the C# parameter name, is what goes on the wire. Renaming
            // the parameter must not change "_idStop".
            var routeStopParams = new Dictionary<string, object>
            {
                { "_idStop", _idStop }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // Uses the default JSON formats. An int needs no serialization and is sent as its
            // invariant text.
            var result = await
            CreateRequest<string>(api, routeStopParams, HttpMethod.Get);
            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_RouteCar`. Funkcia vráti odfiltrovaný zoznam polozok z tabuľky `OptimalRoute` pre zadané ID vozidla s prvkom startdate medzi stardate a enddate. Funkcia je doplnkom k serverovej funkcii __get_RouteCar2__ .Odlišnosti sú v tom, že funkcia vrátí vždy kompletný zoznam bez wildcard_value. Odpoveďou je tabuľka s postupne polami  .
        /// __Metoda používa štandardnú akciu `get` zapuzdrenú v HTTP GET požiadavke.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idcar">Id vozidla.</param>
        /// <param name="_startdate">Dátum a čas od.</param>
        /// <param name="_enddate">Dátum a čas do.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_OptimalRouteItem[]</returns>
        public async Task<IEnumerable<WDS_OptimalRouteItem>> GetRouteCarAsync(int _idcar, string _startdate, string _enddate)
        {
            var api = "get_RouteCar";

            // The dates are sent as the strings given. Nothing here parses or reformats them.
            var carParams = new Dictionary<string, object>
            {
                { "_idcar", _idcar },
                { "_startdate", _startdate },
                { "_enddate", _enddate }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // The JSON answer is deserialized straight into IEnumerable<WDS_OptimalRouteItem>, and
            // Json.NET builds a List<T> for that interface. An answer that is not JSON throws
            // instead of yielding an empty list.
            return await
            CreateRequest<IEnumerable<WDS_OptimalRouteItem>>(api, carParams, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_RouteCar2`. Funkcia vráti odfiltrovaný zoznam polozok z tabuľky `OptimalRoute` pre zadané ID vozidla s prvkami startdate , enddate a updatedates. Funkcia je doplnkom k serverovej funkcii __get_RouteCar__ .Odlišnosti sú v tom, že funkcia vráti rozšírené zoznam  WDS_OptimalRouteFullItem. Obsahuje rovnako záznamy z __get_RouteCar__ ako aj záznamy o smerniciach a maximálnej rýchlosti na entrvale od dokalu do dokalu. Umožnuje taki filtrovať (pomocou stardate a enddate). 
        /// __Metoda používa štandardnú akciu `get` zapuzdrenú v HTTP GET požiadavke.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idcar">Id vozidla.</param>
        /// <param name="_startdate">Dátum a čas od.</param>
        /// <param name="_enddate">Dátum a čas do.</param>
        /// <param name="_updatedate">Dátum a čas aktualizacie (zmeny záznamov alebo ich pridania) v tabulkach OptimalRoute a OptimalRouteStop - vybrat záznamy mensie ako tento čas.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_OptimalRouteFullItem[]</returns>
        public async Task<IEnumerable<WDS_OptimalRouteFullItem>> GetRouteCar2Async(int _idcar, string _startdate, string _enddate, string _updatedate)
        {
            var api = "get_RouteCar2";

            // Same fields as get_RouteCar plus _updatedate, which is also passed through as a
            // string.
            var carParams = new Dictionary<string, object>
            {
                { "_idcar", _idcar },
                { "_startdate", _startdate },
                { "_enddate", _enddate },
                { "_updatedate", _updatedate }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_OptimalRouteFullItem>>(api, carParams, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_RouteMess`. Funkcia vráti triedené zoznam polozok z tabuľky `OptimalRouteStopExtra` zoradené podla času. Stačí zadať IdRoute a funkici posiela GET příkaz: 
        /// </summary>
        /// <param name="_IdRoute">Id trasy.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_OptimalRouteMessItem[]</returns>
        public async Task<IEnumerable<WDS_OptimalRouteMessItem>> GetRouteMessAsync(int _IdRoute)
        {
            var api = "get_RouteMess";

            // The keys here are the wire field names. They are added after sid and format.
            var Params = new Dictionary<string, object>
            {
                { "_IdRoute", _IdRoute }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_OptimalRouteMessItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_RouteStopActions`. Funkcia vráti zoznam Optimal Stop Actions pre zadanú trasu. Funkcia je používaná pri vykresľovaní tras v Portáli Webdispecink.<br />
        /// __Metoda používa štandardnú akciu `get` zapuzdrenú v HTTP GET požiadavke.__ Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idRouteStop">ID route stop.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_OptimalRouteStopActionItem[]</returns>
        public async Task<IEnumerable<WDS_OptimalRouteStopActionItem>> GetRouteStopActionsAsync(int _idRouteStop)
        {
            // Sends the same _idRouteStop key and reads the same result type as
            // GetRouteStopActionsCarAsync. Only the action name differs.
            var api = "get_RouteStopActions";

            var _Params = new Dictionary<string, object>
            {
                { "_idRouteStop", _idRouteStop }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_OptimalRouteStopActionItem>>(api, _Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_RouteStopActionsCar`. Funkcia vráti zoznam Optimal Stop Actions pre zadanú trasu a vozidlo. Funkcia je používaná pri vykresľovaní tras osadených v realnom case v Portáli Webdispecink.<br />
        /// __Metoda používa štandardnú akciu `get` zapuzdrenú v HTTP GET požiadavke.__ Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idRouteStop">ID route stop.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_OptimalRouteStopActionItem[] </returns>
        public async Task<IEnumerable<WDS_OptimalRouteStopActionItem>> GetRouteStopActionsCarAsync(int _idRouteStop)
        {
            var api = "get_RouteStopActionsCar";

            var _Params = new Dictionary<string, object>
            {
                { "_idRouteStop", _idRouteStop }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_OptimalRouteStopActionItem>>(api, _Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_RouteStopActionMess`. Funkcia nastaví hodnotu spravy na paramter __TextMess__ a paramtre __EW__ a __EL__ , v tabuľke OptimalRouteStopAction pre polozku so zadanym idstopaction.<br />
        /// __Metoda používa štandardnú akciu ``add_ESM`` zapuzdrenú v HTTP GET požiadavke. Argumenty `_IdStopAction` nemožno prepisovať!__ Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`<br />
        /// Akcia cms_message_edit.
        /// </summary>
        /// <param name="_IdStopAction">Id stop akcie.</param>
        /// <param name="_timeAction">Plánovaný čas splnenia akcie.</param>
        /// <param name="_ew">Zemepisná sirka GPS.</param>
        /// <param name="_el">Zemepisná dĺžka GPS.</param>
        /// <param name="_textmess">Oznam pre vodiča.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade bezchybného vykonania.</returns>
        public async Task<int> SetRouteStopActionMessAsync(int _IdStopAction, string _timeAction, float _ew, float _el, string _textmess)
        {
            // This call is made of two gateway actions. cms_message_edit returns the message id,
            // then cms_message_save writes the text and position under that id.
            var api = "cms_message_edit";
            var apiESM = "cms_message_save";

            var _Params = new Dictionary<string, object>
            {
                { "_IdStopAction", _IdStopAction }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // The answer is kept as raw text and passed on as _id without parsing or trimming. The
            // second call therefore has to follow the first and uses exactly what the first
            // returned.
            var messageId = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            // _IdStopAction is not sent again, so the message is addressed only by the id from the
            // first call. _kindMessage is always 1, and the floats go as invariant text such as
            // "49.5".
            var _Params2 = new Dictionary<string, object>
            {
                { "_id", messageId },
                { "_timeAction", _timeAction },
                { "_EW", _ew },
                { "_EL", _el },
                { "_kindMessage", 1 },
                { "_text", _textmess }
            };

            if (LOG_EXTENDED) LogInfoAPI(apiESM);
            // The returned code comes only from the cms_message_save answer.
            var result = await
            CreateRequest<string>(apiESM, _Params2, HttpMethod.Get);
            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_PlanRoutePositions`. Funkcia vráti zoznam naplánovaných pozícií/míst pre trasu.
        /// __Metoda používa štandardnú akciu `get` zapuzdrenú v HTTP GET požiadavke.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idRoute">Id trasy.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>Zoznam polozok pre plánovanú polohu vozla. (Lon, Lat, Cas a jednotlive mapovacie prvky) - typ: WDS_OptimalRoutePositionsItem[] </returns>
        public async Task<IEnumerable<WDS_OptimalRoutePositionsItem>> GetPlanRoutePositionsAsync(int _idRoute)
        {
            var api = "get_PlanRoutePositions";

            var Params = new Dictionary<string, object>
            {
                { "_idRoute", _idRoute }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_OptimalRoutePositionsItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_PlanRoutePositions`. Funkcia __nastaví__ predplánovanú polohu pre vozidlo . Vstup je ID vozidla, mená polí v tabuľke __WDS_OptimalRoutePositionsItem__ a hodnoty ohodnocovacích po¨lí v __WDS_OptimalRoutePositionsItem__/
        /// __Metoda používa štandardnú akciu `cms_plroutepos_add` zapuzdrenú v HTTP GET požiadavke. __  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_idRoute">Id trasy.</param>
        /// <param name="_arrPos">Pole pozícií.</param>
        /// <param name="_add">Pridat?: 1/0 - True/False.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>code - 1 alebo error.</returns>
        public async Task<int> SetPlanRoutePositionsAsync(int _idRoute, WDS_OptimalRoutePositionsItem[] _arrPos, int _add)
        {
            var api = "cms_plroutepos_add";

            // _arrPos is not a value type, so the whole array is sent as one JSON string in the
            // _arrPos field. _add is sent as the int given.
            var _Params = new Dictionary<string, object>
            {
                { "_idRoute", _idRoute },
                { "_arrPos", _arrPos },
                {"_add",  _add}
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // Because this is a GET, the serialized array goes into the URL, and a longer array
            // makes a longer query string.
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_TachographDriver`. Funkcia vráti záznam pre tacho karatu vodiča.
        /// </summary>
        /// <param name="_iddriver">ID vodiča .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_TachographDriverItem</returns>
        public async Task<WDS_TachographDriverItem> GetTachographDriverAsync(int _iddriver)
        {
            var api = "get_TachographDriver";

            var Params = new Dictionary<string, object>
            {
                {"_iddriver", _iddriver }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // The answer is deserialized into a single WDS_TachographDriverItem, not a list.
            return await
            CreateRequest<WDS_TachographDriverItem>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_TachographDriverAct`. Funkcia vráti záznam tachoaktivít pre číslo karty vodiča.
        /// </summary>
        /// <param name="_iddriver">Číslo karty vodiča .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_TachographDriverActItem</returns>
        public async Task<IEnumerable<WDS_TachographDriverActItem>> GetTachographDriverActAsync(int _iddriver)
        {
            var api = "get_TachographDriverAct";

            var Params = new Dictionary<string, object>
            {
                {"_iddriver", _iddriver }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_TachographDriverActItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_TachographDriverAct2`. Funkcia vráti záznam tachoaktivít pre číslo karty vodiča za zadané obdobie.
        /// </summary>
        /// <param name="_iddriver">Číslo karty vodiča .</param>
        /// <param name="_od">Čas od v tvare "YYYY-MM-DD HH:MM:SS"<br/>alebo najbližší zaznam pred zadáným časom (hodnoty 1 a 2) alebo  najbližší aj za zadáním časom v prípade hodnoty 3.</param>
        /// <param name="_do">Čas do v tvare "YYYY-MM-DD HH:MM:SS"</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_TachographDriverActItem[]</returns>
        public async Task<IEnumerable<WDS_TachographDriverActItem>> GetTachographDriverAct2Async(int _iddriver, string _od, string _do)
        {
            var api = "get_TachographDriverAct2";

            // _od and _do are passed as strings. Whatever the caller puts in them, a time or one
            // of the codes described in the summary, goes unchanged.
            var Params = new Dictionary<string, object>
            {
                {"_iddriver", _iddriver },
                {"_od", _od },
                {"_do", _do }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_TachographDriverActItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_DriverWorkLog`. Funkcia vráti denné záznamy pre list jízdy vozidla v zadanom intervale.
        /// </summary>
        /// <param name="_od">Čas od v tvare "YYYY-MM-DD".</param>
        /// <param name="_do">Čas do v tvare "YYYY-MM-DD".</param>
        /// <param name="_idcar">ID UP vozidla .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_DriverWorkLogItem</returns>
        public async Task<IEnumerable<WDS_DriverWorkLogItem>> GetDriverWorkLogAsync(string _od, string _do, int _idcar)
        {
            var api = "get_DriverWorkLog";

            // _od, _do and _idcar are sent under the server's names _start_date, _end_date and
            // _carid.
            var Params = new Dictionary<string, object>
            {
                { "_start_date", _od },
                { "_end_date", _do },
                { "_carid", _idcar }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_DriverWorkLogItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_DriverWorkLog2`. Funkcia vráti denné záznamy pre list jízdy vozidla v zadanom intervale.Jedná sa o vylepšenou verziu get_DriverWorkLog.
        /// </summary>
        /// <param name="_od">Čas od v tvare "YYYY-MM-DD".</param>
        /// <param name="_do">Čas do v tvare "YYYY-MM-DD".</param>
        /// <param name="_idcar">ID UP vozidla .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_DriverWorkLog2Item</returns>
        public async Task<IEnumerable<WDS_DriverWorkLog2Item>> GetDriverWorkLog2Async(string _od, string _do, int _idcar)
        {
            var api = "get_DriverWorkLog2";

            // Uses the same keys as get_DriverWorkLog. Only the action and the result type differ.
            var Params = new Dictionary<string, object>
            {
                { "_start_date", _od },
                { "_end_date", _do },
                { "_carid", _idcar }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_DriverWorkLog2Item>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_DriverWorkLogSource`. Funkcia vráti surové záznamy pre list jízdy vozidla v zadanom intervale.
        /// </summary>
        /// <param name="_od">Čas od v tvare "YYYY-MM-DD HH:mm:ss".</param>
        /// <param name="_do">Čas do v tvare "YYYY-MM-DD HH:mm:ss".</param>
        /// <param name="_idcar">ID UP vozidla .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_DriverWorkLogSourceItem</returns>
        public async Task<IEnumerable<WDS_DriverWorkLogSourceItem>> GetDriverWorkLogSourceAsync(string _od, string _do, int _idcar)
        {
            var api = "get_DriverWorkLogSource";

            // Uses the same keys again, but the summary expects times with seconds here instead of
            // plain dates.
            var Params = new Dictionary<string, object>
            {
                { "_start_date", _od },
                { "_end_date", _do },
                { "_carid", _idcar }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_DriverWorkLogSourceItem>>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_CarID_position`.
        /// </summary>
        /// <param name="_carid">Id vozidla.</param>
        /// <param name="_postime">Datum a cas meraneho miesta.</param>
        /// <param name="_fearthwidth">Zemepisna sirka.</param>
        /// <param name="_fearthlength">Zemepisna dlžka.</param>
        /// <param name="_speed">Rýchlosť (km/h)</param>
        /// <param name="_params">Doplňkové param - Parametre akcií za pohybu (max 32 znakov).</param>
        /// <param name="_idmess">Indetifikator doplnkovej spravy.</param>
        /// <param name="_textmess">Text spravy.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 ak je spracovanie OK </returns>
        public async Task<int> SetCarIDPositionsAsync(int _carid, string _postime, float _fearthwidth, float _fearthlength, int _speed, string _params, int _idmess, string _textmess)
        {
            var apirec = "set_CarID_position";

            // The floats and the int speed go as invariant-culture text, so 14.25f becomes
            // "14.25". Strings, including _params and _textmess, go unchanged, null ones become
            // empty, and the 32-character limit on _params is not checked here.
            var _Params = new Dictionary<string, object>
            {
                { "_carid", _carid },
                { "_postime", _postime },
                { "_fearthwidth", _fearthwidth },
                { "_fearthlength", _fearthlength },
                { "_speed", _speed },
                { "_params", _params },
                { "_idmess", _idmess },
                { "_textmess", _textmess }
            };

            if (LOG_EXTENDED) LogInfoAPI(apirec);
            var result = await
            CreateRequest<string>(apirec, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_ContainerPos`. Záznam GPS pre vozidlo pre načítanie alebo výstup kontajnera.
        /// </summary>
        /// <param name="_postime">Datum a cas merania.</param>
        /// <param name="_fearthwidth">Zemepisná sirka.</param>
        /// <param name="_fearthlength">Zemepisná dĺžka.</param>
        /// <param name="_containerID">ID containera.</param>
        /// <param name="_action">Akcia load/unload.</param>
        /// <param name="_stav">Stav naložené - 3/ nenaložené - 2 (nespresnena-0 a -1)</param>
        /// <param name="_carid">Iddncar.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade OK</returns>
        public async Task<int> SetContainerPosAsync(string _postime, float _fearthwidth, float _fearthlength, string _containerID, int _action, int _stav, int _carid)
        {
            var apirec = "set_ContainerPos";

            // _containerID goes as a string. _action and _stav are ints sent without any check.
            var _Params = new Dictionary<string, object>
            {
                { "_postime", _postime },
                { "_fearthwidth", _fearthwidth },
                { "_fearthlength", _fearthlength },
                { "_containerID", _containerID},
                { "_action", _action },
                { "_stav", _stav },
                { "_carid", _carid }
            };

            if (LOG_EXTENDED) LogInfoAPI(apirec);
            var result = await
            CreateRequest<string>(apirec, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }
        /// <summary>
        /// __Asynchronne__ volanie `get_CarCosumption`. Funkcia vráti záznamy o spotrebe podla vozidla.
        /// </summary>
        /// <param name="_idcar">ID UP vozidla (hodnota <0 znamená všetky).</param>
        /// <param name="_term">Obdobie ako počet dní od aktuálneho (<=0 znamená 24 hodín).</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_CarCosumptionItem</returns>
        public async Task<WDS_CarCosumptionItem> GetCarCosumptionAsync(int _idcar, int _term)
        {
            var api = "get_CarCosumption";

            // An _idcar below zero or a _term of zero or less is passed as it is. The server
            // applies the meanings given in the summary.
            var Params = new Dictionary<string, object>
            {
                { "_idcar", _idcar },
                { "_term", _term }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // The answer is read as a single WDS_CarCosumptionItem.
            return await
            CreateRequest<WDS_CarCosumptionItem>(api, Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `send_MessToPortal`. Nastavuje správu v mobilnej aplikácii pre vozidlo. Tabuľka pre Cassi / Fleet je __MessToPortal__. Zaroveň posúva správu do portálu.
        /// __Metoda používa štandardnú akciu `cms_message_send` zapuzdrenú v HTTP GET požiadavke. `wds_HttpDebugLogger` vykonáva aj rozšírené logovanie.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_caridFrom">Id vodiaceho vozidla.</param>
        /// <param name="_typemess">Typ spravy: TEXT = 0x0000, GPS = 0x0001, ALERT = 0x0002.</param>
        /// <param name="_text">Text - obsah správy.</param>
        /// <param name="_ew">EW.</param>
        /// <param name="_el">EL.</param>
        /// <param name="_kodmess">Invernný kód správy.</param>
        /// <param name="_datemess">Dátum a čas správy - formát "yyyy-MM-dd HH:mm:ss".</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>id poslednej pridanej správy (identifikátor zo systému inštalovaného v mieste).</returns>
        public async Task<int> SendMessToPortalAsync(int _caridFrom, int _typemess, string _text, float _ew, float _el, int _kodmess, string _datemess)
        {
            // Both portal-message methods use the wds_portal_message action. They differ only in
            // the iddriver and subname fields they fill.
            var api = "wds_portal_message";

            // The message fields travel inside one object, serialized to a single JSON string
            // under _WDSMess instead of as separate fields.
            var wdsMess = new WDS_MessageItem
            {
                text = _text,
                ew = _ew,
                el = _el,
                kodmess = _kodmess,
                datemess = _datemess
            };

            // Only the sender car and the message type are top-level fields.
            var _Params = new Dictionary<string, object>
            {
                { "_caridFrom", _caridFrom },
                { "_typemess", _typemess },
                { "_WDSMess", wdsMess }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `send_MessToPortal2`. Nastavuje správu v mobilnej aplikácii pre vozidlo. Tabuľka pre Cassi / Fleet je __MessToPortal__. Zaroveň posúva správu do portálu. Rozšírená verzia o možnosť vypísať názov vodiča.
        /// __Metoda používa štandardnú akciu `cms_message_send` zapuzdrenú v HTTP GET požiadavke. `wds_HttpDebugLogger` vykonáva aj rozšírené logovanie.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_caridFrom">Id vodiaceho vozidla.</param>
        /// <param name="_typemess">Typ spravy: TEXT = 0x0000, GPS = 0x0001, ALERT = 0x0002.</param>
        /// <param name="_text">Text - obsah správy.</param>
        /// <param name="_ew">EW.</param>
        /// <param name="_el">EL.</param>
        /// <param name="_kodmess">Invernný kód správy.</param>
        /// <param name="_datemess">Dátum a čas správy - formát "yyyy-MM-dd HH:mm:ss".</param>
        /// <param name="_iddriver">Číslo karty vodiča - ak nie je známe potom hodnota 0.</param>
        /// <param name="_spoludriver">Jmeno a prijmeni</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>id poslednej pridanej správy (identifikátor zo systému inštalovaného v mieste).</returns>
        public async Task<int> SendMessToPortal2Async(int _caridFrom, int _typemess, string _text, float _ew, float _el, int _kodmess, string _datemess, int _iddriver, string _spoludriver)
        {
            var api = "wds_portal_message";

            // Adds the driver card number and the co-driver name to the same object.
            var wdsMess = new WDS_MessageItem
            {
                text = _text,
                ew = _ew,
                el = _el,
                kodmess = _kodmess,
                datemess = _datemess,
                iddriver = _iddriver,
                subname = _spoludriver
            };
           
            var _Params = new Dictionary<string, object>
            {
                { "_caridFrom", _caridFrom },
                { "_typemess", _typemess },
                { "_WDSMess", wdsMess }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `cms_message_setstatus`. Funkcia nastaví hodnotu statusu (v tabuľke pre Cassi Message) na hodnota (0-není zpracována, 1-přijatá z Fleet, 2-doručená do Cassi, 3-zpracována uživatelem).
        /// __Metoda používa štandardnú akciu `cms_message_setstatus` zapuzdrenú v HTTP GET požiadavke.__  Viac informácií o existujúcich akciach je v stránke `details/pad_webdispecink_volani_metod.htm`
        /// </summary>
        /// <param name="_messId">Id správy v systéme v mieste (webdispecinku).</param>
        /// <param name="_messType">ID druhu správy.</param>
        /// <param name="_status">status: 0 - nepřečtena, 2 - doručena, 3 - přečtena/zpracována.</param>
        /// <param name="_actiontime">Dátum a čas akcie vozidla v prípade napr. odstavení stroja - "2015-12-15 11:20:01".</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade bezchybného vykonania.</returns>
        public async Task<int> SetMessStatusAsync(int _messId, int _messType, int _status, string _actiontime)
        {
            var api = "cms_message_setstatus";

            // All four values are sent without any check. _actiontime is passed as the string
            // given.
            var _Params = new Dictionary<string, object>
            {
                { "_messId", _messId },
                { "_messType", _messType },
                { "_status", _status },
                { "_actiontime", _actiontime }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);
            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_UserPointActions`. Funkcia vracia hodnotu 1 pri správnej akcii alebo wrror thows exception. Funkcia pridá alebo editužívatelské akcie realizované vodičom/vozidlom. Pokiaľ _IdPointAction je rovné 0, potom sa vykonáva akcia pridania záznamu, inak sa vykoná akcia editácie záznamu s _IdPointAction zhodným s danou hodnotou.
        /// </summary>
        /// <param name="_UserPointActionItem">Položka.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade bezchybného vykonania.</returns>
        public async Task<int> SetUserPointActionsAsync(WDS_UserPointActionItem _UserPointActionItem)
        {
            var api = "set_UserPointActions";

            // Whether the server adds or edits depends on the IdPointAction inside the item, not
            // on this method. The item is sent as one JSON string.
            var _Params = new Dictionary<string, object>()
            {
              { "_UserPointActionItem",_UserPointActionItem }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `del_UserPointAction`. Funkcia vráti priočet vymazaných záznamov z tabuľky WDS_UserPointActionItem pre zadané ID použiteské akcie.
        /// </summary>
        /// <param name="_IdPointAction">Id záznamu v tabuľke WDS_UserPointAction.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>Počet vymazaných záznamov</returns>
        public async Task<int> DelUserPointActionAsync(int _IdPointAction)
        {
            var api = "del_UserPointAction";

            var _Params = new Dictionary<string, object>
            {
                { "_IdPointAction", _IdPointAction }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // The answer text is the count of deleted rows, turned into an int by CParser.
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_Task`. Funkcia vráti zoznam úloh pre zadané ID vozidla a dátumy z a do. Timestampy dátumov od a do sú implementovane v tejto úlohe na základe zadaných hodnôt DateFrom a Dateto. NoTimeLimit funkcia vráti len nesplnené úlohy.
        /// </summary>
        /// <param name="_IdCar">Id vozidla .</param>
        /// <param name="_DateFrom">Od.</param>
        /// <param name="_DateTo">Do.</param>
        /// <param name="_NoTimeLimit">Nesplnené úlohy: 1 - áno/ 0 - nie/.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>WDS_TaskItem[]</returns>
        public async Task<IEnumerable<WDS_TaskItem>> GetTaskAsync(int _IdCar, string _DateFrom, string _DateTo, int _NoTimeLimit)
        {
            var api = "get_Task";

            // _NoTimeLimit is an int flag and is sent as it is.
            var _Params = new Dictionary<string, object>
            {
                { "_IdCar", _IdCar },
                { "_DateFrom", _DateFrom },
                { "_DateTo", _DateTo },
                { "_NoTimeLimit", _NoTimeLimit }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_TaskItem>>(api, _Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_TaskRealized`. Funkcia vráti hodnotu 1 pri správnom vykonaní .
        /// </summary>
        /// <param name="_IdTask">Id úlohy .</param>
        /// <param name="_DateRealize">Dátum realizácie - YYYY-MM-DD HH:MM:SS .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade bezchybného vykonania.</returns>
        public async Task<int> SetTaskRealizedAsync(int _IdTask, string _DateRealize)
        {
            var api = "set_TaskRealized";

            var _Params = new Dictionary<string, object>
            {
                { "_IdTask", _IdTask },
                { "_DateRealize", _DateRealize }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `optimalRoute`. Funkcia na základe parametra získa trás vozidla. 
        /// </summary>
        /// <param name="_IdRoute">Id požadovanej požadovanej trasy.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 ak funkcia vráti optimálnu trasu.</returns>
        public async Task<int> OptimalRouteAsync(int _IdRoute)
        {
            var api = "optimalRoute";

            var _Params = new Dictionary<string, object>
            {
                { "_IdRoute", _IdRoute }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest<string>(api, _Params, HttpMethod.Get);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `get_CarInfo`. Funkcia vráti varianty informácií o vozidle podla hodnoty a typu. Použiť je to napr.  fleetno, vendorcardno a pod).
        /// </summary>
        /// <param name="_Value">Value - môže to byť napr.  fleetno, vendorcardno a pod .</param>
        /// <param name="_Type">Typ-number,word/ prvok reprezentujúci.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>carinfo (vracia WDS_CarInfo[] )</returns>
        public async Task<IEnumerable<WDS_CarInfo>> GetCarInfoAsync(string _Value, string _Type)
        {
            var api = "get_CarInfo";
            var _Params = new Dictionary<string, object>
            {
                { "_Value", _Value },
                { "_Type", _Type }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            return await
            CreateRequest<IEnumerable<WDS_CarInfo>>(api, _Params, HttpMethod.Get);
        }

        /// <summary>
        /// __Asynchronne__ volanie `SendRoutePlanToCar`. Funkcia pošle naplánovanú trasu do mobilnej aplikácie. Vráti __1__ ak prebehla operácia úspešne.
        /// </summary>
        /// <param name="_IdCar">Id vozidla .</param>
        /// <param name="_TextXml">Text XML súboru .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v  prípade bezchyného vykonania</returns>
        public async Task<int> SendRoutePlanToCarAsync(int _IdCar, string _TextXml)
        {
            var api = "SendRoutePlanToCar";

            // XElement.Parse throws on malformed XML before any login or request is made, so bad
            // input never reaches the gateway.
            XElement element = XElement.Parse(_TextXml);

            // The parsed XElement is neither a string nor a value type, so Json.NET serializes it
            // into the _TextXml field.
            var _Params = new Dictionary<string, object>
            {
                { "_IdCar", _IdCar },
                { "_TextXml", element }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // POST puts all the fields, the XML included, in the form body instead of the URL.
            var result = await
            CreateRequest(api, _Params, HttpMethod.Post);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `SendRoutePlanToCar2`. Funkcia pošle naplánovanú trasu do mobilnej aplikácie. Vráti __1__ ak prebehla operácia úspešne.
        /// </summary>
        /// <param name="_IdCar">Id vozidla .</param>
        /// <param name="_TextXml">Text XML súboru .</param>
        /// <param name="_GeocodingOSM">1 použijú sa služby OSM, 0 sú to služby Google.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v  prípade bezchyného vykonania</returns>
        public async Task<int> SendRoutePlanToCar2Async(int _IdCar, string _TextXml, int _GeocodingOSM)
        {
            var api = "SendRoutePlanToCar2";
            // The XML string is wrapped instead of sent as a plain string, so it goes as a JSON
            // object such as {"xml":"<route/>"}. It is not parsed here, so malformed XML is sent
            // as it is.
            XMLItem MyXML = new XMLItem();
            MyXML.xml = _TextXml;

            var _Params = new Dictionary<string, object>
            {
                { "_IdCar", _IdCar },
                { "_TextXml", MyXML },
                { "_GeocodingOSM", _GeocodingOSM }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest(api, _Params, HttpMethod.Post);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `SendRoutePlan`. Funkcia pošle naplánovanú trasu do mobilnej aplikácie. Vráti __json model__ .
        /// </summary>
        /// <param name="_IdCar">Id vozidla .</param>
        /// <param name="_TextXml">Text .</param>
        /// <param name="_GeocodingOSM">GeocodingOSM.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>Model (WDS_RoutePlanItem).</returns>
        public async Task<WDS_RoutePlanItem> SendRoutePlanAsync(int _IdCar, string _TextXml, int _GeocodingOSM)
        {
            var api = "SendRoutePlan";

            XMLItem MyXML=new XMLItem();
            MyXML.xml = _TextXml;

            // The car id goes under the key _Value here, not _IdCar as in SendRoutePlanToCar2.
            var _Params = new Dictionary<string, object>
            {
                { "_Value", _IdCar },
                { "_TextXml", MyXML },
                { "_GeocodingOSM", _GeocodingOSM }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // Unlike the other route-plan calls, the answer is deserialized as JSON into
            // WDS_RoutePlanItem instead of being read as a code.
            return await
            CreateRequest<WDS_RoutePlanItem>(api, _Params, HttpMethod.Post);
        }

        /// <summary>
        /// __Asynchronne__ volanie `updateLogBookRoute`. Funkcia pošle ispravene dáta pre datagram Fleet.
        /// </summary>
        /// <param name="_IdCar">Id vozidla (vehicle) .</param>
        /// <param name="_TextXml">Text XML .</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade OK</returns>
        public async Task<int> UpdateLogBookRouteAsync(int _IdCar, string _TextXml)
        {
            var api = "updateLogBookRoute";

            // Wrapped the same way as in SendRoutePlanToCar2 and sent without being parsed.
            XMLItem MyXML=new XMLItem();
            MyXML.xml = _TextXml;

            var _Params = new Dictionary<string, object>
            {
                { "_IdCar", _IdCar },
                { "_TextXml", MyXML }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            var result = await
            CreateRequest(api, _Params, HttpMethod.Post);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// __Asynchronne__ volanie `set_SWAlarms`. To set alarm on the router.
        /// </summary>
        /// <param name="_carid">Car id.</param>
        /// <param name="_key">Key.</param>
        /// <param name="_value">Value.</param>
        /// <remarks>\Poznámka: Login sa musí vykonať (serverové volanie `wds_login`) <u>pred</u> vykonáním tejto metódy.</remarks>
        /// <returns>1 v prípade OK a set SWAlarm na router.</returns>
        public async Task<int> SetSWAlarmsAsync(int _carid, int _key, int _value)
        {
            var api = "set_SWAlarms";

            var _Params = new Dictionary<string, object>
            {
                { "_carid", _carid },
                {"_key", _key }, 
                { "_value", _value }
            };

            if (LOG_EXTENDED) LogInfoAPI(api);
            // No method is given, so this call goes out as GET.
            var result = await
            CreateRequest(api, _Params);

            CParser parser = new CParser();
            return parser.ToIntOrDefault(result);
        }

        /// <summary>
        /// Its only property name becomes the JSON key "xml", so renaming it changes what the
        /// server receives. Json.NET reads the public property even though the class is private.
        /// </summary>
        private class XMLItem
        {
            public string xml { get; set; }
        }
    }
}
