/*
 * Fetches car settings, car templates, car values, car groups and car work-log lists from the
 * remote service. Each method starts from GetLoginParameters, appends its own named Int or String
 * parameters, and passes the array with a procedure name such as "_getCarValues" to GetListAsync.
 * The sequence GetListAsync returns comes back typed as the matching WDS item. The methods share
 * no state here, so they can be called in any order.
 */
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        public async Task<IEnumerable<WDS_CarSettingsItem>> GetCarSettingsAsync(int _IdCar, int _ForUser)
        {
            // The request-specific parameters are added after the login ones, so the login entries
            // come first in the array.
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new IntParameter("ForUser", _ForUser));
            // ConfigureAwait(false) means the method does not resume on the caller's
            // synchronization context after the await.
            return await GetListAsync<WDS_CarSettingsItem>("_getCarSettings", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends only the login parameters, because the template query takes no arguments.
        /// </summary>
        public async Task<IEnumerable<WDS_CarTemplateItem>> GetCarTemplateAsync()
        {
            IList<IParameter> parameters = GetLoginParameters();
            return await GetListAsync<WDS_CarTemplateItem>("_getCarTemplate", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// FromGMT, ToGMT and Type are sent as the caller gives them, with no parsing or checks
        /// here, so their format and any null are left to the service.
        /// </summary>
        public async Task<IEnumerable<WDS_CarValueItem>> GetCarValuesAsync(int _IdCar, string _FromGMT, string _ToGMT, string _Type)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new StringParameter("FromGMT", _FromGMT));
            parameters.Add(new StringParameter("ToGMT", _ToGMT));
            parameters.Add(new StringParameter("Type", _Type));
            return await GetListAsync<WDS_CarValueItem>("_getCarValues", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// This six-argument overload and the four-argument one share a name but call different
        /// procedures. For example, (from, to, 5, 0) binds here only if the call has six ints and
        /// strings. A four-argument call binds to the other overload.
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogListAsync(string _DateFrom, string _DateTo, int _IdCar, int _IdDriver, int _IdWorkLogList, int _WithUnfinished)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("DateFrom", _DateFrom));
            parameters.Add(new StringParameter("DateTo", _DateTo));
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new IntParameter("IdDriver", _IdDriver));
            parameters.Add(new IntParameter("IdWorkLogList", _IdWorkLogList));
            parameters.Add(new IntParameter("WithUnfinished", _WithUnfinished));
            // The procedure name ends in 2, which differs from the name the four-argument overload
            // sends.
            return await GetListAsync<WDS_CarWorkLogListItem>("_getCarWorkLogList2", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// This version filters by an update date instead of car or driver ids, and it still uses
        /// the same WDS_CarWorkLogListItem result type.
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogList3Async(string _DateFrom, string _DateTo, string _UpdDate, int _WithUnfinished)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("DateFrom", _DateFrom));
            parameters.Add(new StringParameter("DateTo", _DateTo));
            parameters.Add(new StringParameter("UpdDate", _UpdDate));
            parameters.Add(new IntParameter("WithUnfinished", _WithUnfinished));
            return await GetListAsync<WDS_CarWorkLogListItem>("_getCarWorkLogList3", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// This version selects work logs by route id alone, plus the WithUnfinished flag.
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogList4Async(int _IdRoute, int _WithUnfinished)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdRoute", _IdRoute));
            parameters.Add(new IntParameter("WithUnfinished", _WithUnfinished));
            return await GetListAsync<WDS_CarWorkLogListItem>("_getCarWorkLogList4", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// This version selects work logs by transport number, which is passed as a string.
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogList5Async(string _TransportNo, int _WithUnfinished)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("TransportNo", _TransportNo));
            parameters.Add(new IntParameter("WithUnfinished", _WithUnfinished));
            return await GetListAsync<WDS_CarWorkLogListItem>("_getCarWorkLogList5", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// This version sends no driver or work-log-list id, only the date range, car id and
        /// WithUnfinished.
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogListAsync(string _DateFrom, string _DateTo, int _IdCar, int _WithUnfinished)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("DateFrom", _DateFrom));
            parameters.Add(new StringParameter("DateTo", _DateTo));
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new IntParameter("WithUnfinished", _WithUnfinished));
            return await GetListAsync<WDS_CarWorkLogListItem>("_getCarWorkLogList", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }

        /// <summary>
        /// Like GetCarTemplateAsync, this sends only the login parameters, and it returns group
        /// items.
        /// </summary>
        public async Task<IEnumerable<WDS_GroupItem>> GetCargroupsAsync()
        {
            IList<IParameter> parameters = GetLoginParameters();
            return await GetListAsync<WDS_GroupItem>("_getCargroups", parameters.ToArray<IParameter>()).ConfigureAwait(false);
        }
    }
}
