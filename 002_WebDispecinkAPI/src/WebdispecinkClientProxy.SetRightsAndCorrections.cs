/*
 * Wraps a set of remote write operations, with one async method for each operation. Each method
 * takes the list returned by GetLoginParameters and appends its own arguments as typed, named
 * parameters. It then passes them as an array to GetAsync, together with the remote operation
 * name, and returns the value GetAsync produces as the declared result type. Every await uses
 * ConfigureAwait(false), so the code after each call does not resume on the caller's
 * synchronization context.
 */
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
		/// <summary>
		/// The four arguments go out under the literal names messId, messType, status and
		/// actiontime. GetAsync receives these strings, not the C# argument names, so renaming an
		/// argument changes nothing remotely. The actiontime value is forwarded as text without any
		/// formatting or checking here.
		/// </summary>
		public async Task<Int32> _setMessStatus(Int32 messId, Int32 messType, Int32 status, String actiontime)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("messId", messId));
			parameters.Add(new IntParameter("messType", messType));
			parameters.Add(new IntParameter("status", status));
			parameters.Add(new StringParameter("actiontime", actiontime));

			return await this.GetAsync<Int32>( "_setMessStatus", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// The result is typed as float rather than Int32. IdJizda and MhSec are wrapped in
		/// LongParameter, so 64-bit values reach GetAsync without being narrowed. Lock and Write
		/// are forwarded unchanged as plain integers.
		/// </summary>
		public async Task<float> _setMhCorrection(Int32 IdCar, Int64 IdJizda, Int64 MhSec, Int32 Lock, Int32 Write)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", IdCar));
			parameters.Add(new LongParameter("IdJizda", IdJizda));
			parameters.Add(new LongParameter("MhSec", MhSec));
			parameters.Add(new IntParameter("Lock", Lock));
			parameters.Add(new IntParameter("Write", Write));

			return await this.GetAsync<float>( "_setMhCorrection", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// All seven arguments are forwarded unchanged. The string arguments are not validated
		/// here, so whatever the caller passes, null included, goes straight into a
		/// StringParameter.
		/// </summary>
		public async Task<Int32> _setMobileApp(Int32 AppCode, Int32 AppVersion, String IMEI, String Code, String AppVersionName, String UpdaterAppVersion, String UpdaterAppVersionName)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("AppCode", AppCode));
			parameters.Add(new IntParameter("AppVersion", AppVersion));
			parameters.Add(new StringParameter("IMEI", IMEI));
			parameters.Add(new StringParameter("Code", Code));
			parameters.Add(new StringParameter("AppVersionName", AppVersionName));
			parameters.Add(new StringParameter("UpdaterAppVersion", UpdaterAppVersion));
			parameters.Add(new StringParameter("UpdaterAppVersionName", UpdaterAppVersionName));

			return await this.GetAsync<Int32>( "_setMobileApp", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// Like _setMhCorrection, this returns float. Km travels as a FloatParameter, and phm is
		/// appended as an extra integer after Write.
		/// </summary>
		public async Task<float> _setOdometerCorrection(Int32 IdCar, Int64 IdJizda, float Km, Int32 Lock, Int32 Write, Int32 phm)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdCar", IdCar));
			parameters.Add(new LongParameter("IdJizda", IdJizda));
			parameters.Add(new FloatParameter("Km", Km));
			parameters.Add(new IntParameter("Lock", Lock));
			parameters.Add(new IntParameter("Write", Write));
			parameters.Add(new IntParameter("phm", phm));

			return await this.GetAsync<float>( "_setOdometerCorrection", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// The array is handed over as an IEnumerable of items wrapped in one GenericParameter
		/// named arrPos, so the whole collection is a single entry in the parameter array.
		/// </summary>
		public async Task<Int32> _setPlanRoutePositions(Int32 idRoute, WDS_OptimalRoutePositionsItem[] arrPos, Int32 add)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("idRoute", idRoute));
			parameters.Add(new GenericParameter<IEnumerable<WDS_OptimalRoutePositionsItem>>("arrPos", arrPos));
			parameters.Add(new IntParameter("add", add));

			return await this.GetAsync<Int32>( "_setPlanRoutePositions", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// The settings object is passed whole as one GenericParameter under the name
		/// PurposeSettItem. Its fields are not split out here.
		/// </summary>
		public async Task<int> _setPurposeSett(WDS_PurposeSettItem PurposeSettItem)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new GenericParameter<WDS_PurposeSettItem>("PurposeSettItem", PurposeSettItem));

			return await this.GetAsync<int>( "_setPurposeSett", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// The three rights setters differ only in the remote operation name and the name of the id
		/// string. The id list is forwarded as one string, with no splitting or checking here.
		/// </summary>
		public async Task<Int32> _setRightsUser2Car(Int32 IdUser, Int32 Rights, String strCarsId)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdUser", IdUser));
			parameters.Add(new IntParameter("Rights", Rights));
			parameters.Add(new StringParameter("strCarsId", strCarsId));

			return await this.GetAsync<Int32>( "_setRightsUser2Car", parameters.ToArray()).ConfigureAwait( false );
		}
		public async Task<Int32> _setRightsUser2Cargroup(Int32 IdUser, Int32 Rights, String strCargroupsId)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdUser", IdUser));
			parameters.Add(new IntParameter("Rights", Rights));
			parameters.Add(new StringParameter("strCargroupsId", strCargroupsId));

			return await this.GetAsync<Int32>( "_setRightsUser2Cargroup", parameters.ToArray()).ConfigureAwait( false );
		}
		public async Task<Int32> _setRightsUser2Driver(Int32 IdUser, Int32 Rights, String strDriversId)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdUser", IdUser));
			parameters.Add(new IntParameter("Rights", Rights));
			parameters.Add(new StringParameter("strDriversId", strDriversId));

			return await this.GetAsync<Int32>( "_setRightsUser2Driver", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// ew and el are forwarded as floats. timeAction and textmess are passed as text without
		/// being parsed.
		/// </summary>
		public async Task<int> _setRouteStopActionMess(Int32 IdStopAction, String timeAction, float ew, float el, String textmess)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new IntParameter("IdStopAction", IdStopAction));
			parameters.Add(new StringParameter("timeAction", timeAction));
			parameters.Add(new FloatParameter("ew", ew));
			parameters.Add(new FloatParameter("el", el));
			parameters.Add(new StringParameter("textmess", textmess));

			return await this.GetAsync<int>( "_setRouteStopActionMess", parameters.ToArray()).ConfigureAwait( false );
		}
		/// <summary>
		/// Unlike the other methods, this name has no leading underscore, and every argument is a
		/// string, the ids included.
		/// </summary>
		public async Task<Int32> SetStopActionLink(String IdDelivery, String IdRoute, String Act, String ActTime)
		{
			IList<IParameter> parameters = this.GetLoginParameters();
			parameters.Add(new StringParameter("IdDelivery", IdDelivery));
			parameters.Add(new StringParameter("IdRoute", IdRoute));
			parameters.Add(new StringParameter("Act", Act));
			parameters.Add(new StringParameter("ActTime", ActTime));

			return await this.GetAsync<Int32>( "SetStopActionLink", parameters.ToArray()).ConfigureAwait( false );
		}
	}
}
