/*
 * Wraps named remote service calls in typed async methods. Each public method packs its arguments
 * into a string dictionary, with one entry per wire parameter name and every value passed through
 * FlagConverter. It then hands the service name and dictionary to InvokeRequestResponseService and
 * feeds the returned JSON text to a private Parse method. Each parser deserializes the text with
 * Newtonsoft.Json into a wrapper type and returns one member of it, usually Result. LoginAsync is
 * the only method that stores state, by passing the parsed token to setToken, and two parsers
 * rewrite selected fields of each item before returning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Net.Http;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {

        /// <summary>
        /// Requests GetLoginToken without parameters, parses the reply into a WDS_Token, hands it
        /// to setToken and then returns its id_user. If parsing throws, setToken is never reached
        /// and nothing is stored.
        /// </summary>
        public async Task<int> LoginAsync()
        {
            var json = await InvokeRequestResponseService("GetLoginToken");
            var token = ParseToken(json);
            setToken(token);
            return token.id_user;
        }
       

        /// <summary>
        /// Deserializes into the WDSToken wrapper and unwraps its Result. A reply whose JSON is the
        /// literal null gives a null wrapper, so reading Result throws NullReferenceException; the
        /// same holds for every parser below that reads a member of its wrapper.
        /// </summary>
        private WDS_Token ParseToken(string json)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDSToken>(json);
            return result.Result;
            
        }

        

        /// <summary>
        /// Fetches GetCarsList with no parameters. The Count() in the log line enumerates the
        /// result once before it is returned, and it throws ArgumentNullException if the parser
        /// returned a null Result.
        /// </summary>
        public async Task<IEnumerable<WDS_CarItem>> GetCarsListAsync()
        {
            var data = await InvokeRequestResponseService("GetCarsList");
            var result = ParseGetCarsList(data);
            ClientLog.LogVerbose($"GetCarsListAsync response(Count = {result.Count()})");
            return result;
        }

        /// <summary>
        /// Unwraps Result from WDS_CarItemList without touching the items.
        /// </summary>
        private IEnumerable<WDS_CarItem> ParseGetCarsList(String message)
        {
            var result =  Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_CarItemList>(message);
            return result.Result;
        }

        /// <summary>
        /// Calls the same GetCarsList service as GetCarsListAsync but also sends _activeOnly. It
        /// parses the reply into WDS_CarItem2 through ParseGetCarsList2, which rewrites several
        /// fields of each item before returning.
        /// </summary>
        public async Task<IEnumerable<WDS_CarItem2>> GetCarsList2Async(int _activeOnly)
        {
            // The first entry declares dummy with out var. Because that declaration sits in the
            // local variable's initializer, dummy stays in scope for the rest of the method, which
            // lets later entries reuse it with out dummy; its value is never read. Every method
            // below uses this pattern, so the out var must stay on an entry that comes before the
            // others. The collection initializer calls Add, so two entries with the same key would
            // throw ArgumentException at run time.
            var Parameters = new Dictionary<string, string>
            {
                { "_activeOnly", FlagConverter(_activeOnly,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarsList", Parameters);
            var result = ParseGetCarsList2(data);
            ClientLog.LogVerbose($"GetCarsListAsync response(Count = {result.Count()})");
            return result;
        }

        /// <summary>
        /// Deserializes into WDS_CarItem2List and replaces nine fields of each item with the output
        /// of WDS_CarItem's helpers. SafeIntParse handles auto_ready, zpetne_zrcatko, id_insurance,
        /// provoz, alarm and impulsu_na_km; ClearIntResponse handles odometr_kaskody_upresneni,
        /// bagaz and najeto_km_do_servisu.
        /// </summary>
        private IEnumerable<WDS_CarItem2> ParseGetCarsList2(String message)
        {
            // Writes go through this dynamic variable, so each member assignment is bound at run
            // time. If a helper's return type cannot convert to the member's type, a
            // RuntimeBinderException is thrown while the loop runs rather than the build failing.
            dynamic converteditem;
            var list = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_CarItem2List>(message);
            var results = list.Result;
            
            // A null Result makes the foreach throw NullReferenceException; an empty one skips the
            // loop and is returned as it is.
            foreach (var item in results)
            {
                converteditem = item;
                converteditem.auto_ready = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.auto_ready);
                converteditem.zpetne_zrcatko = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.zpetne_zrcatko);
                converteditem.odometr_kaskody_upresneni = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.odometr_kaskody_upresneni);
                converteditem.id_insurance = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.id_insurance);
                converteditem.provoz = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.provoz);
                converteditem.alarm = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.alarm);
                converteditem.impulsu_na_km = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.impulsu_na_km);
                converteditem.bagaz = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.bagaz);
                converteditem.najeto_km_do_servisu = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.najeto_km_do_servisu);

            }
           

            // Returns the same collection instance the loop walked.
            return results;
        }

        /// <summary>
        /// Unwraps Result from WDS_VehicleItemList with no further conversion.
        /// </summary>
        private IEnumerable<WDS_VehicleItem> ParseGetVehiclesAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_VehicleItemList>(message);
            return result.Result;
        }
        /// <summary>
        /// Requests GetOptimalCarsList without parameters. Like GetCarsListAsync, its log line
        /// enumerates the result once through Count().
        /// </summary>
        public async Task<IEnumerable<WDS_CarOptimalItem>> GetOptimalCarsListAsync()
        {
            var data = await InvokeRequestResponseService("GetOptimalCarsList");
            var result = ParseGetOptimalCarsList(data);
            ClientLog.LogVerbose($"GetOptimalCarsListAsync response(Count = {result.Count()})");
            return result;
        }

        private IEnumerable<WDS_CarOptimalItem> ParseGetOptimalCarsList(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_CarOptimalItemList>(message);
            return result.Result;
        }

        /// <summary>
        /// Used by GetDriversList2Async; unwraps Result from WDS_DriverItemList unchanged.
        /// </summary>
        private IEnumerable<WDS_DriverItem> ParseGetDriversList(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_DriverItemList>(message);
            return result.Result;
        }

        /// <summary>
        /// Sends all three filters to GetDriversList on every call, _oskod as a string and the
        /// other two as ints. An empty string and "0" go to FlagConverter as its second and third
        /// arguments, and how they affect each value is decided there.
        /// </summary>
        public async Task<IEnumerable<WDS_DriverItem>> GetDriversList2Async(int _iddriver, String _oskod, int _disabled)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_iddriver,"","0",out var dummy) },
                { "_oskod", FlagConverter(_oskod,"","0",out dummy) },
                { "_disabled", FlagConverter(_disabled,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetDriversList", Parameters);
            var result = ParseGetDriversList(data);
            ClientLog.LogVerbose($"GetDriversListAsync response(Count = {result.Count()})");
            return result;
        }

        /// <summary>
        /// Follows the same per-item rewrite as ParseGetCarsList2, with the same dynamic binding
        /// and null rules. It works over WDS_DriverItem2List and has no id_insurance step, so eight
        /// fields are converted.
        /// </summary>
        private IEnumerable<WDS_DriverItem2> ParseGetDriversList3(String message)
        {
            dynamic converteditem;

            var list = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_DriverItem2List>(message);
            var results = list.Result;

            foreach (var item in results)
            {
                converteditem = item;
                converteditem.auto_ready = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.auto_ready);
                converteditem.zpetne_zrcatko = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.zpetne_zrcatko);
                converteditem.odometr_kaskody_upresneni = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.odometr_kaskody_upresneni);
                converteditem.provoz = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.provoz);
                converteditem.alarm = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.alarm);
                converteditem.impulsu_na_km = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.SafeIntParse(item.impulsu_na_km);
                converteditem.bagaz = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.bagaz);
                converteditem.najeto_km_do_servisu = BrasaLor.Webdispecink.Api.Types.WDS_CarItem.ClearIntResponse(item.najeto_km_do_servisu);

            }

            return results;
        }

        /// <summary>
        /// Sends one car id to GetCarsPosition and expects a single WDS_Position back, unwrapped
        /// from WDS_PositionItem. GetCarsPosition5Async, GetCarsIDPositionAsync and
        /// GetAllCarsPositionAsync call the same service name. They differ only in the parameter
        /// keys they send and the wrapper they deserialize into, so a change to one parameter set
        /// must be matched by the wrapper its parser uses.
        /// </summary>
        public async Task<WDS_Position> GetCarsPositionAsync(int _carid)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarsPosition", Parameters);
            var result = ParseGetCarsPositionAsync(data);
            return result;
        }

        private WDS_Position ParseGetCarsPositionAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_PositionItem>(message);
            return result.Result;
        }

        /// <summary>
        /// Sends _carid together with _gmdatetime, a caller-formatted string that is passed on
        /// without checks, and reads the reply as a list through WDS_Position5PItem.
        /// </summary>
        public async Task<IEnumerable<WDS_Position5>> GetCarsPosition5Async(int _carid, string _gmdatetime)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_gmdatetime", FlagConverter(_gmdatetime,"","0",out dummy) }

            };
            var data = await InvokeRequestResponseService("GetCarsPosition", Parameters);
            var result = ParseGetCarsPosition5Async(data);
            return result;
        }

        private IEnumerable<WDS_Position5> ParseGetCarsPosition5Async(String message)
        {
            var list = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_Position5PItem>(message);
            var result = list.Result;

            return result;
        }

        /// <summary>
        /// The caller's list string goes out under the key _carids, not _carid. It is sent as a
        /// single value, so any separator between ids must already be in the string.
        /// </summary>
        public async Task<IEnumerable<WDS_Position2>> GetCarsIDPositionAsync(string _carid_list)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carids", FlagConverter(_carid_list,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarsPosition", Parameters);
            var result = ParseGetCarsIDPositionAsync(data);
            return result;
        }

        

        private IEnumerable<WDS_Position2> ParseGetCarsIDPositionAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_Position2Item>(message);
            return result.Result;
        }

        /// <summary>
        /// Sends only _geocode, with no car id, and reads the reply through WDS_PositionList as a
        /// list of WDS_Position. That is the list form of the type GetCarsPositionAsync returns as
        /// a single item.
        /// </summary>
        public async Task<IEnumerable<WDS_Position>> GetAllCarsPositionAsync(int _geocode)
{
            var Parameters = new Dictionary<string, string>
            {
                { "_geocode", FlagConverter(_geocode,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarsPosition", Parameters);
            var result = ParseGetAllCarsPositionAsync(data);
            return result;
        }

        private IEnumerable<WDS_Position> ParseGetAllCarsPositionAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_PositionList>(message);
            return result.Result;
        }

        /// <summary>
        /// Each logbook method sends the same three keys: the car id and the _casod and _casdo
        /// range strings. The range strings are passed through without parsing or range checks
        /// here, so their format is the caller's concern. The methods differ only in the service
        /// name and in which of two parsers reads the reply.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBookAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBook", Parameters);
            var result = ParseGetCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// Same parameters as GetCarLogBookAsync, sent to GetCarLogBookGMT; the reply is read with
        /// the same WDS_LogBookItem parser.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBookGMTAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBookGMT", Parameters);
            var result = ParseGetCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// Sent to GetCarLogBook2. Unlike the plain and GMT variants, the reply is read as
        /// WDS_LogBook2Item through ParseGetCarLogBook2Async.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBook2Item>> GetCarLogBook2Async(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBook2", Parameters);
            var result = ParseGetCarLogBook2Async(data);
            return result;

        }

        /// <summary>
        /// GetCarLogBook3 shares the WDS_LogBookItem parser with GetCarLogBookAsync.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBook3Async(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBook3", Parameters);
            var result = ParseGetCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// GMT counterpart of GetCarLogBook3Async, also read as WDS_LogBookItem.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBook3GMTAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBook3GMT", Parameters);
            var result = ParseGetCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// The GetCarLogBook4 reply is read as WDS_LogBook2Item, the same shape GetCarLogBook2Async
        /// returns.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBook2Item>> GetCarLogBook4Async(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLogBook4", Parameters);
            var result = ParseGetCarLogBook2Async(data);
            return result;
        }

        /// <summary>
        /// Used by the plain, GMT, 3 and 3GMT logbook calls, so all four replies must fit
        /// WDS_LogBookList.
        /// </summary>
        private IEnumerable<WDS_LogBookItem> ParseGetCarLogBookAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_LogBookList>(message);
            return result.Result;

        }

        /// <summary>
        /// Used by the 2 and 4 logbook calls, so both replies must fit WDS_LogBook2List.
        /// </summary>
        private IEnumerable<WDS_LogBook2Item> ParseGetCarLogBook2Async(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_LogBook2List>(message);
            return result.Result;

        }

        /// <summary>
        /// Same three-key request as the logbook calls, sent to GetDEKCarLogBook and read as
        /// WDS_DEKLogBookItem.
        /// </summary>
        public async Task<IEnumerable<WDS_DEKLogBookItem>> GetDEKCarLogBookAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetDEKCarLogBook", Parameters);
            var result = ParseGetDEKCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// Covers the range without a car id, so only _casod and _casdo are sent, and the _casod
        /// entry carries the out var dummy declaration.
        /// </summary>
        public async Task<IEnumerable<WDS_DEKLogBookItem>> GetDEKCarLogBookAllAsync(String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_casod", FlagConverter(_casod,"","0",out var dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetDEKCarLogBookAll", Parameters);
            var result = ParseGetDEKCarLogBookAsync(data);
            return result;
        }

        /// <summary>
        /// Shared by both DEK logbook calls, so both replies must fit WDS_DEKLogBookItemList.
        /// </summary>
        private IEnumerable<WDS_DEKLogBookItem> ParseGetDEKCarLogBookAsync(String message)
{
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_DEKLogBookItemList>(message);
            return result.Result;
        }

        /// <summary>
        /// Fetches statistics for one car over the _casod/_casdo range from GetStaCars.
        /// GetStaCars2Async and GetCarCostsAsync send the same three parameters to their own
        /// services and use their own parsers.
        /// </summary>
        public async Task<IEnumerable<WDS_StaCarsItem>> GetStaCarsAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetStaCars", Parameters);
            var result = ParseGetStaCars(data);
            return result;
        }

        public async Task<IEnumerable<WDS_StaCarsItem2>> GetStaCars2Async(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetStaCars2", Parameters);
            var result = ParseGetStaCars2(data);
            return result;
        }

        public async Task<IEnumerable<WDS_CarCostsItem>> GetCarCostsAsync(int _carid, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarCosts", Parameters);
            var result = ParseGetCarCosts(data);
            return result;
        }


        /// <summary>
        /// Each of these three parsers reads a different wrapper and returns its Result unchanged.
        /// </summary>
        private IEnumerable<WDS_StaCarsItem> ParseGetStaCars(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_StaCarsItemList>(message);
            return result.Result;
        }

        private IEnumerable<WDS_StaCarsItem2> ParseGetStaCars2(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_StaCarsItem2List>(message);
            return result.Result;
        }

        private IEnumerable<WDS_CarCostsItem> ParseGetCarCosts(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_CarCostsList>(message);
            return result.Result;
        }

        /// <summary>
        /// Driver statistics keyed by _iddriver instead of _carid, over the same range strings.
        /// </summary>
        public async Task<IEnumerable<WDS_StaDriversItem>> GetStaDriversAsync(int _iddriver, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_iddriver,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetStaDrivers", Parameters);
            var result = ParseGetStaDrivers(data);
            return result;
        }

        /// <summary>
        /// Same request as GetStaDriversAsync, sent to GetStaDriversCar and read as
        /// WDS_StaDriversCarItem.
        /// </summary>
        public async Task<IEnumerable<WDS_StaDriversCarItem>> GetStaDriversCarAsync(int _iddriver, String _casod, String _casdo)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_iddriver,"","0",out var dummy) },
                { "_casod", FlagConverter(_casod,"","0",out dummy) },
                { "_casdo", FlagConverter(_casdo,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetStaDriversCar", Parameters);
            var result = ParseGetStaDriversCarAsync(data);
            return result;
        }

        private IEnumerable<WDS_StaDriversItem> ParseGetStaDrivers(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_StaDriversItemList>(message);
            return result.Result;

        }

        private IEnumerable<WDS_StaDriversCarItem> ParseGetStaDriversCarAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_StaDriversCarItemList>(message);
            return result.Result;
        }

        /// <summary>
        /// Sends the car id and an int _param to GetCarLock and reads a list of WDS_CarLockItem;
        /// _param is passed through without any check here.
        /// </summary>
        public async Task<IEnumerable<WDS_CarLockItem>> GetCarLockAsync(int _carid, int _param)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_param", FlagConverter(_param,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("GetCarLock", Parameters);
            var result = ParseGetCarLock(data);
            return result;
        }

        private IEnumerable<WDS_CarLockItem> ParseGetCarLock(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_CarLockItemList>(message);
            return result.Result;

        }

        /// <summary>
        /// Deserializes WDS_UserPointsItemList and returns a Select projection that fills
        /// WDS_UPointsDate from the upointsdate string. Select is deferred, so nothing is parsed
        /// until the caller enumerates, and each enumeration parses again and reassigns the field.
        /// A malformed or null date throws FormatException or ArgumentNullException at that point,
        /// not when this method returns.
        /// </summary>
        private IEnumerable<WDS_UserPointsItem> ParseGetUserPoints(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_UserPointsItemList>(message);
            return result.Result.Select(ci =>
            {
                // DateTime.Parse without a format provider uses the current thread culture, so the
                // same string can parse differently or fail depending on the process's culture
                // settings.
                ci.WDS_UPointsDate = DateTime.Parse(ci.upointsdate);
                return ci;
            });
        }


        

        /// <summary>
        /// Sends a car update to UpdateCars. The car id goes as an int, while the identifier,
        /// driver id and mobile number go as strings, so the driver id here is not the int the read
        /// calls use. Returns the int Result of WDS_UpdateCarDriverItem unchanged.
        /// </summary>
        public async Task<int> UpdateCarsAsync(int _carid, String _identifikator,String _iddriver, String _mobil)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_carid", FlagConverter(_carid,"","0",out var dummy) },
                { "_identifikator", FlagConverter(_identifikator,"","0",out dummy) },
                { "_iddriver", FlagConverter(_iddriver,"","0",out dummy) },
                { "_mobil", FlagConverter(_mobil,"","0",out dummy) }

            };
            var data = await InvokeRequestResponseService("UpdateCars", Parameters);
            var result = ParseUpdateCarsAsync(data);
            return result;
        }

        /// <summary>
        /// ParseUpdateDriverAsync, ParseUpdateBookAsync and ParseWIP_updateUserPointASync read the
        /// same WDS_UpdateCarDriverItem wrapper and return its int Result in the same way. The
        /// delete calls reuse this parser directly.
        /// </summary>
        private int ParseUpdateCarsAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_UpdateCarDriverItem>(message);
            return result.Result;
        }

        /// <summary>
        /// Sends all five driver fields to UpdateDriver under the keys _iddriver, _r_jmeno,
        /// _r_prijmeni, _mobil and _dallas.
        /// </summary>
        public async Task<int> UpdateDriverAsync(int _iddriver, String _r_jmeno, String _r_prijmeni, String _mobil,String _dallas)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_iddriver,"","0",out var dummy) },
                { "_r_jmeno", FlagConverter(_r_jmeno,"","0",out dummy) },
                { "_r_prijmeni", FlagConverter(_r_prijmeni,"","0",out dummy) },
                { "_mobil", FlagConverter(_mobil,"","0",out dummy) },
                { "_dallas", FlagConverter(_dallas,"","0",out dummy) }

            };
            var data = await InvokeRequestResponseService("UpdateDriver", Parameters);
            var result = ParseUpdateDriverAsync(data);
            return result;
        }

        /// <summary>
        /// Builds the same five-key UpdateDriver request from a WDS_DriverItem, mapping jmeno and
        /// prijmeni onto the _r_ keys. A null item throws NullReferenceException before any request
        /// is made.
        /// </summary>
        public async Task<int> UpdateDriver2Async(WDS_DriverItem _DriverItem)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_DriverItem.iddriver,"","0",out var dummy) },
                { "_r_jmeno", FlagConverter(_DriverItem.jmeno,"","0",out dummy) },
                { "_r_prijmeni", FlagConverter(_DriverItem.prijmeni,"","0",out dummy) },
                { "_mobil", FlagConverter(_DriverItem.mobil,"","0",out dummy) },
                { "_dallas", FlagConverter(_DriverItem.dallas,"","0",out dummy) }

            };
            var data = await InvokeRequestResponseService("UpdateDriver", Parameters);
            var result = ParseUpdateDriverAsync(data);
            return result;
        }

        /// <summary>
        /// Works like UpdateDriver2Async but takes a WDS_DriverItem2 and adds a sixth key, _rating,
        /// sent to the same UpdateDriver service.
        /// </summary>
        public async Task<int> UpdateDriver3Async(WDS_DriverItem2 _DriverItem)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_iddriver", FlagConverter(_DriverItem.iddriver,"","0",out var dummy) },
                { "_r_jmeno", FlagConverter(_DriverItem.jmeno,"","0",out dummy) },
                { "_r_prijmeni", FlagConverter(_DriverItem.prijmeni,"","0",out dummy) },
                { "_mobil", FlagConverter(_DriverItem.mobil,"","0",out dummy) },
                { "_dallas", FlagConverter(_DriverItem.dallas,"","0",out dummy) },
                { "_rating", FlagConverter(_DriverItem.rating,"","0",out dummy) }

            };
            var data = await InvokeRequestResponseService("UpdateDriver", Parameters);
            var result = ParseUpdateDriverAsync(data);
            return result;
        }

        private int ParseUpdateDriverAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_UpdateCarDriverItem>(message);
            return result.Result;
        }

        /// <summary>
        /// Sets both purpose strings for the entry identified by the 64-bit _idjizda through
        /// UpdateBookPurpose.
        /// </summary>
        public async Task<int> UpdateBookPurposeAsync(Int64 _idjizda, String _purpose1, String _purpose2)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idjizda", FlagConverter(_idjizda,"","0",out var dummy) },
                { "_purpose1", FlagConverter(_purpose1,"","0",out dummy) },
                { "_purpose2", FlagConverter(_purpose2,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("UpdateBookPurpose", Parameters);
            var result = ParseUpdateBookAsync(data);
            return result;
        }

        /// <summary>
        /// Sends an int driver id and a free-text _other_driver for the same 64-bit _idjizda key to
        /// UpdateBookDriver. Both book updates share ParseUpdateBookAsync.
        /// </summary>
        public async Task<int> UpdateBookDriverAsync(Int64 _idjizda, int _iddriver, String _other_driver)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idjizda", FlagConverter(_idjizda,"","0",out var dummy) },
                { "_iddriver", FlagConverter(_iddriver,"","0",out dummy) },
                { "_other_driver", FlagConverter(_other_driver,"","0",out dummy) }
            };
            var data = await InvokeRequestResponseService("UpdateBookDriver", Parameters);
            var result = ParseUpdateBookAsync(data);
            return result;
        }

        private int ParseUpdateBookAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_UpdateCarDriverItem>(message);
            return result.Result;

        }

        /// <summary>
        /// The three route methods each send only _idjizda to their own service and differ in the
        /// reply they read.
        /// </summary>
        public async Task<IEnumerable<WDS_RoutePositionsItem>> GetRoutePositionsAsync(Int64 _idjizda)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idjizda", FlagConverter(_idjizda,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetRoutePositions", Parameters);
            var result = ParseGetRoutePositionsAsync(data);
            return result;
        }

        /// <summary>
        /// Reads a single WDS_RoutePositionsSumItem, not a list.
        /// </summary>
        public async Task<WDS_RoutePositionsSumItem> GetRoutePositions2Async(Int64 _idjizda)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idjizda", FlagConverter(_idjizda,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetRoutePositions2", Parameters);
            var result = ParseGetRoutePositions2Async(data);
            return result;
        }

        public async Task<IEnumerable<WDS_RoutePositionsDetailItem>> GetRoutePositionsDetailAsync(Int64 _idjizda)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idjizda", FlagConverter(_idjizda,"","0",out var dummy) }
            };
            var data = await InvokeRequestResponseService("GetRoutePositionsDetail", Parameters);
            var result = ParseGetRoutePositionsDetailAsync(data);
            return result;
        }

        /// <summary>
        /// This wrapper exposes the list as WDS_Position rather than Result, so the member read
        /// here must follow WDS_RoutePositionsItemList.
        /// </summary>
        private IEnumerable<WDS_RoutePositionsItem> ParseGetRoutePositionsAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_RoutePositionsItemList>(message);
            return result.WDS_Position;

        }
        private WDS_RoutePositionsSumItem ParseGetRoutePositions2Async(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_RoutePositionsSumItemList>(message);
            return result.Result;

        }

        /// <summary>
        /// Reads WDS_RoutePositionsDetail, not Result, from its wrapper, in the same way as
        /// ParseGetRoutePositionsAsync.
        /// </summary>
        private IEnumerable<WDS_RoutePositionsDetailItem> ParseGetRoutePositionsDetailAsync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_RoutePositionsDetailItemList>(message);
            return result.WDS_RoutePositionsDetail;

        }

        public async Task<int> WIP_updateUserPointAsync(WDS_UserPointsItem _pointdata)
        {
            var Parameters = new Dictionary<string, string>
            {
                {"_idpoint", FlagConverter(_pointdata.idpoint, "_create", "", out var dummy) },
                { "_IDRIDIC" , FlagConverter(_pointdata.WDS_UPointsItem.ridic,"",_pointdata.WDS_UPointsItem.rid_email, out dummy) },
                { "_pocetkm", FlagConverter(_pointdata.pocetkm,"","", out dummy) },
                { "_cenakm", FlagConverter(_pointdata.cenakm,"","", out dummy) },
                { "_nagroda", FlagConverter(_pointdata.nagroda,"","", out dummy) },
                { "_odkm", FlagConverter(_pointdata.odkm,"","", out dummy) },
                { "_dokm", FlagConverter(_pointdata.dokm,"","", out dummy) },
                { "_datumod", FlagConverter(_pointdata.datumod,"","", out dummy) },
                { "_datumdo", FlagConverter(_pointdata.datumdo,"","", out dummy) },
                { "_monetary", FlagConverter(_pointdata.monetary,"","@t", out dummy) },
                { "_marketinggroup", FlagConverter(_pointdata.marketinggroup,"","@t", out dummy) }

            };
            var data = await InvokeRequestResponseService("WIP_updateUserPoint", Parameters);
            var result = ParseWIP_updateUserPointASync(data);
            return result;
        }

        /// <summary>
        /// Variant for the flat WDS_UserPointsAItem with the same FlagConverter arguments per key.
        /// It does not send _marketinggroup, so ten keys go out instead of eleven.
        /// </summary>
        public async Task<int> WIP_updateUserPoint2Async(WDS_UserPointsAItem _pointdata)
        {
            var Parameters = new Dictionary<string, string>
            {
                {"_idpoint", FlagConverter(_pointdata.idpoint, "_create", "", out var dummy) },
                { "_IDRIDIC" , FlagConverter(_pointdata.ridic,"",_pointdata.rid_email, out dummy) },
                { "_pocetkm", FlagConverter(_pointdata.pocetkm,"","", out dummy) },
                { "_cenakm", FlagConverter(_pointdata.cenakm,"","", out dummy) },
                { "_nagroda", FlagConverter(_pointdata.nagroda,"","", out dummy) },
                { "_odkm", FlagConverter(_pointdata.odkm,"","", out dummy) },
                { "_dokm", FlagConverter(_pointdata.dokm,"","", out dummy) },
                { "_datumod", FlagConverter(_pointdata.datumod,"","", out dummy) },
                { "_datumdo", FlagConverter(_pointdata.datumdo,"","", out dummy) },
                { "_monetary", FlagConverter(_pointdata.monetary,"","@t", out dummy) }

            };
            var data = await InvokeRequestResponseService("WIP_updateUserPoint", Parameters);
            var result = ParseWIP_updateUserPointASync(data);
            return result;
        }

        /// <summary>
        /// Same as WIP_updateUserPoint2Async but also sends _marketinggroup, giving the same eleven
        /// keys as WIP_updateUserPointAsync built from the flat item type.
        /// </summary>
        public async Task<int> WIP_updateUserPoint3Async(WDS_UserPointsAItem _pointdata)
        {
            var Parameters = new Dictionary<string, string>
            {
                {"_idpoint", FlagConverter(_pointdata.idpoint, "_create", "", out var dummy) },
                { "_IDRIDIC" , FlagConverter(_pointdata.ridic,"",_pointdata.rid_email, out dummy) },
                { "_pocetkm", FlagConverter(_pointdata.pocetkm,"","", out dummy) },
                { "_cenakm", FlagConverter(_pointdata.cenakm,"","", out dummy) },
                { "_nagroda", FlagConverter(_pointdata.nagroda,"","", out dummy) },
                { "_odkm", FlagConverter(_pointdata.odkm,"","", out dummy) },
                { "_dokm", FlagConverter(_pointdata.dokm,"","", out dummy) },
                { "_datumod", FlagConverter(_pointdata.datumod,"","", out dummy) },
                { "_datumdo", FlagConverter(_pointdata.datumdo,"","", out dummy) },
                { "_monetary", FlagConverter(_pointdata.monetary,"","@t", out dummy) },
                { "_marketinggroup", FlagConverter(_pointdata.marketinggroup,"","@t", out dummy) }

            };
            var data = await InvokeRequestResponseService("WIP_updateUserPoint", Parameters);
            var result = ParseWIP_updateUserPointASync(data);
            return result;
        }


        /// <summary>
        /// All three user-point updates return this int unchanged.
        /// </summary>
        private int ParseWIP_updateUserPointASync(String message)
        {
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<WDS_UpdateCarDriverItem>(message);
            return result.Result;

        }

        /// <summary>
        /// Deletes by an int point id. The reply is read with ParseUpdateCarsAsync, which fits
        /// because it uses the same WDS_UpdateCarDriverItem wrapper.
        /// </summary>
        public async Task<int> WIP_deleteUserPointAsync(int _idpoint)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idpoint", FlagConverter(_idpoint,"","", out var dummy) }
            };
            var data = await InvokeRequestResponseService("WIP_deleteUserPoint", Parameters);
            var result = ParseUpdateCarsAsync(data);
            return result;
        }

        /// <summary>
        /// Sends the same WIP_deleteUserPoint request, with the id passed to FlagConverter as a
        /// string instead of an int.
        /// </summary>
        public async Task<int> WIP_deleteUserPoint2Async(String _idpoint)
        {
            var Parameters = new Dictionary<string, string>
            {
                { "_idpoint", FlagConverter(_idpoint,"","", out var dummy) }
            };
            var data = await InvokeRequestResponseService("WIP_deleteUserPoint", Parameters);
            var result = ParseUpdateCarsAsync(data);
            return result;
        }

    }


}
