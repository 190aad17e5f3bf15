namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Types;

    /// <summary>
    /// Implementing TCO for all supported WebraportDataEx methods in C#
    /// </summary>
    /// <remarks>
    /// When changing WebraportDataEx web service,
    /// please update this proxy code accordingly.
    /// </remarks>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        #region Public methods

        /// <summary>
        /// Returns the list of cars
        /// </summary>
        /// <returns>List of cars</returns>
        public async Task<IEnumerable<WDS_TachoCarItem>> GetTachoCarsListAsync()
        {
            var pars = GetLoginParameters();

            // ConfigureAwait(false) resumes the continuation without the caller's synchronization
            // context, so none of these methods rely on a UI or request context after the service
            // call returns.
            return await GetListAsync<WDS_TachoCarItem>("_getTachoCarsList", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns tachograph actions of one driver
        /// </summary>
        /// <returns>List of tachograph actions</returns>
        public async Task<IEnumerable<WDS_TachographDriverActItem>> GetTachographDriverActsAsync(int _iddriver)
        {
            var pars = GetLoginParameters();
            // The key strings are the web service's argument names and must match them exactly;
            // the C# parameter names mean nothing to the service.
            pars.Add(new IntParameter("iddriver", _iddriver));

            return await GetListAsync<WDS_TachographDriverActItem>("_getTachographDriverAct", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns tachograph actions of one driver for specific time interval
        /// </summary>
        /// <returns>List of tachograph actions</returns>
        public async Task<IEnumerable<WDS_TachographDriverActItem>> GetTachographDriverActs2Async(int _iddriver, string _od, string _do)
        {
            var pars = GetLoginParameters();
            pars.Add(new IntParameter("iddriver", _iddriver));
            // The interval strings are passed on without parsing or validation, so they must
            // already be in a format the service accepts; null or empty values are not rejected
            // here.
            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));

            // This is a separate operation from _getTachographDriverAct; the only difference in
            // the request is the extra od and do keys.
            return await GetListAsync<WDS_TachographDriverActItem>("_getTachographDriverAct2", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns driving time attendance for driver in given period
        /// </summary>
        /// <returns>Driving time attendance</returns>
        public async Task<WDS_TachoTimeAttendance> GetTachoTimeAttendanceAsync(int _iddriver, string _from, string _to)
        {
            var pars = GetLoginParameters();
            pars.Add(new IntParameter("iddriver", _iddriver));
            // This operation names its interval keys "from" and "to", not "od"/"do" or
            // "time_from"/"time_to" as the other methods do, so keys cannot be copied between
            // methods.
            pars.Add(new StringParameter("from", _from));
            pars.Add(new StringParameter("to", _to));

            // GetAsync rather than GetListAsync, because this operation yields a single attendance
            // object instead of a list.
            return await GetAsync<WDS_TachoTimeAttendance>("_getTachoTimeAttendance", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns tachograph actions of one car in given period
        /// </summary>
        /// <returns>List of tachograph actions</returns>
        public async Task<IEnumerable<WDS_TachographItem>> GetTachographAsync(string _od, string _do, int _idcar)
        {
            var pars = GetLoginParameters();
            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            // Here the car id is added after the interval, following the signature order, while
            // the RPM and engine load methods add it first.
            pars.Add(new IntParameter("idcar", _idcar));

            return await GetListAsync<WDS_TachographItem>("_getTachograph", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns street maintenance items for given car and period
        /// </summary>
        /// <returns>List of street maintenance items</returns>
        public async Task<IEnumerable<WDS_StreetMaintenanceItem>> GetStreetMaintenanceAsync(string _od, string _do, int _idcar)
        {
            var pars = GetLoginParameters();
            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            return await GetListAsync<WDS_StreetMaintenanceItem>("_getStreetMaintenance", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns street maintenance route for given car and given time period.
        /// </summary>
        /// <param name="_od">beginning of time range</param>
        /// <param name="_do">end of time range</param>
        /// <param name="_idcar">car id for which the route is required</param>
        /// <returns>route for given car and given period</returns>
        public async Task<IEnumerable<WDS_StreetMaintenanceRouteItem>> GetStreetMaintenanceRouteAsync(string _od, string _do, int _idcar)
        {
            var pars = GetLoginParameters();
            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            return await GetListAsync<WDS_StreetMaintenanceRouteItem>("_getStreetMaintenanceRoute", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns statistic about engine RPM in given car and period
        /// </summary>
        /// <returns>histogram of rpm usage</returns>
        public async Task<IEnumerable<WDS_FMSHistogramItem>> GetStatRPMAsync(int _idcar, string _time_from, string _time_to)
        {
            var pars = GetLoginParameters();
            pars.Add(new IntParameter("idcar", _idcar));
            pars.Add(new StringParameter("time_from", _time_from));
            pars.Add(new StringParameter("time_to", _time_to));

            // RPM and engine load share the histogram item type; only the operation name differs.
            return await GetListAsync<WDS_FMSHistogramItem>("_getStatRPM", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns statistic about engine load in given car and period
        /// </summary>
        /// <returns>histogram of engine load</returns>
        public async Task<IEnumerable<WDS_FMSHistogramItem>> GetStatEngineLoadAsync(int _idcar, string _time_from, string _time_to)
        {
            var pars = GetLoginParameters();
            pars.Add(new IntParameter("idcar", _idcar));
            pars.Add(new StringParameter("time_from", _time_from));
            pars.Add(new StringParameter("time_to", _time_to));

            return await GetListAsync<WDS_FMSHistogramItem>("_getStatEngineLoad", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns list of FMS items for one car for given time period.
        /// </summary>
        /// <param name="_idcar">car id</param>
        /// <param name="_time_from">from time</param>
        /// <param name="_time_to">to time limit</param>
        /// <returns>list of FMS items</returns>
        public async Task<IEnumerable<WDS_StaFMSItem>> GetFmsListItemsAsync(int _idcar, string _time_from, string _time_to)
        {
            var pars = GetLoginParameters();
            pars.Add(new IntParameter("idcar", _idcar));
            pars.Add(new StringParameter("time_from", _time_from));
            pars.Add(new StringParameter("time_to", _time_to));

            // The service operation is "_listEngineStats", whose name does not follow the method
            // name; keep this string when renaming either side.
            return await GetListAsync<WDS_StaFMSItem>("_listEngineStats", pars.ToArray()).ConfigureAwait(false);
        }

        #endregion
    }
}
