/*
 * Wraps a set of remote list queries about user points, users, vehicles and voltages as
 * asynchronous methods. Each method takes the parameter collection from GetLoginParameters,
 * appends its own named, typed arguments and passes the resulting array to GetListAsync together
 * with the name of the remote method. The call's result is returned as it comes back, and
 * ConfigureAwait(false) keeps the continuation from resuming on the caller's captured context. No
 * method here validates, trims or reformats its arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    using Types;
    /// <summary>
    /// Implements methods grouped by a functionality (CRUDL, Uctenky, Tisky).
    /// Asynchronous methods.
    /// </summary>
    public partial class WebdispecinkClientProxy
    {

        /// <summary>
        /// GetUserPointActions
        /// </summary>
        public async Task<IEnumerable<WDS_UserPointActionItem>> GetUserPointActionsAsync(int _CarId,
                                                             int _IdPoint,
                                                             int _IdPointAction)
        {
            // The login entries come first and the query arguments are added after them, so the
            // array sent to GetListAsync starts with them.
            var parameters = GetLoginParameters();

            // The names given to IntParameter and StringParameter are passed exactly as written,
            // including their casing, so a name must match what the remote method expects.
            parameters.Add(new IntParameter("CarId", _CarId));
            parameters.Add(new IntParameter("IdPoint", _IdPoint));
            parameters.Add(new IntParameter("IdPointAction", _IdPointAction));

            // The item type argument decides the element type of the returned sequence. For
            // example, WDS_UserPointActionItem here yields IEnumerable<WDS_UserPointActionItem>.
            return await GetListAsync<WDS_UserPointActionItem>("_getUserPointActions", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the Cross points
        /// </summary>
        public async Task<IEnumerable<WDS_UserPointCrossItem>> GetUserPointCrossAsync(string _DateFrom,
                                                                                      string _DateTo,
                                                                                      int _IdPoint,
                                                                                      int _IdCar)
        {
            var parameters = GetLoginParameters();

            // The date range is passed as raw strings, so the caller must already supply them in
            // the format the remote method expects.
            parameters.Add(new StringParameter("DateFrom", _DateFrom));
            parameters.Add(new StringParameter("DateTo", _DateTo));
            parameters.Add(new IntParameter("IdPoint", _IdPoint));
            parameters.Add(new IntParameter("IdCar", _IdCar));

        // The four query arguments follow the login entries in the order they were added:
        // DateFrom, DateTo, IdPoint, IdCar.
        return await GetListAsync<WDS_UserPointCrossItem>("_getUserPointCross", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the Visits till particular point
        /// </summary>
        public async Task<IEnumerable<WDS_UserPointVisitItem>> GetUserPointVisitsAsync(string _datefrom,
                                                                                       string _dateto,
                                                                                       int _idPoint,
                                                                                       int _idcar)
        {
            var parameters = GetLoginParameters();

            // These names are spelled "datefrom", "dateto", "idPoint" and "idcar", which differs
            // in casing from the other methods in this class. Change them only together with the
            // remote side.
            parameters.Add(new StringParameter("datefrom", _datefrom));
            parameters.Add(new StringParameter("dateto", _dateto));
            parameters.Add(new IntParameter("idPoint", _idPoint));
            parameters.Add(new IntParameter("idcar", _idcar));

        return await GetListAsync<WDS_UserPointVisitItem>("_getUserPointVisits", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Get Points KML Async
        /// </summary>
        public async Task<IEnumerable<WDS_UserPointsItem>> GetUserPointsAsync()
        {
            // No arguments are added here, so only the login entries reach "_getUserPoints".
            var parameters = GetLoginParameters();

            return await GetListAsync<WDS_UserPointsItem>("_getUserPoints", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// GetUserPointsKMZAsync
        /// </summary>
        /// <param name="_layer">Layer</param>
        /// <returns>Array of WDS_KMZItem</returns>
        public async Task<IEnumerable<WDS_KMZItem>> GetUserPointsKMZAsync(string _layer)
        {
            var parameters = GetLoginParameters();
            // The layer string is sent unchanged, so a null or empty value reaches the remote call
            // as it is.
            parameters.Add(new StringParameter("layer", _layer));

            return await GetListAsync<WDS_KMZItem>("_getUserPointsKMZ", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Get Users2 By IdUser
        /// </summary>
        public async Task<IEnumerable<WDS_User2Item>> GetUsers2Async(int _IdUser)
        {
            var parameters = GetLoginParameters();
            // The user id is added as an IntParameter with no range check, so zero or a negative
            // value is sent unchanged.
            parameters.Add(new IntParameter("IdUser", _IdUser));

            return await GetListAsync<WDS_User2Item>("_getUsers2", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets The Users
        /// </summary>
        public async Task<IEnumerable<WDS_UserItem>> GetUsersAsync()
        {
            var parameters = GetLoginParameters();

            return await GetListAsync<WDS_UserItem>("_getUsers", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// GetVehicles with token
        /// </summary>
        public async Task<IEnumerable<WDS_VehicleItem>> GetVehiclesAsync(string _token)
        {
            var parameters = GetLoginParameters();
            // This token travels as an ordinary StringParameter next to the login entries. It is
            // not substituted for any of them.
            parameters.Add(new StringParameter("token", _token));

            return await GetListAsync<WDS_VehicleItem>("_getVehicles", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets The Voltages
        /// </summary>
        public async Task<IEnumerable<WDS_VoltageItem>> GetVoltagesAsync(int _IdCar, string _DateFrom, string _DateTo)
        {
            var parameters = GetLoginParameters();
            // Here the car id is added before the date range. That is the reverse of the order
            // used in GetUserPointCrossAsync.
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new StringParameter("DateFrom", _DateFrom));
            parameters.Add(new StringParameter("DateTo", _DateTo));

            // Whatever GetListAsync returns or throws for "_getVoltages" reaches the caller
            // directly, because there is no handling in between.
            return await GetListAsync<WDS_VoltageItem>("_getVoltages", parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
