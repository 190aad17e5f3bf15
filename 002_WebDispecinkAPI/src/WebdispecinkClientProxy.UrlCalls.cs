using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Webdispečink proxy
    /// </summary>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Method operating on element: files
        /// </summary>
        /// <param name="_FileName">String value</param>
        /// <param name="_Content">Base64 encoded string value.File content must be On Base64.</param>
        /// <param name="_Type">String value (csv|gpx)</param>
        public async Task<int> SendFileFuelAsync(string _FileName, string _Content, string _Type)
        {
            // The name for each argument comes from nameof, so the base call receives the C#
            // parameter name itself, underscore included. Renaming a parameter changes the
            // request. _Content is not encoded here; the caller must pass Base64 already.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.File, "fuel",
				new CallUrlArgumentItem(nameof(_FileName), _FileName, PropertyTypes.Param),
				new CallUrlArgumentItem(nameof(_Content), _Content, PropertyTypes.Param),
				new CallUrlArgumentItem(nameof(_Type), _Type, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: files
        /// </summary>
        /// <param name="_FileName">Nazev souboru</param>
        /// <param name="_FileDesc">Popis souboru</param>
        /// <param name="_Content">Obsah - base64</param>
        /// <param name="_IdRoute">Id route</param>
        public async Task<int> SendFileRouteAsync(string _FileName, string _FileDesc, string _Content, int _IdRoute)
        {
            // _Content is passed as given, with no Base64 encoding. _IdRoute is an int and is
            // always part of the request.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.File, "route",
				new CallUrlArgumentItem(nameof(_FileName), _FileName, PropertyTypes.Param),
				new CallUrlArgumentItem(nameof(_FileDesc), _FileDesc, PropertyTypes.Param),
				new CallUrlArgumentItem(nameof(_Content), _Content, PropertyTypes.Param),
				new CallUrlArgumentItem(nameof(_IdRoute), _IdRoute, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: users
        /// </summary>
        /// <param name="_oskod">string value</param>
        /// <param name="_ulogin">string value</param>
        /// <param name="_upass">string value</param>
        /// <param name="_ujmeno">string value</param>
        /// <param name="_uprijmeni">string value</param>
        /// <param name="_urights">int value</param>
        /// <param name="_idgroup">int value</param>
        /// <param name="_validFrom">date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_validTo">date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_divize">string value</param>
        /// <param name="_stredisko">string value</param>
        /// <param name="_email">string value</param>
        /// <param name="_chipKarta">string value</param>
        /// <param name="_domaciNabijeni">int value</param>
        public async Task<int> SPUpdateUserAsync(string _oskod, string _ulogin, string _upass, string _ujmeno, string _uprijmeni, int _urights, int _idgroup, string _validFrom, string _validTo, string _divize, string _stredisko, string _email, string _chipKarta, int _domaciNabijeni)
        {
            // All fourteen values go as parameters under their own names. _validFrom and _validTo
            // are sent unchanged, so the caller must supply the dd-mm-yyyy hh-mm-ss form.
            return await base.CallSytazoWDispeckingUrlAsync<int>(
                WebServiceMethodTypes.Get,
                WDClassNames.SP, SPMethodNames.SPUpdateUser,
				new CallUrlArgumentItem(nameof(_oskod), _oskod, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_ulogin), _ulogin, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_upass), _upass, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_ujmeno), _ujmeno, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_uprijmeni), _uprijmeni, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_urights), _urights, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_idgroup), _idgroup, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_validFrom), _validFrom, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_validTo), _validTo, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_divize), _divize, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_stredisko), _stredisko, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_email), _email, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_chipKarta), _chipKarta, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_domaciNabijeni), _domaciNabijeni, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: stadrivers
        /// </summary>
        /// <param name="_mesic">int value</param>
        /// <param name="_rok">int value</param>
        /// <param name="_oskod">string value</param>
        public async Task<string> SPgetStaDriversAsync(int _mesic, int _rok, string _oskod)
        {
            // Month and year are not range-checked; any int is sent as is.
            return await base.CallSytazoWDispeckingUrlAsync<string>(
                WebServiceMethodTypes.Get,
                WDClassNames.SP, SPMethodNames.getStaDrivers,
				new CallUrlArgumentItem(nameof(_mesic), _mesic, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_rok), _rok, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_oskod), _oskod, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: logbook
        /// </summary>
        /// <param name="_vin">string value</param>
        /// <param name="_casod">DateTime value</param>
        /// <param name="_casdo">DateTime value</param>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBookSPAsync(string _vin, string _casod, string _casdo)
        {
            // Only this method passes its bounds through ConvertToDispecinkTime. Most other date
            // strings in this file go out exactly as the caller gives them, so their format is the
            // caller's job.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_LogBookItem>>(WebServiceMethodTypes.Get, WDClassNames.LogBook, WDLogBookMethodNames.CarLogBookSP,
				new CallUrlArgumentItem(nameof(_vin), _vin, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_casod), DispecinkUtils.ConvertToDispecinkTime(_casod), PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_casdo), DispecinkUtils.ConvertToDispecinkTime(_casdo), PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: company
        /// </summary>
        public async Task<WDS_CompanyItem> GetCompanyAsync()
        {
            // No arguments are sent; the request is fixed by class Company and method name
            // "index".
            return await base.CallSytazoWDispeckingUrlAsync<WDS_CompanyItem>(WebServiceMethodTypes.Get, WDClassNames.Company, "index");
        }

        /// <summary>
        /// Method operating on element: login
        /// </summary>
        /// <param name="_AppCode">AppFamily (1=Standard, 2=Driver, 3= TankAlarm)</param>
        /// <param name="_Imei">IMEI of Mobile</param>
        /// <param name="_Code">Login name (user or driver code)</param>
        public async Task<WDS_WDFloginItem> GetMobileAppSetAsync(int _AppCode, string _Imei, string _Code)
        {
            // _AppCode is sent as a plain int; values outside those listed in its doc are not
            // rejected here.
            return await base.CallSytazoWDispeckingUrlAsync<WDS_WDFloginItem>(WebServiceMethodTypes.Get, WDClassNames.Login, "mobileApp",
				new CallUrlArgumentItem(nameof(_AppCode), _AppCode, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_Imei), _Imei, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_Code), _Code, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: logbookChange
        /// </summary>
        /// <param name="_mesic">int value</param>
        /// <param name="_rok">int value</param>
        public async Task<IEnumerable<WDS_SPLogBookChangeItem>> SPgetLogBookChangeAsync(int _mesic, int _rok)
        {
            // Month and year are not range-checked here; any int, including zero, is sent as is.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_SPLogBookChangeItem>>(
                WebServiceMethodTypes.Get,
                WDClassNames.SP, SPMethodNames.getLogBookChange,
				new CallUrlArgumentItem(nameof(_mesic), _mesic, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_rok), _rok, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: sp/setCarPhone
        /// </summary>
        /// <param name="_sn">String value (required)</param>
        /// <param name="_phone">String value (required)</param>
        public async Task<int> SetCarPhoneAsync(string _sn, string _phone)
        {
            // Both strings are marked required but are not checked here. A null or empty value is
            // handed to the base call unchanged.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.SP, SPMethodNames.setCarPhone,
				new CallUrlArgumentItem(nameof(_sn), _sn, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_phone), _phone, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: carperiph
        /// </summary>
        /// <param name="_IdCar">(REQUIRED) Integer value. Car ID</param>
        public async Task<IEnumerable<WDS_CarPeriphItem>> GetCarsListPeriphAsync(int _IdCar)
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_CarPeriphItem>>(WebServiceMethodTypes.Get, WDClassNames.CarPeriph, "index",
				new CallUrlArgumentItem(nameof(_IdCar), _IdCar, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: cars
        /// </summary>
        /// <param name="_cargroupid">Integer value</param>
        /// <param name="_carid">Integer value</param>
        public async Task<IEnumerable<WDS_CarBasicItem>> GetCarBasicAsync(int _cargroupid, int _carid)
        {
            // Both ids are ints and are always sent together; there is no way to omit one.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_CarBasicItem>>(WebServiceMethodTypes.Get, WDClassNames.Cars, "basic",
				new CallUrlArgumentItem(nameof(_cargroupid), _cargroupid, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_carid), _carid, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: sp/ChgUnit
        /// </summary>
        /// <param name="_vin">string value (required) - VIN vozidla, na kterm  se vemnr mn nebo prostedek, nebo kter se smluje</param>
        /// <param name="_licence_plate">string value (required) - SPZ vozidla, na kterm  se vemnr mn nebo prostedek, nebo kter se smluje</param>
        /// <param name="_sn">string value (required) - Stvajc identifikan slo komunikanho zazen (jednotka, prostedek)</param>
        /// <param name="_sn_new">string value (required) - Nov identifikan slo komunikanho zazen (jednotka, prostedek)</param>
        /// <param name="_typ_com">string value (required) - Typ URL adresy ZZS Jednotky (FmsHttp, FmsHttps, FmsTcpNo, FmsUdp)</param>
        public async Task<int> SPChgUnitAsync(string _vin, string _licence_plate, string _sn, string _sn_new, string _typ_com)
        {
            // None of the five strings is checked before sending. _typ_com is free text and is not
            // limited here to the four forms named in its doc.
            return await base.CallSytazoWDispeckingUrlAsync<int>(
                WebServiceMethodTypes.Get,
                WDClassNames.SP, SPMethodNames.SPChgUnit,
				new CallUrlArgumentItem(nameof(_vin), _vin, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_licence_plate), _licence_plate, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_sn), _sn, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_sn_new), _sn_new, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_typ_com), _typ_com, PropertyTypes.Param));
        }

        /// <param name="_idtrailer">Integer value</param>
        public async Task<IEnumerable<WDS_Trailer2Item>> GetTrailer2Async(int _idtrailer)
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_Trailer2Item>>(WebServiceMethodTypes.Get, WDClassNames.Cars, "trailer",
				new CallUrlArgumentItem(nameof(_idtrailer), _idtrailer, PropertyTypes.Param));
        }

        /// <param name="_TrailerItem">(Required) WDS_Trailer2Item value</param>
        public async Task<int> SetTrailer2Async(WDS_Trailer2Item _TrailerItem)
        {
			// The item is serialized to a JSON string first so the whole object travels as one
			// parameter value named _TrailerItem.
			var nv_TrailerItem = base.GetJsonStringValue(_TrailerItem);
            // Reading and writing a trailer share class Cars, method name "trailer" and GET. The
            // only difference in the request is which argument is sent: _idtrailer here, or the
            // JSON string under _TrailerItem.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.Cars, "trailer",
				new CallUrlArgumentItem(nameof(_TrailerItem), nv_TrailerItem, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: borcross
        /// </summary>
        /// <param name="_DtFrom">Required date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_DtTo">Required date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_IdDriver">Required int value</param>
        public async Task<IEnumerable<WDS_BorderCrossDriverItem>> GetBorderCrossingDriverGMTAsync(string _DtFrom, string _DtTo, int _IdDriver)
        {
            // Both dates are sent unchanged, with no conversion as in the logbook or diet queries.
            // The caller must already supply dd-mm-yyyy hh-mm-ss.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_BorderCrossDriverItem>>(WebServiceMethodTypes.Get, WDClassNames.Custom, "borcross",
				new CallUrlArgumentItem(nameof(_DtFrom), _DtFrom, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_DtTo), _DtTo, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_IdDriver), _IdDriver, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: data2ByznysGmt
        /// </summary>
        /// <param name="_RadekOd">Integer value</param>
        public async Task<IEnumerable<WDS_Data2ByznysItem>> GetData2ByznysAsync(int _RadekOd)
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_Data2ByznysItem>>(WebServiceMethodTypes.Get, WDClassNames.Custom, "data2ByznysGmt",
				new CallUrlArgumentItem(nameof(_RadekOd), _RadekOd, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: cars
        /// </summary>
        /// <param name="_CarCode">Text value. Car License plate</param>
        public async Task<int> GetCarSytazoAsync(string _CarCode)
        {
            // This shares class Cars with the position query; only the method name constant and
            // the result type differ.
            return await base.CallSytazoWDispeckingUrlAsync<int>(
                WebServiceMethodTypes.Get,
                WDClassNames.Cars, WDCarMethodNames.Sytazo,
				new CallUrlArgumentItem(nameof(_CarCode), _CarCode, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: cars
        /// </summary>
        /// <param name="_CarCode">Text value. Car License plate</param>
        public async Task<WDS_RoutePositionsGMTItem> GetCarPositionSytazoAsync(string _CarCode)
        {
            // This uses the same argument as GetCarSytazoAsync under a different method name
            // constant. The reply is a single position item, not a list.
            return await base.CallSytazoWDispeckingUrlAsync<WDS_RoutePositionsGMTItem>(
                WebServiceMethodTypes.Get,
                WDClassNames.Cars, WDCarMethodNames.PositionSytazo,
				new CallUrlArgumentItem(nameof(_CarCode), _CarCode, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: driverdiet
        /// </summary>
        /// <param name="_DateFrom">Required date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_DateTo">Required date value dd-mm-yyyy hh-mm-ss</param>
        /// <param name="_IdCar">Int value (Or) </param>
        /// <param name="_IdDriver">Int value (Or) </param>
        /// <param name="_CarRentalId">Int value (Or) </param>
        public async Task<IEnumerable<WDS_DriverDietItem>> GetDriverDietsAsync(string _DateFrom, string _DateTo, int _IdCar, int _IdDriver, int _CarRentalId)
        {
            // Both bounds are reformatted with FormatUTCTimeToStringDate, a different helper from
            // the logbook query. All three ids are value types and are always sent, so an id the
            // caller does not mean to filter by still goes out with whatever value was passed.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_DriverDietItem>>(WebServiceMethodTypes.Get, WDClassNames.DriverDiet, "index",
				new CallUrlArgumentItem(nameof(_DateFrom), DispecinkUtils.FormatUTCTimeToStringDate(_DateFrom), PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_DateTo), DispecinkUtils.FormatUTCTimeToStringDate(_DateTo), PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_IdCar), _IdCar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_IdDriver), _IdDriver, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_CarRentalId), _CarRentalId, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: sp/setCarPeriph
        /// </summary>
        /// <param name="_IdCar">Integer value</param>
        /// <param name="_ArrUpdate">WDS_AssocArrayItem value</param>
        public async Task<int> SetCarPeriphAsync(int _IdCar, WDS_AssocArrayItem[] _ArrUpdate)
        {
			// The whole array becomes one JSON string sent under _ArrUpdate. An empty array is
			// still sent as a value, not left out.
			var nv_ArrUpdate = base.GetJsonStringValue(_ArrUpdate);
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.SP, SPMethodNames.setCarPeriph,
				new CallUrlArgumentItem(nameof(_IdCar), _IdCar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_ArrUpdate), nv_ArrUpdate, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: sp/carInfoB
        /// </summary>
        /// <param name="_month">int value</param>
        /// <param name="_year">int value</param>
        public async Task<IEnumerable<WDS_SPCarInfoBItem>> SPgetCarInfoBAsync(int _month, int _year)
        {
            // No range check: any int for _month or _year is sent as is.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_SPCarInfoBItem>>(
                WebServiceMethodTypes.Get,
                WDClassNames.SP,SPMethodNames.getCarInfoB,
				new CallUrlArgumentItem(nameof(_month), _month, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_year), _year, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: routecarspeeding
        /// </summary>
        /// <param name="_idcar">(REQUIRED) Integer value. Car ID</param>
        /// <param name="_time_from">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        /// <param name="_time_to">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        public async Task<IEnumerable<WDS_RouteCarSpeedingItem>> GetRouteCarSpeedingAsync(int _idcar, string _time_from, string _time_to)
        {
            // These three route-analysis queries go through CallWDispeckingUrlAsync, unlike every
            // other call in this file, which uses CallSytazoWDispeckingUrlAsync. Switching the
            // base method changes which path handles the request. The time strings are passed
            // unchanged, so they must already be in the ISO or short-time form shown in the
            // parameter docs.
            return await base.CallWDispeckingUrlAsync<IEnumerable<WDS_RouteCarSpeedingItem>>(WebServiceMethodTypes.Get, WDClassNames.AnalysisRoute, "carSpeeding",
				new CallUrlArgumentItem(nameof(_idcar), _idcar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_from), _time_from, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_to), _time_to, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: routecaraccelerometer
        /// </summary>
        /// <param name="_idcar">(REQUIRED) Integer value. Car ID</param>
        /// <param name="_time_from">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        /// <param name="_time_to">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        public async Task<IEnumerable<WDS_RouteAccelerometerItem>> GetRouteAccelerometerAsync(int _idcar, string _time_from, string _time_to)
        {
            // This uses the same base call as the speeding query; only the method name
            // "carAccelerometer" differs.
            return await base.CallWDispeckingUrlAsync<IEnumerable<WDS_RouteAccelerometerItem>>(WebServiceMethodTypes.Get, WDClassNames.AnalysisRoute, "carAccelerometer",
				new CallUrlArgumentItem(nameof(_idcar), _idcar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_from), _time_from, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_to), _time_to, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: routeinputs
        /// </summary>
        /// <param name="_idcar">(REQUIRED) Integer value. Car ID</param>
        /// <param name="_time_from">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        /// <param name="_time_to">(REQUIRED) Date. Date and time. Example:`2014-10-15T23:00:00Z` (RFC8601 format) or Short Time of this day`23:11`</param>
        public async Task<IEnumerable<WDS_InputsLogBookItem>> GetInputsLogBookAsync(int _idcar, string _time_from, string _time_to)
        {
            // This uses the same base call as the other analysis queries, with the method name
            // "index".
            return await base.CallWDispeckingUrlAsync<IEnumerable<WDS_InputsLogBookItem>>(WebServiceMethodTypes.Get, WDClassNames.AnalysisRoute, "index",
				new CallUrlArgumentItem(nameof(_idcar), _idcar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_from), _time_from, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_time_to), _time_to, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: fuelcards
        /// </summary>
        public async Task<IEnumerable<WDS_FuelCardItem>> GetFuelCardsAsync()
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_FuelCardItem>>(WebServiceMethodTypes.Get, WDClassNames.FuelCard, "index");
        }

        /// <summary>
        /// Method operating on element: fuelcards
        /// </summary>
        /// <param name="_fuelcard">Required WDS_FuelCardItem value</param>
        public async Task<int> SetFuelCardAsync(WDS_FuelCardItem _fuelcard)
        {
			// The card is serialized to one JSON string so it fits into a single parameter value.
			var nv_fuelcard = base.GetJsonStringValue(_fuelcard);
            // This uses the same class, method name "index" and GET as GetFuelCardsAsync. The
            // request differs only by carrying the serialized card under _fuelcard.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.FuelCard, "index",
				new CallUrlArgumentItem(nameof(_fuelcard), nv_fuelcard, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: fuelcardtypes
        /// </summary>
        public async Task<IEnumerable<WDS_FuelCardTypeItem>> GetFuelCardTypesAsync()
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_FuelCardTypeItem>>(WebServiceMethodTypes.Get, WDClassNames.FuelCard, "types");
        }

        /// <summary>
        /// Method operating on element: carrentalorder
        /// </summary>
        /// <param name="_order">Required WDS_CarRentalNewOrder value</param>
        public async Task<WDS_CarRentalOrderItem> CreateCarRentalOrderAsync(WDS_CarRentalNewOrder _order)
        {
			// Unlike the other JSON-carrying calls, the order goes by POST as a body field
			// (PropertyTypes.Post). The reply is an order item, not an int.
			var nv_order = base.GetJsonStringValue(_order);
            return await base.CallSytazoWDispeckingUrlAsync<WDS_CarRentalOrderItem>(WebServiceMethodTypes.Post, WDClassNames.CarRentalOrder, "index",
				new CallUrlArgumentItem(nameof(_order), nv_order, PropertyTypes.Post));
        }

        /// <summary>
        /// Method operating on element: carrentalorder
        /// </summary>
        /// <param name="_orderId">Required (Int value)</param>
        /// <param name="_carId">(Int value)</param>
        /// <param name="_dateCancel">(Date value)</param>
        /// <param name="_dateVehicleAssign">(Date value)</param>
        public async Task<int> UpdateCarRentalOrderAsync(int _orderId, int _carId, string _dateCancel, string _dateVehicleAssign)
        {
            // The order id goes in a header while the other three fields go in the PUT body, so
            // moving _orderId to PropertyTypes.Put changes where the id is sent. _carId is an int
            // and is always sent, even when only a date is meant to change.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Put, WDClassNames.CarRentalOrder, "index",
				new CallUrlArgumentItem(nameof(_orderId), _orderId, PropertyTypes.Headers), 
				new CallUrlArgumentItem(nameof(_carId), _carId, PropertyTypes.Put), 
				new CallUrlArgumentItem(nameof(_dateCancel), _dateCancel, PropertyTypes.Put), 
				new CallUrlArgumentItem(nameof(_dateVehicleAssign), _dateVehicleAssign, PropertyTypes.Put));
        }

        /// <summary>
        /// Method operating on element: carrentalorder/keymanager
        /// </summary>
        /// <param name="_orderId">(Int value)</param>
        /// <param name="_type">(Int value)</param>
        /// <param name="_date">(Date value)</param>
        public async Task<int> SetCarRentalKeyManagerAsync(int _orderId, int _type, string _date)
        {
            // This goes by GET with plain parameters, while creating and updating an order of the
            // same class use POST and PUT.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Get, WDClassNames.CarRentalOrder, "keymanager",
				new CallUrlArgumentItem(nameof(_orderId), _orderId, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_type), _type, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_date), _date, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: shellcmdtounit
        /// </summary>
        /// <param name="_foridcar">ID vozidla, na kter se posl pkaz</param>
        /// <param name="_text">Textov etzec zprvy</param>
        /// <param name="_valid_to">Validita zprvy do data dd-mm-rrrr hh:mm:ss</param>
        /// <param name="_unitserialnumber">Seriov slo jednotky (pro komunkaci s jednotkou bez pipojenho vozidla)</param>
        public async Task<int> SendShellCmdToUnitAsync(int _foridcar, string _text, string _valid_to, string _unitserialnumber)
        {
            // All four fields go in the POST body. _foridcar is an int, so it is always sent, even
            // when the command targets a unit through _unitserialnumber.
            return await base.CallSytazoWDispeckingUrlAsync<int>(WebServiceMethodTypes.Post, WDClassNames.ShellCmdToUnit, "index",
				new CallUrlArgumentItem(nameof(_foridcar), _foridcar, PropertyTypes.Post), 
				new CallUrlArgumentItem(nameof(_text), _text, PropertyTypes.Post), 
				new CallUrlArgumentItem(nameof(_valid_to), _valid_to, PropertyTypes.Post), 
				new CallUrlArgumentItem(nameof(_unitserialnumber), _unitserialnumber, PropertyTypes.Post));
        }

        /// <summary>
        /// Method operating on element: shellcmdunitresult
        /// </summary>
        /// <param name="_listIdentificator">Slo nebo list slo</param>
        public async Task<IEnumerable<WDS_ShellCmdUnitResultItem>> GetShellCmdUnitResultAsync(string _listIdentificator)
        {
            // The identifier goes as one string; splitting or joining several ids is left to the
            // caller.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_ShellCmdUnitResultItem>>(WebServiceMethodTypes.Get, WDClassNames.ShellCmdUnitResult, "index",
				new CallUrlArgumentItem(nameof(_listIdentificator), _listIdentificator, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: carsparams
        /// </summary>
        public async Task<IEnumerable<WDS_CarParamsItem>> GetCarsParamsAsync()
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_CarParamsItem>>(WebServiceMethodTypes.Get, WDClassNames.CarParams, "index");
        }

        /// <summary>
        /// Method operating on element: containerspositions
        /// </summary>
        public async Task<IEnumerable<WDS_ContainerPositionItem>> GetContainersPositionsAsync()
        {
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_ContainerPositionItem>>(WebServiceMethodTypes.Get, WDClassNames.ContainersPositions, "index");
        }

        /// <summary>
        /// Method operating on element: routeState
        /// </summary>
        /// <param name="_idcar">Integer value</param>
        /// <param name="_idroute">Integer value</param>
        public async Task<IEnumerable<WDS_RouteStateItem>> GetRouteStateAsync(int _idcar, int _idroute)
        {
            // Both ids are always sent; this method cannot send only one of them.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_RouteStateItem>>(WebServiceMethodTypes.Get, WDClassNames.RouteState, "index",
				new CallUrlArgumentItem(nameof(_idcar), _idcar, PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_idroute), _idroute, PropertyTypes.Param));
        }

        /// <summary>
        /// Method operating on element: landcrop
        /// </summary>
        /// <param name="_from">(Datetime value)</param>
        /// <param name="_to">(Datetime value)</param>
        /// <param name="_IdPoint">(number value)</param>
        public async Task<IEnumerable<WDS_LandCropItem>> GetLandCropInfoAsync(string _from, string _to, int _IdPoint)
        {
            // This uses the same date helper as the driver diet query, so both bounds are
            // reformatted before sending. _IdPoint is always sent.
            return await base.CallSytazoWDispeckingUrlAsync<IEnumerable<WDS_LandCropItem>>(WebServiceMethodTypes.Get, WDClassNames.LandCrop, "index",
				new CallUrlArgumentItem(nameof(_from), DispecinkUtils.FormatUTCTimeToStringDate(_from), PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_to), DispecinkUtils.FormatUTCTimeToStringDate(_to), PropertyTypes.Param), 
				new CallUrlArgumentItem(nameof(_IdPoint), _IdPoint, PropertyTypes.Param));
        }
    }
}
