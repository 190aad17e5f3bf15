/*
 * Wraps remote calls for sign-in, alarms, tasks, tank rules, car statistics, fleet settings and
 * route sums. Each method starts from the list returned by GetLoginParameters and appends its own
 * named parameters. It then passes the array and an endpoint name to GetAsync for a single value,
 * or to GetListAsync for a collection. Only LoginSuccessAsync stores a username, password and
 * company on the client; the other methods reuse GetLoginParameters without setting credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api {
    public sealed partial class WebdispecinkClient : WebdispecinkBase, IWebdispecinkClient, ICostsCategory, ILogBookCategory, ICarSettingsCategory, ICommunicationCategory, IDriverStatisticsCategory, IDriversSettingsCategory, IToolsCategory, ILogBookEditCategory, IUserPointsCategory, ICarStatisticsCategory, IUsersAndRightsSettings, ISettingsCategory, ISettingsDialsCategory, ISpecialCategory {
        public async Task<bool> LoginSuccessAsync(string username, string password, string company) {
            // The assignments come before GetLoginParameters so the list is built after the client
            // holds the new values.
            Username = username;
            Password = password;
            Company = company;
            var loginParameters = GetLoginParameters();

            // The endpoint answers with an integer, and only exactly 1 counts as success, so 0 or
            // any other value yields false.
            return await GetAsync<int>("_login", loginParameters.ToArray()).ConfigureAwait(false) == 1;
        }

        public async Task<IReturnValue<int>> GetSWAlarmsAsync(int carId) {
            var loginParameters = GetLoginParameters();

            // Parameter names are sent exactly as written and differ between endpoints, such as
            // carid here and IdCar in GetTasksAsync, so they must not be normalised.
            loginParameters.Add(new IntParameter("carid", carId));

            return new GetSWAlarmsReturnValue(await GetAsync<int>("_getSWAlarms", loginParameters.ToArray()).ConfigureAwait(false));
        }

        public async Task<GetSWAlarms2UserReturnValue> GetSWAlarms2UserAsync(int carId) {
            var loginParameters = GetLoginParameters();

            loginParameters.Add(new IntParameter("carid", carId));

            return new GetSWAlarms2UserReturnValue(await GetAsync<int>("_getSWAlarms2User", loginParameters.ToArray()).ConfigureAwait(false));
        }

        public async Task<IEnumerable<WDS_TaskItem>> GetTasksAsync(int carId, DateTime localDateFrom, DateTime localDateTo, int noTimeLimit) {
            var loginParameters = GetLoginParameters();

            loginParameters.Add(new IntParameter("IdCar", carId));
            // In .NET custom format terms, dd, MM and mm keep two digits while H and s drop
            // leading zeros, so nine hours and three seconds appear as 9 and 3.
            loginParameters.Add(new DateParameter("DateFrom", localDateFrom, "dd.MM.yyyy H:mm:s"));
            loginParameters.Add(new DateParameter("DateTo", localDateTo, "dd.MM.yyyy H:mm:s"));
            // The flag is passed through unchanged as an integer, with no validation here.
            loginParameters.Add(new IntParameter("NoTimeLimit", noTimeLimit));

            var items = await GetListAsync<WDS_TaskItem>("_getTask", loginParameters.ToArray()).ConfigureAwait(false);

            return items;
        }

        public async Task<IEnumerable<WDS_TankRulesItem>> GetTankRulesAsync(DateTime localDateFrom, DateTime localDateTo) {
            var loginParameters = GetLoginParameters();

            // casod and casdo carry the range start and end in the same format as the task query.
            loginParameters.Add(new DateParameter("casod", localDateFrom, "dd.MM.yyyy H:mm:s"));
            loginParameters.Add(new DateParameter("casdo", localDateTo, "dd.MM.yyyy H:mm:s"));

            var items = await GetListAsync<WDS_TankRulesItem>("_getTankRules", loginParameters.ToArray()).ConfigureAwait(false);

            return items;
        }

        public async Task<IEnumerable<WDS_StaCarsItem2>> GetStaCars2Async(int carId, DateTime dateFrom, DateTime dateTo) {
            var loginParameters = GetLoginParameters();

            loginParameters.Add(new IntParameter("carid", carId));
            // These DateTime values get no conversion here; they are formatted exactly like the
            // local dates in the other queries.
            loginParameters.Add(new DateParameter("casod", dateFrom, "dd.MM.yyyy H:mm:s"));
            loginParameters.Add(new DateParameter("casdo", dateTo, "dd.MM.yyyy H:mm:s"));

            return await GetListAsync<WDS_StaCarsItem2>("_getStaCars2", loginParameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<IEnumerable<WDS_StaCarsItem>> GetStaCarsAsync(int carId, DateTime dateFrom, DateTime dateTo) {
            var loginParameters = GetLoginParameters();

            loginParameters.Add(new IntParameter("carid", carId));
            loginParameters.Add(new DateParameter("casod", dateFrom, "dd.MM.yyyy H:mm:s"));
            loginParameters.Add(new DateParameter("casdo", dateTo, "dd.MM.yyyy H:mm:s"));

            return await GetListAsync<WDS_StaCarsItem>("_getStaCars", loginParameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<WDS_WDFleetSettItem> GetWDFleetSettAsync(int carId) {
            var loginParameters = GetLoginParameters();

            loginParameters.Add(new IntParameter("IdCar", carId));

            return await GetAsync<WDS_WDFleetSettItem>("_getWDFleetSett", loginParameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<WDS_RoutePositionsSumItem> GetRoutePositionsSumAsync(long rideId) {
            var loginParameters = GetLoginParameters();

            // The ride identifier goes out as a long under idjizda to the _getRoutePositions2
            // endpoint, whose name differs from the method name.
            loginParameters.Add(new LongParameter("idjizda", rideId));

            return await GetAsync<WDS_RoutePositionsSumItem>("_getRoutePositions2", loginParameters.ToArray()).ConfigureAwait(false);
        }
    }
}
