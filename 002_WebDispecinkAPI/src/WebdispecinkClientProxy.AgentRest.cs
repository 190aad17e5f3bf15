using BrasaLor.Webdispecink.Api.RESTApi;
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    #region Proxy class

    /// <summary>
    /// Proxy pro metody služby Webdispecink
    /// </summary>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
	{

		/// <summary>
		/// Nastavení SW alarmů pro uživatele
		/// </summary>
		/// <param name="_carid">id vozidla v android tabletu</param>
		/// <param name="_key">číslo požadavku, status požadavku</param>
		/// <param name="_value">Hodnota pro požadavek</param>
		/// <returns>Vrací chybový kod</returns>
		/// <remarks>Kody výstupu akce:
		/// -1 - Prihlaseni je neplatne nebo neni dostatecne opravneni
		/// -50 - Povolenou maximalní vzd?lenost uskute?n?ní akce p?e?lapena
		/// 1 - Akce se podarila
		/// </remarks>
		public async Task<int> SetSWAlarms2UserAsync(int _carid, int _key, int _value)
		{
			// Login and password arrive already escaped from Agent, and the ints go through
			// ToString, so no other escaping is needed here.
			var resource = this.Url + String.Concat("APISWAlarms2User?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_carid=", _carid.ToString(), "&_key=", _key.ToString(), "&_value=", _value.ToString());
			// The int answer is one of the codes listed above and is returned as is.
			return await Select.SelectIntValueAsync(ApiCommands.APISWAlarms2User, resource, this.EGateAPI, this.Timeout, this._httpClient);
		}





		/// <summary>
		/// Club Driver Change Settings 
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_ForUser">ID user v app ms sql, 0 - pro cele vozidlo</param>
		/// <param name="_Key">Klíč nastavení</param>
		/// <param name="_Value1">Hodnota pro požadavek</param>
		/// <param name="_Value2">Hodnota pro požadavek</param>
		/// <param name="_Flag1">Hodnota pro požadavek</param>
		/// <param name="_Flag2">Hodnota pro požadavek</param>
		/// <returns>0-Failed, 1-Created, 2-Updated</returns>
		public async Task<int> SetCarSettingsAsync(int _IdCar, int _ForUser, String _Key, String _Value1, String _Value2, Int32 _Flag1, Int32 _Flag2)
		{
			// The key and both values are escaped, so ';', '&' or '=' inside them stay part of the
			// value. The flags go as plain ints.
			var resource = this.Url + String.Concat("APICarSettings?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_ForUser=", _ForUser.ToString(), "&_Key=", EscapeQueryValue(_Key), "&_Value1=", EscapeQueryValue(_Value1), "&_Value2=", EscapeQueryValue(_Value2), "&_Flag1=", _Flag1.ToString(), "&_Flag2=", _Flag2.ToString());
			// Shares the APICarSettings resource and command with DelCarSettingsAsync; only the
			// _Delete flag tells them apart.
			return await Select.SelectIntValueAsync(ApiCommands.APICarSettingsChange, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}




		/// <summary>
		/// Club Driver Delete Settings 
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_ForUser">ID user v app ms sql, 0 - pro cele vozidlo</param>
		/// <param name="_Key">Klíč nastavení</param>
		/// <returns>0-Failed, 1-Deleted</returns>
		public async Task<int> DelCarSettingsAsync(int _IdCar, int _ForUser, String _Key)
		{
			// Same resource as SetCarSettingsAsync, with only the key and _Delete=1, and no values
			// or flags.
			var resource = this.Url + String.Concat("APICarSettings?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_ForUser=", _ForUser.ToString(), "&_Key=", EscapeQueryValue(_Key), "&_Delete=1");
			return await Select.SelectIntValueAsync(ApiCommands.APICarSettingsChange, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Vrací spotřebu vozidla v daném období v ml
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_DateStart">Datum začátku</param>
		/// <param name="_DateEnd">Datum konce</param>
		/// <returns>Kolekce spotřeby</returns>
		public async Task<IEnumerable<WDS_CarConsuptionItem>> GetCarConsumptionAsync(int _IdCar, string _DateStart, string _DateEnd)
		{
			// The date strings are inserted as given, so the caller must pass them in the form the
			// service reads and already valid inside a query value.
			var resource = this.Url + String.Concat("APICarConsumption?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_DateStart=", _DateStart, "&_DateEnd=", _DateEnd);
			return await Select.SelectItemsAsync<WDS_CarConsuptionItem>(ApiCommands.APICarConsumption, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}


		/// <summary>
		/// Vrací spotřebu vozidla v daném období v ml
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_DateStart">Datum začátku</param>
		/// <param name="_DateEnd">Datum konce</param>
		/// <returns>Kolekce spotřeby</returns>
		public async Task<WDS_CarConsuption2Item> GetCarConsumption2Async(int _IdCar, string _DateStart, string _DateEnd)
		{
			// Same query as GetCarConsumptionAsync, but a single summary item comes back instead
			// of a list.
			var resource = this.Url + String.Concat("APICarConsumption2?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_DateStart=", _DateStart, "&_DateEnd=", _DateEnd);
			return await Select.SelectItemAsync<WDS_CarConsuption2Item>(ApiCommands.APICarConsumption2, resource, this.EGateAPI, this.Timeout, this._httpClient);
		}


		/// <summary>
		/// Vrací detailní spotřebu vozidla v daném období v ml
		/// </summary>
		/// <param name="_idcars">Vyjádření idcars v XML. Znak ';' je vyhrazený znak.</param>
		/// <param name="_date">Datum, pro které se stahuje spotřeba </param>
		/// <returns>Kolekce detailní spotřeby</returns>
		public async Task<IEnumerable<WDS_CarConsumptionDetailItem>> GetCarConsumptionDetailsAsync(string _idcars, string _date)
		{
			// _idcars is inserted as given; per the parameter doc, ';' is reserved inside it.
			var resource = this.Url + String.Concat("APICarConsumptionDetail?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_idcars=", _idcars, "&_date=", _date);
			return await Select.SelectItemsAsync<WDS_CarConsumptionDetailItem>(ApiCommands.APICarConsuptionDetail, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}


		/// <summary>
		/// Vrací pozice na cestě vozu, nebo cest vozů mezi časem od-do
		/// </summary>
		/// <param name="_IdCar">Id vozidla v android tabletu</param>
		/// <param name="_DateLocal">Datum v lokálním čase </param>
		/// <returns>Kolekce pozici v XML</returns>

		public async Task<IEnumerable<WDS_RoutePositionsItem>> GetDatePositionsAsync(int _IdCar, string _DateLocal)
		{
			// Goes through the base login parameters and GetListAsync instead of the agent URL, so
			// Url, Agent, EGateAPI and Timeout play no part in this call.
			var parameters = GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", _IdCar));
			parameters.Add(new StringParameter("DateLocal", _DateLocal));
			return await GetListAsync<WDS_RoutePositionsItem>("_getDatePositions", parameters.ToArray()).ConfigureAwait(false);
		}



		/// <summary>
		/// Vrací pozice na cestě vozu, nebo cest vozů mezi časem od-do
		/// </summary>
		/// <param name="_IdCar">Id vozidla v android tabletu</param>
		/// <param name="_GMDateFrom">GMTDate begin</param>
		/// <param name="_GMDateTo">GMTDate end</param>
		/// <returns>Kolekce pozici v XML</returns>
		public async Task<IEnumerable<WDS_RoutePositionsGMTItem>> GetTimePositionsAsync(int _IdCar, string _GMDateFrom, string _GMDateTo)
		{
			// The query names are lower case here (_idcar, _gmdatefrom, _gmdateto), unlike the
			// _IdCar used by the other calls.
			var resource = this.Url + String.Concat("APICarsPositionsGMT?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_idcar=", _IdCar.ToString(), "&_gmdatefrom=", _GMDateFrom, "&_gmdateto=", _GMDateTo);
			return await Select.SelectItemsAsync<WDS_RoutePositionsGMTItem>(ApiCommands.APICarsPositionsGMT, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Drivers Book - Delete cost of racing with Driver;
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_IdCost">ID cost pro smazání</param>
		/// <returns>0-Failed; 1-Deleted</returns>
		public async Task<int> DelCarCostsAsync(int _IdCar, Int64 _IdCost)
		{
			// _Type=1 and _Delete=1 are fixed, so this call only ever deletes a cost of that type.
			var resource = this.Url + String.Concat("APICarCosts?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_IdCost=", _IdCost.ToString(), "&_Type=1", "&_Delete=1");
			return await Select.SelectIntValueAsync(ApiCommands.APICarCostsChange, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}




		/// <summary>
		/// Club Driver Change Car Start Work setting
		/// </summary>
		/// <param name="_IdCar">ID vozidla v android tabletu</param>
		/// <param name="_Value">Hodnota nastavení</param>
		/// <returns>0-Failed, 1-Changed</returns>
		public async Task<int> SetCarSwSettingAsync(int _IdCar, int _Value)
		{
			// The setting value goes as a plain int.
			var resource = this.Url + String.Concat("APICarStartWork?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_Value=", _Value.ToString());
			return await Select.SelectIntValueAsync(ApiCommands.APICarStartWork, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <summary>
		/// Driver Rating
		/// </summary>
		/// <param name="_IdDriver">ID водители в android tabletu</param>
		/// <param name="_DateFrom">Date from</param>
		/// <param name="_DateTo">Date to</param>
		/// <returns>Rating in XML</returns>
		public async Task<IEnumerable<WDS_DriverRatingItem>> GetDriverRatingAsync(int _IdDriver, string _DateFrom, string _DateTo)
		{
			var resource = this.Url + String.Concat("APIDriverRating?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdDriver=", _IdDriver.ToString(), "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo);
			return await Select.SelectItemsAsync<WDS_DriverRatingItem>(ApiCommands.APIDriverRating, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Рейтинг водителей по количеству превышений ускорений в единицу времени. Driver Rating Acceleration
		/// </summary>
		/// <param name="_IdDriver">ID водители в android tabletu</param>
		/// <param name="_IdCar">ID машины в android tabletu</param>
		/// <param name="_DateFrom">Date from</param>
		/// <param name="_DateTo">Date to</param>
		/// <param name="_Sum">1 - as SUM. Иначе минимумы и максимумы.</param>
		/// <returns>Rating in XML</returns>
		public async Task<IEnumerable<WDS_DriverRatingAccelItem>> GetDriverRatingAccelAsync(int _IdDriver, int _IdCar, string _DateFrom, string _DateTo, int _Sum)
		{
			// _Sum goes as a plain int; per the parameter doc, 1 asks for sums.
			var resource = this.Url + String.Concat("APIDriverRatingAccel?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdDriver=", _IdDriver.ToString(), "&_IdCar=", _IdCar.ToString(), "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo, "&_Sum=", _Sum.ToString());
			return await Select.SelectItemsAsync<WDS_DriverRatingAccelItem>(ApiCommands.APIDriverRatingAccel, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Пункты назначения и отправления водителя. Reach, Leave Mess
		/// </summary>
		/// <param name="_IdCar">ID машины в android tabletu</param>
		/// <param name="_DateFrom">Date from</param>
		/// <param name="_DateTo">Date to</param>
		/// <returns>Мессаджи Достижения, Оставления пунктов назначения</returns>
		public async Task<IEnumerable<WDS_ReachLeaveMessItem>> GetReachLeaveMessAsync(int _IdCar, string _DateFrom, string _DateTo)
		{
			// The date strings are inserted as given.
			var resource = this.Url + String.Concat("APIReachLeaveMess?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo);
			return await Select.SelectItemsAsync<WDS_ReachLeaveMessItem>(ApiCommands.APIReachLeaveMess, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}







		/// <summary>
		/// ПРАВА юзеров - работа с машинами. Параметры машины
		/// </summary>
		/// <returns>Список транспорта с атрибутами</returns>
		public async Task<IEnumerable<WDS_CarAtributItem>> GetCarAtributAsync()
		{
			// Only the agent credentials are sent; the answer lists every car the agent is given.
			var resource = this.Url + String.Concat("APICarsAtribut?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password);
			return await Select.SelectItemsAsync<WDS_CarAtributItem>(ApiCommands.APICarsAtribut, resource, this.EGateAPI, this.Timeout, this._httpClient);
		}

		/// <summary>
		/// ПРАВА юзеров - работа с машинами. Параметры машины
		/// </summary>
		/// <param name="_carid">ID машины. Если 0, то все idcars</param>
		/// <param name="_cargroupid">ID группы машин</param>
		/// <param name="_include_subgroups">0 - Информация только о группе. 1 - о группе и о всех подгруппах</param>
		/// <returns>Список транспорта с атрибутами</returns>
		public async Task<IEnumerable<WDS_CarAtributItem>> GetCarAtribut2Async(int _carid, int _cargroupid, int _include_subgroups)
		{
			// Per the parameter doc, _carid 0 asks for all cars and _include_subgroups takes 0 or
			// 1.
			var resource = this.Url + String.Concat("APICarsAtribut2?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_carid=", _carid.ToString(), "&_cargroupid=", _cargroupid.ToString(), "&_include_subgroups=", _include_subgroups.ToString());
			return await Select.SelectItemsAsync<WDS_CarAtributItem>(ApiCommands.APICarsAtribut2, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}


		/// <summary>
		/// Drivers Book - Update Book Private Route.
		/// </summary>
		/// <param name="_idjizda">Id записи для обновления</param>
		/// <param name="_privateroute">Признак частной поездки</param>
		/// <returns>0-Failed, 1-Updated</returns>
		public async Task<int> UpdateBookPrivateAsync(Int64 _idjizda, int _privateroute)
		{
			// Uses the same APIUpdateBook resource and command as UpdateBookNoteAsync; the two
			// differ in sending _privateroute or _note.
			var resource = this.Url + String.Concat("APIUpdateBook?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_privateroute=", _privateroute.ToString(), "&_idjizda=", _idjizda.ToString());
			return await Select.SelectIntValueAsync(ApiCommands.APIUpdateBook, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}




		/// <summary>
		/// Ввод\обновление ECO-режима вождения и ETA точки назначения. Set Car ETA
		/// </summary>
		/// <param name="_IdCar">ID машины</param>
		/// <param name="_Ew">eco-score</param>
		/// <param name="_El">ecoLevel</param>
		/// <param name="_TimeDest">ETA timeToDestination.</param>
		/// <param name="_Status">ecoTextLabel</param>
		/// <param name="_Destination">Показатель пункта назначения в навигаторе.</param>
		/// <param name="_IdNextStop">ID следующей точки</param>
		/// <returns>0 - Failed, 1 - Success</returns>
		public async Task<int> SetCarETAAsync(int _IdCar, float _Ew, float _El, string _TimeDest, int _Status, int _Destination, int _IdNextStop)
		{
			// Colons in the time become '-', so "01:25" goes out as "01-25". A null _TimeDest
			// throws NullReferenceException before any request.
			_TimeDest = _TimeDest.Replace(":", "-");
			// The float values are formatted by float.ToString() under the current culture.
			var resource = this.Url + String.Concat("APIOthersCarETA?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_Ew=", _Ew.ToString(), "&_El=", _El.ToString(), "&_TimeDest=", _TimeDest, "&_Status=", _Status.ToString(), "&_Destination=", _Destination.ToString(), "&_IdNextStop=", _IdNextStop.ToString());
			return await Select.SelectIntValueAsync(ApiCommands.APIOthersCarETA, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}




		/// <summary>
		/// Получить список членов экипажа по конкретной поездке. Driver Book Crew
		/// </summary>
		/// <param name="_IdJizda">ID поездки</param>
		/// <returns>Список членов экипажа в XML</returns>
		public async Task<IEnumerable<WDS_LogBookCrewItem>> GetBookCrewAsync(Int64 _IdJizda)
		{
			// Crew list of a single ride; the long id goes as plain digits.
			var resource = this.Url + String.Concat("APILogBookCrew?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdJizda=", _IdJizda.ToString());
			return await Select.SelectItemsAsync<WDS_LogBookCrewItem>(ApiCommands.APILogBookCrew, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Syst. Mobile Apps Panel. Club Driver GetMobileAppAsync
		/// </summary>
		/// <param name="_AppCode">Код приложения</param>
		/// <param name="_AppVersion">Номер версии для приложения</param>
		/// <param name="_IMEI">Номер Mobile device</param>
		/// <param name="_Code">Код, выдаваемый при регистрации</param>        
		/// <param name="_AppVersionName">Имя версии для приложения.В дополнение к версии </param>
		/// <param name="_UpdaterAppVersion">Updater Version</param>
		/// <param name="_UpdaterAppVersionName">Updater Version Name</param>
		/// <returns>Response code: 0 - not registered, not activated, no access, 1 - registered, activated, access</returns>
		public async Task<int> GetMobileAppAsync(int _AppCode, int _AppVersion, String _IMEI, String _Code, String _AppVersionName, String _UpdaterAppVersion, String _UpdaterAppVersionName)
		{
			// Builds the same query as SetMobileAppAsync; only the command passed to Select
			// differs.
			var resource = this.Url + String.Concat("APIMobileApps?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_AppCode=", _AppCode.ToString(), "&_AppVersion=", _AppVersion.ToString(), "&_IMEI=", _IMEI, "&_Code=", _Code, "&_AppVersionName=", _AppVersionName, "&_UpdaterAppVersion=", _UpdaterAppVersion, "&_UpdaterAppVersionName=", _UpdaterAppVersionName);
			return await Select.SelectIntValueAsync(ApiCommands.APIMobileAppsGet, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Syst. Mobile Apps Panel. Club Driver SetMobileAppAsync
		/// </summary>
		/// <param name="_AppCode">Код приложения</param>
		/// <param name="_AppVersion">Номер версии для приложения</param>
		/// <param name="_IMEI">IMEI мобильного устройства</param>
		/// <param name="_Code">Код (0000-0000-0000-0000)- для регистрации с сервера, который будет отослан на письмо при регистрации</param>
		/// <param name="_AppVersionName">Имя версии для приложения.В дополнение к версии </param>
		/// <param name="_UpdaterAppVersion">Updater Version</param>
		/// <param name="_UpdaterAppVersionName">Updater Version Name</param>
		/// <returns>Response code:
		///0- Registered (waiting for activation by email and approve from server);
		///1- Activated Ok;
		///2- Already Registered;
		///3- Already Activated
		///4- Not Found device
		///5- Code Error
		///6- Account already activated by your agent account. Wrong mobile device?</returns>
		public async Task<int> SetMobileAppAsync(int _AppCode, int _AppVersion, String _IMEI, String _Code, String _AppVersionName, String _UpdaterAppVersion, String _UpdaterAppVersionName)
		{
			// Same URL as GetMobileAppAsync. The APIMobileAppsSet command makes this the
			// registration call with the codes listed above.
			var resource = this.Url + String.Concat("APIMobileApps?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_AppCode=", _AppCode.ToString(), "&_AppVersion=", _AppVersion.ToString(), "&_IMEI=", _IMEI, "&_Code=", _Code, "&_AppVersionName=", _AppVersionName, "&_UpdaterAppVersion=", _UpdaterAppVersion, "&_UpdaterAppVersionName=", _UpdaterAppVersionName);
			return await Select.SelectIntValueAsync(ApiCommands.APIMobileAppsSet, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <summary>
		/// Температура у машин
		/// </summary>
		/// <param name="_IdCar">ID машины</param>
		/// <param name="_DateFrom">Дата начала</param>
		/// <param name="_DateTo">Дата конца</param>
		/// <returns>XML ответ для одной или нескольких машин</returns>
		public async Task<IEnumerable<WDS_TemperatureItem>> GetTemperatureAsync(int _IdCar, string _DateFrom, string _DateTo)
		{
			// The date strings are inserted as given.
			var resource = this.Url + String.Concat("APIOthersTemperatures?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo);
			return await Select.SelectItemsAsync<WDS_TemperatureItem>(ApiCommands.APIOthersTemperatures, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <summary>
		/// Получить расширенные данные о последних позициях машин. Более подробно, чем GetCarsPositionAsync
		/// </summary>
		/// <param name="_carid">ID машины</param>
		/// <param name="_gmdatetime">Дата и время по Гринвичу</param>
		/// <returns>Список позиций</returns>
		public async Task<IEnumerable<WDS_Position>> GetCarsPosition2Async(int _carid, string _gmdatetime)
		{
			// _gmdatetime is inserted as given and, per the parameter doc, is in GMT.
			var resource = this.Url + String.Concat("APIOthersCarsPosition2?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_carid=", _carid.ToString(), "&_gmdatetime=", _gmdatetime);
			return await Select.SelectItemsAsync<WDS_Position>(ApiCommands.APIOthersCarsPosition2, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}
		/// <summary>
		/// Архив остановок выбранных машин за указанный период.
		/// </summary>
		/// <param name="_DateFrom">Дата начала</param>
		/// <param name="_DateTo">Дата окончания</param>
		/// <param name="_IdCar">ID машины</param>
		/// <returns>Список остановок</returns>
		public async Task<IEnumerable<WDS_StopMessItem>> GetActionMessCarAsync(String _DateFrom, String _DateTo, int _IdCar)
		{
			// Argument order differs from the other calls: the dates come first and the car id
			// last.
			var resource = this.Url + String.Concat("APIOthersActionsMessCar?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo, "&_IdCar=", _IdCar.ToString());
			return await Select.SelectItemsAsync<WDS_StopMessItem>(ApiCommands.APIOthersActionsMessCar, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <summary>
		/// API - Driver: GetDriverWorkTachoAsync
		/// </summary>
		/// <param name="_DateFrom">Дата от</param>
		/// <param name="_DateTo">Дата до</param>
		/// <param name="_IdDriver">ID водителя</param>
		/// <returns>XML</returns>
		public async Task<IEnumerable<WDS_DriverWorkTachoItem>> GetDriverWorkTachoAsync(String _DateFrom, String _DateTo, int _IdDriver)
		{
			var resource = this.Url + String.Concat("APIDriverWorkTacho?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo, "&_IdDriver=", _IdDriver.ToString());
			return await Select.SelectItemsAsync<WDS_DriverWorkTachoItem>(ApiCommands.APISysAPIDriverWorkTacho, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <summary>
		/// API - Driver: GetDriverWorkTacho2Async
		/// </summary>
		/// <param name="_DateFrom">Дата от</param>
		/// <param name="_DateTo">Дата до</param>
		/// <param name="_IdDriver">Driver ID</param>
		/// <param name="_Country">Country</param>
		/// <returns>XML</returns>
		public async Task<IEnumerable<WDS_DriverWorkTachoItem>> GetDriverWorkTacho2Async(String _DateFrom, String _DateTo, int _IdDriver, String _Country)
		{
			// Adds _Country to the GetDriverWorkTachoAsync query and uses its own command, with
			// the same item type.
			var resource = this.Url + String.Concat("APIDriverWorkTacho2?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_DateFrom=", _DateFrom, "&_DateTo=", _DateTo, "&_IdDriver=", _IdDriver.ToString(), "&_Country=", _Country);
			return await Select.SelectItemsAsync<WDS_DriverWorkTachoItem>(ApiCommands.APIDriverWorkTacho2, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}







		/// <summary>
		/// Изменить данные пользователя
		/// </summary>
		/// <param name="_UserItem">Параметры пользователя</param>
		/// <returns>1-Изменено.0-Ошибка</returns>
		public async Task<int> UpdateUserAsync(WDS_UserItem _UserItem)
		{
			// Every text field is escaped, and null fields become empty. The ids and UsBlock go as
			// plain numbers. A null _UserItem throws NullReferenceException.
			var resource = this.Url + String.Concat("APIUsersChange?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&UsIdUser=", _UserItem.IdUser.ToString(), "&UsDeviceLogin=", EscapeQueryValue(_UserItem.Username), "&UsDevicePass=", EscapeQueryValue(_UserItem.Pwd), "&UsFirstName=", EscapeQueryValue(_UserItem.UsFirstName), "&UsLastName=", EscapeQueryValue(_UserItem.UsLastName), "&UsGroupName=", EscapeQueryValue(_UserItem.UsGroupName), "&UsEmail=", EscapeQueryValue(_UserItem.Email), "&UsTel=", EscapeQueryValue(_UserItem.Mobil), "&UsBlock=", _UserItem.UsBlock.ToString(), "&IdAgent=", _UserItem.IdAgent.ToString(), "&UsNote=", EscapeQueryValue(_UserItem.Note), "&UsTimeStampChangedCars=", EscapeQueryValue(_UserItem.UsTimeStampChangedCars), "&UsTimeStampChangedDrivers=", EscapeQueryValue(_UserItem.UsTimeStampChangedDrivers));
			// Shares ApiCommands.APIUser with UpdateUser2Async; the two differ only in resource
			// name and item type.
			return await Select.SelectIntValueAsync(ApiCommands.APIUser, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}


		/// <summary>
		/// Изменить данные пользователя
		/// </summary>
		/// <param name="_UserItem">Параметры пользователя</param>
		/// <returns>1-Изменено.0-Ошибка</returns>
		public async Task<int> UpdateUser2Async(WDS_User2Item _UserItem)
		{
			// Same query layout as UpdateUserAsync, built from a WDS_User2Item and sent to
			// APIUsers2Change.
			var resource = this.Url + String.Concat("APIUsers2Change?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&UsIdUser=", _UserItem.IdUser.ToString(), "&UsDeviceLogin=", EscapeQueryValue(_UserItem.Username), "&UsDevicePass=", EscapeQueryValue(_UserItem.Pwd), "&UsFirstName=", EscapeQueryValue(_UserItem.UsFirstName), "&UsLastName=", EscapeQueryValue(_UserItem.UsLastName), "&UsGroupName=", EscapeQueryValue(_UserItem.UsGroupName), "&UsEmail=", EscapeQueryValue(_UserItem.Email), "&UsTel=", EscapeQueryValue(_UserItem.Mobil), "&UsBlock=", _UserItem.UsBlock.ToString(), "&IdAgent=", _UserItem.IdAgent.ToString(), "&UsNote=", EscapeQueryValue(_UserItem.Note), "&UsTimeStampChangedCars=", EscapeQueryValue(_UserItem.UsTimeStampChangedCars), "&UsTimeStampChangedDrivers=", EscapeQueryValue(_UserItem.UsTimeStampChangedDrivers));
			return await Select.SelectIntValueAsync(ApiCommands.APIUser, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}







		/// <param name="_UName">User login</param>
		/// <param name="_IdDriver">ID Driver</param>
		/// <returns>XML</returns>
		/// API-Rights: Driver: GetRightsUser2DriverAsync
		public async Task<IEnumerable<WDS_User2DriverItem>> GetRightsUser2DriverAsync(String _UName, int _IdDriver)
		{
			// The user name is escaped; _IdDriver goes as a plain int.
			var resource = this.Url + String.Concat("APIUsers2Drivers?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdDriver=", _IdDriver.ToString(), "&_UName=", EscapeQueryValue(_UName));
			return await Select.SelectItemsAsync<WDS_User2DriverItem>(ApiCommands.APISysAPIDriver, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <param name="_IdUser">ID пользователя</param>
		/// <param name="_Rights">Установить права для ...
		///  0 - для выбранных в списке</param>
		/// <param name="_strDriversId"> - для всех,
		///  1 - добавить к выбранным в списке</param>
		/// <returns>0-Failed
		/// 1-Setted
		/// -2-Not root right</returns>
		///  API-Rights: Driver: SetRightsUser2DriverAsync
		///  ВНИМАНИЕ! МАССОВАЯ ОПЕРАЦИЯ
		public async Task<int> SetRightsUser2DriverAsync(int _IdUser, int _Rights, String _strDriversId)
		{
			// The id list is inserted as given, so it must already be valid inside a query value.
			// All three rights setters share ApiCommands.APISysAPISet.
			var resource = this.Url + String.Concat("APIUsers2DriversSet?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdUser=", _IdUser.ToString(), "&_Rights=", _Rights.ToString(), "&_strDriversId=", _strDriversId);
			return await Select.SelectIntValueAsync(ApiCommands.APISysAPISet, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <param name="_UName">User login</param>
		/// <param name="_IdCar">ID Car</param>
		/// <returns>XML</returns>
		/// API-Rights: Car: GetRightsUser2CarAsync
		public async Task<IEnumerable<WDS_User2CarItem>> GetRightsUser2CarAsync(String _UName, int _IdCar)
		{
			// The user name is escaped; _IdCar goes as a plain int.
			var resource = this.Url + String.Concat("APIUsers2Cars?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdCar=", _IdCar.ToString(), "&_UName=", EscapeQueryValue(_UName));
			return await Select.SelectItemsAsync<WDS_User2CarItem>(ApiCommands.APISysAPIRights, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <param name="_IdUser">ID пользователя</param>
		/// <param name="_Rights">Установить права для ...
		///  0 - для выбранных в списке</param>
		/// <param name="_strCarsId"> - для всех,
		///  1 - добавить к выбранным в списке</param>
		/// <returns>0-Failed
		/// 1-Setted
		/// -2-Not root right</returns>
		///  API-Rights: Car: SetRightsUser2CarAsync
		///  ВНИМАНИЕ! МАССОВАЯ ОПЕРАЦИЯ
		public async Task<int> SetRightsUser2CarAsync(int _IdUser, int _Rights, String _strCarsId)
		{
			// Same pattern as SetRightsUser2DriverAsync on the cars resource; the list is inserted
			// as given.
			var resource = this.Url + String.Concat("APIUsers2CarsSet?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdUser=", _IdUser.ToString(), "&_Rights=", _Rights.ToString(), "&_strCarsId=", _strCarsId);
			return await Select.SelectIntValueAsync(ApiCommands.APISysAPISet, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// user and cargroup
		/// <param name="_IdUser">ID пользователя</param>
		/// <param name="_IdCargroup">ID группы машин</param>
		/// <returns>XML</returns>
		/// API-Rights: Cargroup: GetRightsUser2CargroupAsync
		public async Task<IEnumerable<WDS_User2CargroupItem>> GetRightsUser2CargroupAsync(int _IdUser, int _IdCargroup)
		{
			var resource = this.Url + String.Concat("APIUsers2Cargroups?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdUser=", _IdUser.ToString(), "&_IdCargroup=", _IdCargroup.ToString());
			return await Select.SelectItemsAsync<WDS_User2CargroupItem>(ApiCommands.APISysAPICargroup, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}

		/// <param name="_IdUser">ID пользователя</param>
		/// <param name="_Rights">Установить права для ...
		///  0 - для выбранных в списке</param>
		/// <param name="_strCargroupsId"> - для всех,
		///  1 - добавить к выбранным в списке</param>
		/// <returns>0-Failed
		/// 1-Setted
		/// -2-Not root right</returns>
		///  API-Rights: Cargroup: SetRightsUser2CargroupAsync
		///  ВНИМАНИЕ! МАССОВАЯ ОПЕРАЦИЯ
		public async Task<int> SetRightsUser2CargroupAsync(int _IdUser, int _Rights, String _strCargroupsId)
		{
			// Same pattern for car groups; the list is inserted as given.
			var resource = this.Url + String.Concat("APIUsers2CargroupsSet?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_IdUser=", _IdUser.ToString(), "&_Rights=", _Rights.ToString(), "&_strCargroupsId=", _strCargroupsId);
			return await Select.SelectIntValueAsync(ApiCommands.APISysAPISet, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}










        /// <summary>
		/// Drivers Book - Update Book Note.
		/// </summary>
		/// <param name="_idjizda">Id записи для обновления</param>
		/// <param name="_note">Note Drive</param>
		/// <returns>0-Failed, 1-Updated</returns>
		public async Task<int> UpdateBookNoteAsync(Int64 _idjizda, String _note)
		{
			// Escapes the note before it enters the query, so "a&b" becomes "a%26b".
			// Uri.EscapeDataString throws ArgumentNullException for a null note.
			_note = Uri.EscapeDataString(_note);
			var resource = this.Url + String.Concat("APIUpdateBook?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_note=", _note, "&_idjizda=", _idjizda.ToString());
			return await Select.SelectIntValueAsync(ApiCommands.APIUpdateBook, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}



		/// <summary>
		/// Сделать выборку адресов по точкам маршрута
		/// </summary>
		/// <param name="_points">points from route. Delimetr are ';'. Example for 3 points : 49.61453366661377,12.389682217410176;49.61473342586476,12.38481650223134;49.583086925896764,12.323254342323523</param>
		/// <returns>Список адресов</returns>
		public async Task<IEnumerable<WDS_AddressItem>> GetAddressAsync(String _points)
		{
			// The points string is inserted as given, so the ',' and ';' of the example pass
			// straight into the query.
			var resource = this.Url + String.Concat("APIOthersAddress?_agent-login=", this.Agent.Login, "&_agent-password=", this.Agent.Password, "&_points=", _points);
			return await Select.SelectItemsAsync<WDS_AddressItem>(ApiCommands.APIOthersAddress, resource, this.EGateAPI, this.Timeout, this._httpClient);

		}
    }
    #endregion

}
