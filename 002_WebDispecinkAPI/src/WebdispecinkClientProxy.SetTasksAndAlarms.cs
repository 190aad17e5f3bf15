/*
 * Each method here turns its arguments into one remote call. It takes the list from
 * GetLoginParameters, appends its own values as named parameters in a fixed order, converts the
 * list to an array and awaits GetAsync. GetAsync gets the operation name, which is the method name
 * with a leading underscore and a lowercase first letter. Scalars are wrapped in IntParameter or
 * StringParameter, and objects or collections in GenericParameter. The methods share no state
 * beyond what GetLoginParameters and GetAsync keep, so any method can be called in any order.
 */
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace BrasaLor.Webdispecink.Api
{
  public partial class WebdispecinkClientProxy : WebdispecinkBase
  {
    /// <summary>
    /// All four values go out as strings exactly as given. Any date or time format in ActTime is
    /// therefore up to the caller.
    /// </summary>
    public async Task<int> SetRouteTime(string _IdDelivery, string _IdRoute,
      string _Act, string _ActTime)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new StringParameter("IdDelivery", _IdDelivery));
      lp.Add(new StringParameter("IdRoute", _IdRoute));
      lp.Add(new StringParameter("Act", _Act));
      lp.Add(new StringParameter("ActTime", _ActTime));

      // ConfigureAwait(false) stops the continuation from resuming on the caller's synchronization
      // context. The type argument int is the result type requested from GetAsync.
      return await GetAsync<int>("_setRouteTime", lp.ToArray()).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Sends the same three integers under the same names as SetSWAlarms, and only the operation
    /// name differs. Choosing the wrong method therefore still produces a well-formed request.
    /// </summary>
    public async Task<int> SetSWAlarms2User(int _carid, int _key, int _value)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("carid", _carid));
      lp.Add(new IntParameter("key", _key));
      lp.Add(new IntParameter("value", _value));

      return await GetAsync<int>("_setSWAlarms2User", lp.ToArray()).ConfigureAwait(false);
    }
    
    public async Task<int> SetSWAlarms(int _carid, int _key, int _value)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("carid", _carid));
      lp.Add(new IntParameter("key", _key));
      lp.Add(new IntParameter("value", _value));

      return await GetAsync<int>("_setSWAlarms", lp.ToArray()).ConfigureAwait(false);
    }
    
    /// <summary>
    /// The whole task object is wrapped in one GenericParameter typed to its declared type. No
    /// field of it is checked or split out here.
    /// </summary>
    public async Task<int> SetTask(WDS_FullTaskItem _fullTaskItem)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new GenericParameter<WDS_FullTaskItem>("fullTaskItem", _fullTaskItem));

      return await GetAsync<int>("_setTask", lp.ToArray()).ConfigureAwait(false);
    }

    public async Task<int> SetTaskRealized(int _IdTask, string _DateRealize)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("IdTask", _IdTask));
      lp.Add(new StringParameter("DateRealize", _DateRealize));

      return await GetAsync<int>("_setTaskRealized", lp.ToArray()).ConfigureAwait(false);
    }
    
    /// <summary>
    /// This method asks GetAsync for a WDS_TemperatureAlarmsReturnItem instead of an int. Its seven
    /// values follow the login parameters in the order carid, temperatures, days, phoneList,
    /// emailList, alarmText, toWDFleet.
    /// </summary>
    public async Task<WDS_TemperatureAlarmsReturnItem> SetTemperatureAlarms(int _carid,
      WDS_TemperatureAlarmsItem _temperatures, WDS_TemperatureAlarmsTimeItem _days,
      string _phoneList, string _emailList, string _alarmText, int _toWDFleet)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("carid", _carid));
      lp.Add(new GenericParameter<WDS_TemperatureAlarmsItem>("temperatures", _temperatures));
      lp.Add(new GenericParameter<WDS_TemperatureAlarmsTimeItem>("days", _days));
      lp.Add(new StringParameter("phoneList", _phoneList));
      lp.Add(new StringParameter("emailList", _emailList));
      lp.Add(new StringParameter("alarmText", _alarmText));
      lp.Add(new IntParameter("toWDFleet", _toWDFleet));

      return await GetAsync<WDS_TemperatureAlarmsReturnItem>("_setTemperatureAlarms", lp.ToArray()).ConfigureAwait(false);
    }

    public async Task<int> SetTrailer2(WDS_Trailer2Item _TrailerItem)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new GenericParameter<WDS_Trailer2Item>("TrailerItem", _TrailerItem));

      return await GetAsync<int>("_setTrailer2", lp.ToArray()).ConfigureAwait(false);
    }
    
    public async Task<int> SetUser2LPIS(int _IdUser, string _Number)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("IdUser", _IdUser));
      lp.Add(new StringParameter("Number", _Number));

      return await GetAsync<int>("_setUser2LPIS", lp.ToArray()).ConfigureAwait(false);
    }
    
    public async Task<int> SetUserPointActions(WDS_UserPointActionItem _UserPointActionItem)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new GenericParameter<WDS_UserPointActionItem>("UserPointActionItem", _UserPointActionItem));

      return await GetAsync<int>("_setUserPointActions", lp.ToArray()).ConfigureAwait(false);
    }

    /// <summary>
    /// The polygon data arrives as a string array. It is passed to GenericParameter typed as
    /// IEnumerable&lt;string&gt;, which an array converts to implicitly.
    /// </summary>
    public async Task<int> SetUserPointPoly(int _IdPoint, string _StrPos, string [] _InsideStrPos)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("IdPoint", _IdPoint));
      lp.Add(new StringParameter("StrPos", _StrPos));
      // A null array is wrapped as it stands, because nothing here checks it.
      lp.Add(new GenericParameter<IEnumerable<string>>("InsideStrPos", _InsideStrPos));

      return await GetAsync<int>("_setUserPointPoly", lp.ToArray()).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Both driver IDs are always sent as integers. No value is treated here as meaning "no
    /// driver".
    /// </summary>
    public async Task<int> SetWDFleetDriver(int _IdCar, int _IdDriver1, int _IdDriver2)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new IntParameter("IdCar", _IdCar));
      lp.Add(new IntParameter("IdDriver1", _IdDriver1));
      lp.Add(new IntParameter("IdDriver2", _IdDriver2));

      return await GetAsync<int>("_setWDFleetDriver", lp.ToArray()).ConfigureAwait(false);
    }

    public async Task<int> SetWDFleetSett(WDS_WDFleetSettItem _WDFSettItem)
    {
      IList<IParameter> lp = GetLoginParameters();
      lp.Add(new GenericParameter<WDS_WDFleetSettItem>("WDFSettItem", _WDFSettItem));

      return await GetAsync<int>("_setWDFleetSett", lp.ToArray()).ConfigureAwait(false);
    }
  }
}
