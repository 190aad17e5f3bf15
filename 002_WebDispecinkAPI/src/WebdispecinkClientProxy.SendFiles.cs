using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Metoda vrací seznam kolegů ze seznamu po aktualizaci od roku/měsíce
        /// </summary>
        /// <param name="_mesic">Mesic v roce pro vypis logbooku, jinak aktualni</param>
        /// <param name="_rok">Rok pro vypis logbooku, jinak aktualni</param>
        /// <returns>Seznam kolegu ze zmenami</returns>
        public async Task<IEnumerable<WDS_SPLogBookChangeItem>> _SPgetLogBookChangeAsync(int _mesic, int _rok)
        {
            // The month and year are appended after the login parameters, so every call carries
            // the credentials from GetLoginParameters.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("mesic", _mesic));
            parameters.Add(new IntParameter("rok", _rok));
            // GetListAsync is used because the service returns a collection of changed items.
            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's synchronization context.
            return await GetListAsync<WDS_SPLogBookChangeItem>("_SPgetLogBookChange", parameters.ToArray()).ConfigureAwait(false);            
        }

        /// <summary>
        /// Vrací html s nakladem a spotrebou
        /// </summary>
        /// <param name="_mesic">Mesic v roce</param>
        /// <param name="_rok">Rok</param>
        /// <param name="_oskod">Kod Oddeleni</param>
        /// <returns>html</returns>
        public async Task<string> _SPgetStaDriversListAsync(int _mesic, int _rok, string _oskod)
        {
            // No check is made here on oskod. Whatever the caller passes is handed straight to
            // StringParameter.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("mesic", _mesic));
            parameters.Add(new IntParameter("rok", _rok));
            parameters.Add(new StringParameter("oskod", _oskod));
            // The remote method is _SPgetStaDrivers, not this method's name without Async. The
            // HTML comes back as one string through GetAsync rather than as a list.
            return await GetAsync<string>("_SPgetStaDrivers", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends SPZ[] to met. _sendCar4way2 v Webdispecinku
        /// </summary>
        /// <param name="_foridcar">vždy '1'</param>
        /// <param name="_text">SPZ oddeleno ciarkou</param>
        /// <returns>IList obsahující výsledek pro každý nabarvený řádek. </returns>
        public async Task<IEnumerable<int>> _sendCar4way2Async(int _foridcar, string _text)
        {
            // The comma-separated plates travel as one string, and nothing here splits them.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("foridcar", _foridcar));
            parameters.Add(new StringParameter("text", _text));
            // Unlike _sendCar4way, this call reads a list of ints with one result per row, so
            // callers get no single status code.
            return await GetListAsync<int>("_sendCar4way2", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Metoda posílá SPZ[] do metody _sendCar4way v webdispecinku.
        /// </summary>
        /// <param name="_foridcar">vždy '1'</param>
        /// <param name="_text">SPZ oddelene ciarkou</param>
        /// <returns>Vraci '1' pri uspechu, jinak error ci null</returns>
        public async Task<int> _sendCar4wayAsync(int _foridcar, string _text)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("foridcar", _foridcar));
            parameters.Add(new StringParameter("text", _text));
            // A single int status comes back, and the documentation treats 1 as success.
            return await GetAsync<int>("_sendCar4way", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Posilani souboru karet, jizd a statistik, do Webdispecinku, metodou pres Webove sluzby API_HIS.asmx nebo ASSISTANT_HIS.asmx
        /// </summary>
        /// <param name="FileName">Jmeno souboru Fmb.res, Fmp.res nebo Fms.res</param>
        /// <param name="Note">Poznamka k souboru - y</param>
        /// <param name="Content">Obsah souboru Base64String</param>
        /// <param name="IdCar">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Cars)</param>
        /// <param name="IdDriver">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Drivers)</param>
        /// <param name="Type">-1=NotInProcess, 1= Apply, 2= Previous (app.GPSDriverCarK.typefile)</param>
        /// <param name="ew">Latitude MapPoint ziskane z karty(lat.coordinate)</param>
        /// <param name="el">Longitude MapPoint ziskane z karty(lon.coordinate)</param>
        /// <param name="IdDelivery">-1 (jinak id z WDS.STO_Deliveries)</param>
        /// <param name="IdStop">-1 (jinak id z WDS.STO_Stops)</param>
        /// <returns>Vraci '1' pri uspechu, jinak error ci null</returns>     
        public async Task<int> _sendFile2Async(string FileName, string Note, string Content, int IdCar, int IdDriver, int Type, float ew, float el, int IdDelivery, int IdStop)
        {
            // The first six parameters match _sendFileAsync. The coordinates and the delivery and
            // stop ids are extra, and -1 is the documented value for no id.
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("FileName", FileName));
            parameters.Add(new StringParameter("Note", Note));
            parameters.Add(new StringParameter("Content", Content));
            parameters.Add(new IntParameter("IdCar", IdCar));
            parameters.Add(new IntParameter("IdDriver", IdDriver));
            parameters.Add(new IntParameter("Type", Type));
            // ew and el go as floats, so coordinates keep single precision. Around 50 degrees the
            // gap between adjacent float values is 2^-18, about 0.0000038 degrees or roughly 0.4 m
            // of latitude.
            parameters.Add(new FloatParameter("ew", ew));
            parameters.Add(new FloatParameter("el", el));
            parameters.Add(new IntParameter("IdDelivery", IdDelivery));
            parameters.Add(new IntParameter("IdStop", IdStop));
            // Content is expected to be the whole file already Base64 encoded. It goes out as one
            // string parameter, and nothing here chunks or encodes it.
            return await GetAsync<int>("_sendFile2", parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Posílání souboru karet, jízd a statistik, do Webdispecinku, metodou přes Webové služby API_HIS.asmx nebo ASSISTANT_HIS.asmx
        /// </summary>
        /// <param name="FileName">Jmeno souboru Fmb.res, Fmp.res nebo Fms.res</param>
        /// <param name="Note">Poznamka k souboru - vpp</param>
        /// <param name="Content">Obsah souboru Base64String</param>
        /// <param name="IdCar">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Cars)</param>
        /// <param name="IdDriver">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Drivers)</param>
        /// <param name="Type">-1=NotInProcess, 1= Apply, 2= Previous (app.GPSDriverCarK.typefile)</param>
        /// <returns>Vraci '1' pri uspechu, jinak error ci null</returns>
        public async Task<int> _sendFileAsync(string FileName, string Note, string Content, int IdCar, int IdDriver, int Type)
        {
            // This has the same parameter set as _sendFileDDDAsync. Only the remote method name
            // differs, so both must follow any change to the service signature.
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("FileName", FileName));
            parameters.Add(new StringParameter("Note", Note));
            parameters.Add(new StringParameter("Content", Content));
            parameters.Add(new IntParameter("IdCar", IdCar));
            parameters.Add(new IntParameter("IdDriver", IdDriver));
            parameters.Add(new IntParameter("Type", Type));
            // The remote name _sendFile decides how the server handles the file. The parameters
            // alone do not distinguish it from the DDD upload.
            return await GetAsync<int>("_sendFile", parameters.ToArray()).ConfigureAwait(false);
        }

 /// <summary>
        /// Posílání souboru karet, jízd a statistik DDD do Webdispecinku, metodou přes Webové služby API_HIS.asmx nebo ASSISTANT_HIS.asmx
        /// </summary>
        /// <param name="FileName">Jmeno souboru Fmb.res, Fmp.res nebo Fms.res</param>
        /// <param name="Note">Poznamka k souboru - y</param>
        /// <param name="Content">Obsah souboru Base64String</param>
        /// <param name="IdCar">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Cars)</param>
        /// <param name="IdDriver">Pro Fmb.res nebo Fmp.res - -1 (jinak id z WDS.STR_Drivers)</param>
        /// <param name="Type">-1=NotInProcess, 1= Apply, 2= Previous (app.GPSDriverCarK.typefile)</param>
        /// <returns></returns>
        public async Task< int> _sendFileDDDAsync(string FileName, string Note, string Content, int IdCar, int IdDriver, int Type)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("FileName", FileName));
            parameters.Add(new StringParameter("Note", Note));
            parameters.Add(new StringParameter("Content", Content));
            parameters.Add(new IntParameter("IdCar", IdCar));
            parameters.Add(new IntParameter("IdDriver", IdDriver));
            parameters.Add(new IntParameter("Type", Type));
            // This is the same payload as _sendFileAsync, routed to _sendFileDDD.
            return await GetAsync<int>("_sendFileDDD", parameters.ToArray()).ConfigureAwait(false);
        }

/// <summary>
        /// Posílání souboru spotřeba paliv do Webdispecinku
        /// </summary>
        /// <param name="FileName">Jmeno souboru .json</param>
        /// <param name="Content">Obsah souboru Base64String</param>
        /// <param name="Type">APP</param>
        /// <returns></returns>
        public async Task<int> _sendFileFuelAsync(string FileName, string Content, string Type)
        {
            // Type is a string here, unlike the int Type of the other file uploads, and there is
            // no IdCar or IdDriver.
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("FileName", FileName));
            parameters.Add(new StringParameter("Content", Content));
            parameters.Add(new StringParameter("Type", Type));
            return await GetAsync<int>("_sendFileFuel", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Metoda posílá .pdf soubor z aplikace a uloží ho do SQL a do Webdispeckink podle vybraného IdRoute.
        /// </summary>
        /// <param name="FileName">Název souboru .pdf</param>
        /// <param name="FileDesc">Poznámka</param>
        /// <param name="Content">Obsah souboru</param>
        /// <param name="IdRoute">Cislo zakázky a času odjezdu z Webdispecinku</param>
        /// <returns></returns>
        public async Task<int> _sendFileRouteAsync(string FileName, string FileDesc, string Content, int IdRoute)
        {
            // IdRoute selects the route the PDF is attached to, and FileDesc takes the place of
            // Note.
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("FileName", FileName));
            parameters.Add(new StringParameter("FileDesc", FileDesc));
            parameters.Add(new StringParameter("Content", Content));
            parameters.Add(new IntParameter("IdRoute", IdRoute));
            return await GetAsync<int>("_sendFileRoute", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Metoda Posílá zprávu zprávu do portálu, klíč mobilní aplikace je detekován na základě ID_WDS_CAR, ID_WDS_DRV
        /// </summary>
        /// <param name="caridFrom">Určení musí být null nebo WDS.STR_Cars(ID) nebo CarRegNum</param>
        /// <param name="typemess">Typ zprávy: 0 - Message, 1 - PlannedRoute, 2 - IntRoute, 3 - ExtRoute, 4 - CancelRoute, 5 - ClosedRoute, 7 - Accept, 8 - Reject, 9 - PassRoute</param>
        /// <param name="text">Obsah zprávy</param>
        /// <param name="ew">Souřadnice lon</param>
        /// <param name="el">Souřadnice lat</param>
        /// <param name="kodmess">56 pro Zmena_TZJ</param>
        /// <param name="datemess">Datum a čas zprávy 'yyyy-MM-dd hh:mm:ss'</param>
        /// <param name="iddriver">Určení ID_WDS_DRV</param>
        /// <param name="spoludriver">2ndDrivers Default 'N'</param>
        /// <returns>Vraci '1' pri uspechu, jinak error ci null</returns>
        public async Task<int> _sendMessToPortal2Async(int caridFrom, int typemess, string text, float ew, float el, int kodmess, string datemess, int iddriver, string spoludriver)
        {
            // caridFrom and iddriver are the ids the documentation says the mobile application key
            // is detected from.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("caridFrom", caridFrom));
            parameters.Add(new IntParameter("typemess", typemess));
            parameters.Add(new StringParameter("text", text));
            // These coordinates carry the same float precision limit as in _sendFile2Async.
            parameters.Add(new FloatParameter("ew", ew));
            parameters.Add(new FloatParameter("el", el));
            parameters.Add(new IntParameter("kodmess", kodmess));
            // datemess is sent as text, so the caller is responsible for formatting it. No parsing
            // or validation happens here.
            parameters.Add(new StringParameter("datemess", datemess));
            parameters.Add(new IntParameter("iddriver", iddriver));
            parameters.Add(new StringParameter("spoludriver", spoludriver));
            // The result is read as a single int, and the documentation treats 1 as success.
            return await GetAsync<int>("_sendMessToPortal2", parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
