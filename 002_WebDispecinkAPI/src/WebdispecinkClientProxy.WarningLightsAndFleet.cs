/*
 * Each method wraps one named remote operation of the Webdispecink API: it starts from the list
 * that GetLoginParameters returns, appends the operation's own named values, and sends the array
 * under the operation name to the inherited GetAsync or GetListAsync. GetAsync is used where one
 * value or object comes back, and GetListAsync where the result is a sequence of items. No method
 * checks or reshapes its inputs, so nulls, empty arrays and date strings go to the request exactly
 * as the caller passed them. Each await uses ConfigureAwait(false), so the code after it does not
 * return to the caller's synchronization context.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;
using System.Linq;

namespace BrasaLor.Webdispecink.Api
{
	public partial class WebdispecinkClientProxy: WebdispecinkBase
	{

		
		//_login
		//Parameters:
		// none, required login only
		public async Task<int> LogInAsync()
		{
			// The login values are the whole request here; no extra parameters are added, so the
			// call only checks the credentials and returns the integer result of "_login".
			IList<IParameter> parameters = GetLoginParameters();
			// ToArray takes a snapshot of the list, so the parameters array holds the login
			// entries followed by any added ones, in the order they were added.
			return await GetAsync<int>("_login", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWDFleetDispatchingEta
		//Parameters:
		// IdRoute
		public async Task<int> GetDispatchingEtaAsync(int _IdRoute)
		{
			IList<IParameter> parameters = GetLoginParameters();
			// The parameter names given as strings, such as "IdRoute", are the keys the remote
			// operation gets, so they must match its expected names exactly, including case.
			parameters.Add(new IntParameter("IdRoute", _IdRoute));
			return await GetAsync<int>("_getWDFleetDispatchingEta", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWDFleetRouteFile 
		//Parameters:
		// IdFile
		// IdRoute
		public async Task<string> LoadRouteAsync(int _IdFile, int _IdRoute)
		{
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new IntParameter("IdFile", _IdFile));
			parameters.Add(new IntParameter("IdRoute", _IdRoute));
			// The route file comes back as a plain string and is not parsed here.
			return await GetAsync<string>("_getWDFleetRouteFile", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWDFleetData
		//Parameters: 
		// IdCar
		// AsArray<string> IdPosArr
		// AsArray<string> CarEtaArr
		// AsArray<string> WDFSett
		// AsArray<string> RouteCarArr
		// AsArray<string> MessArr
		// RouteApproximatePoints
		// BackgroundCall
		public async Task<WDS_WDFleetDataItem> GetWDFleetDataAsync(int _IdCar
			, string[] _IdPosArr
			, string[] _CarEtaArr
			, string[] _WDFSett
			, string[] _RouteCarArr
			, string[] _MessArr
			, int _RouteApproximatePoints
			, int _BackgroundCall)
		{
			// The five string arrays are each sent as one parameter rather than split into
			// separate values, so an array of three ids still adds just one entry to the list.
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", _IdCar));
			// A string[] is passed where GenericParameter<IEnumerable<string>> expects an
			// IEnumerable<string>, which the array satisfies through an implicit conversion.
			parameters.Add(new GenericParameter<IEnumerable<string>>("IdPosArr", _IdPosArr));
			parameters.Add(new GenericParameter<IEnumerable<string>>("CarEtaArr", _CarEtaArr));
			parameters.Add(new GenericParameter<IEnumerable<string>>("WDFSett", _WDFSett));
			parameters.Add(new GenericParameter<IEnumerable<string>>("RouteCarArr", _RouteCarArr));
			parameters.Add(new GenericParameter<IEnumerable<string>>("MessArr", _MessArr));
			// RouteApproximatePoints and BackgroundCall are plain ints, so any flag-like meaning
			// they have is up to the caller.
			parameters.Add(new IntParameter("RouteApproximatePoints", _RouteApproximatePoints));
			parameters.Add(new IntParameter("BackgroundCall", _BackgroundCall));
			return await GetAsync<WDS_WDFleetDataItem>("_getWDFleetData", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWDFleetSett
		//Parameters:
		// IdCar
		public async Task<WDS_WDFleetSettItem> GetWDFleetSettAsync(int _IdCar)
		{
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", _IdCar));
			return await GetAsync<WDS_WDFleetSettItem>("_getWDFleetSett", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getVoltage
		//Parameters: 
		// IdCar
		// DateFrom
		// DateTo
		public async Task<IEnumerable<WDS_VoltageItem>> GetVoltageAsync(int _IdCar
			, string _DateFrom
			, string _DateTo)
		{
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", _IdCar));
			// DateFrom and DateTo are passed on as the caller formatted them; no DateTime parsing
			// or range check happens here, so an unusable date only shows up in the remote result.
			parameters.Add(new StringParameter("DateFrom", _DateFrom));
			parameters.Add(new StringParameter("DateTo", _DateTo));
			// GetListAsync is used because the result is a sequence of voltage items rather than
			// one object.
			return await GetListAsync<WDS_VoltageItem>("_getVoltage", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWarningLightsList
		//Parameters: 
		// language
		public async Task<IEnumerable<WDS_WarningLightsItem>> GetWarningLightsListAsync(string _language)
		{
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new StringParameter("language", _language));
			return await GetListAsync<WDS_WarningLightsItem>("_getWarningLightsList", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWarningLightsActive
		//Parameters: 
		// AsArray<int> caridList
		// AsArray<string> codeList
		// Severity
		public async Task<IEnumerable<WDS_WarningLightsActiveItem>> GetWarningLightsActiveAsync(int[] _caridList
			, string[] _codeList
			, int _severity)
		{
			IList<IParameter> parameters = GetLoginParameters();
			// The car id list is typed IEnumerable<int>, while the code list uses
			// IEnumerable<string>, so each array keeps its own element type when it is sent.
			parameters.Add(new GenericParameter<IEnumerable<int>>("caridList", _caridList));
			parameters.Add(new GenericParameter<IEnumerable<string>>("codeList", _codeList));
			parameters.Add(new IntParameter("severity", _severity));
			return await GetListAsync<WDS_WarningLightsActiveItem>("_getWarningLightsActive", parameters.ToArray()).ConfigureAwait(false);
		}

		//_getWarningLightsHistory
		//Parameters: 
		// historyFrom
		// historyTo
		// AsArray<int> caridList
		// AsArray<string> codeList
		// Severity
		public async Task<IEnumerable<WDS_WarningLightsHistoryItem>> GetWarningLightsHistoryAsync(string _historyFrom
			, string _historyTo
			, int[] _caridList
			, string[] _codeList
			, int _severity)
		{
			IList<IParameter> parameters = GetLoginParameters();
			// historyFrom and historyTo are raw strings like the voltage dates and go out
			// unchanged.
			parameters.Add(new StringParameter("historyFrom", _historyFrom));
			parameters.Add(new StringParameter("historyTo", _historyTo));
			parameters.Add(new GenericParameter<IEnumerable<int>>("caridList", _caridList));
			parameters.Add(new GenericParameter<IEnumerable<string>>("codeList", _codeList));
			parameters.Add(new IntParameter("severity", _severity));
			return await GetListAsync<WDS_WarningLightsHistoryItem>("_getWarningLightsHistory", parameters.ToArray()).ConfigureAwait(false);
		}

		//_logAccess
		//Parameters:
		// platform
		// OSVersionCode
		// OSversionName
		// DeviceMan
		// DeviceMod
		// AppCode
		// AppName
		// AppVersion
		// IMEI
		// Operator
		// UpdaterAppVersion
		// UpdaterAppVersionName
		public async Task<WDS_LogAccessItem> LogAccessAsync(int _platform
			, int _OSVersionCode
			, string _OSversionName
			, string _DeviceMan
			, string _DeviceMod
			, int _AppCode
			, string _AppName
			, int _AppVersion
			, string _IMEI
			, string _Operator
			, string _UpdaterAppVersion
			, string _UpdaterAppVersionName)
		{
			// All twelve device and app details are added after the login values, so the request
			// carries them in the same order as the method's parameters.
			IList<IParameter> parameters = GetLoginParameters();
			parameters.Add(new IntParameter("platform", _platform));
			parameters.Add(new IntParameter("OSVersionCode", _OSVersionCode));
			parameters.Add(new StringParameter("OSversionName", _OSversionName));
			parameters.Add(new StringParameter("DeviceMan", _DeviceMan));
			parameters.Add(new StringParameter("DeviceMod", _DeviceMod));
			parameters.Add(new IntParameter("AppCode", _AppCode));
			parameters.Add(new StringParameter("AppName", _AppName));
			parameters.Add(new IntParameter("AppVersion", _AppVersion));
			parameters.Add(new StringParameter("IMEI", _IMEI));
			parameters.Add(new StringParameter("Operator", _Operator));
			parameters.Add(new StringParameter("UpdaterAppVersion", _UpdaterAppVersion));
			parameters.Add(new StringParameter("UpdaterAppVersionName", _UpdaterAppVersionName));
			// Unlike the other single-result calls, this one expects a structured
			// WDS_LogAccessItem back instead of a plain int or string.
			return await GetAsync<WDS_LogAccessItem>("_logAccess", parameters.ToArray()).ConfigureAwait(false);
		}

	}
}
