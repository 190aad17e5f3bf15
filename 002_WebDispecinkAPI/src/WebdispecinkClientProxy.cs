/*
 * Exposes service calls as async methods, each a thin wrapper around one named call. Every method
 * takes the collection returned by GetLoginParameters, appends its own named int or string
 * arguments, and passes that collection as an array, with a call name, to the inherited
 * GetListAsync for list results or GetAsync for a single int. The methods keep no state of their
 * own, need no call order and do not check their arguments.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;
using System.Net.Http;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Sends the three ids under the names idDelivery, idRoute and idRouteStop, so those
        /// strings must match what the "_getRouteStop" call expects, not the C# argument names.
        /// </summary>
        public async Task<IEnumerable<WDS_OptimalRouteStopItem>> GetOptimalRouteStopAsync(int _idDelivery, int _idRoute, int _idRouteStop)
        {
            var _parameters = GetLoginParameters();
            // The login parameters come first and the call-specific ones are appended after them,
            // the same layout every method here uses.
            _parameters.Add(new IntParameter("idDelivery", _idDelivery));
            _parameters.Add(new IntParameter("idRoute", _idRoute));
            _parameters.Add(new IntParameter("idRouteStop", _idRouteStop));
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context; the awaited result is returned unchanged.
            return await GetListAsync<WDS_OptimalRouteStopItem>("_getRouteStop", _parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Same result type as GetOptimalRouteStopAsync, but the request carries only a route id
        /// and goes through "_getRouteStopCar".
        /// </summary>
        public async Task<IEnumerable<WDS_OptimalRouteStopItem>> GetOptimalRouteStopCarAsync(int _idRoute)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new IntParameter("idRoute", _idRoute));
            return await GetListAsync<WDS_OptimalRouteStopItem>("_getRouteStopCar", _parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns a single int through GetAsync rather than a list; GetSWAlarmsAsync below differs
        /// only in the call name.
        /// </summary>
        public async Task<int> GetSWAlarms2UserAsync(int _carid)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new IntParameter("carid", _carid));
            return await GetAsync<int>("_getSWAlarms2User", _parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<int> GetSWAlarmsAsync(int _carid)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new IntParameter("carid", _carid));
            return await GetAsync<int>("_getSWAlarms", _parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// The list identifier string is forwarded as given, and a null or empty value is not
        /// rejected here.
        /// </summary>
        public async Task<IEnumerable<WDS_ShellCmdUnitResultItem>> _getShellCmdUnitResultAsync(string _listIdentificator)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("listIdentificator", _listIdentificator));
            return await GetListAsync<WDS_ShellCmdUnitResultItem>("_getShellCmdUnitResult", _parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// The Spread methods share one argument shape: the od and do strings followed by idcar.
        /// They differ only in the call name and the item type the result is read as.
        /// </summary>
        public async Task<IEnumerable<WDS_Spread1A>> _getSpread1Async(string _od, string _do, int _idcar)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("od", _od));
            _parameters.Add(new StringParameter("do", _do));
            _parameters.Add(new IntParameter("idcar", _idcar));
            return await GetListAsync<WDS_Spread1A>("_getSpread1", _parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_Spread1RouteItem>> _getSpread1RouteAsync(string _od, string _do, int _idcar)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("od", _od));
            _parameters.Add(new StringParameter("do", _do));
            _parameters.Add(new IntParameter("idcar", _idcar));
            return await GetListAsync<WDS_Spread1RouteItem>("_getSpread1Route", _parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_Spread1RouteStatusItem>> _getSpread1RouteStatusAsync(string _od, string _do, int _idcar)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("od", _od));
            _parameters.Add(new StringParameter("do", _do));
            _parameters.Add(new IntParameter("idcar", _idcar));
            return await GetListAsync<WDS_Spread1RouteStatusItem>("_getSpread1RouteStatus", _parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_Spread1B>> _getSpread1SumAsync(string _od, string _do, int _idcar)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("od", _od));
            _parameters.Add(new StringParameter("do", _do));
            _parameters.Add(new IntParameter("idcar", _idcar));
            return await GetListAsync<WDS_Spread1B>("_getSpread1Sum", _parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Last of the Spread group; od and do are sent as plain strings, with no parsing or
        /// validation in this method.
        /// </summary>
        public async Task<IEnumerable<WDS_Spread2>> _getSpread2Async(string _od, string _do, int _idcar)
        {
            var _parameters = GetLoginParameters();
            _parameters.Add(new StringParameter("od", _od));
            _parameters.Add(new StringParameter("do", _do));
            _parameters.Add(new IntParameter("idcar", _idcar));
            return await GetListAsync<WDS_Spread2>("_getSpread2", _parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
