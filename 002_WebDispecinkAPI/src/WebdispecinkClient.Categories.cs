/*
 * Partial part of the Webdispecink client that implements the car-related query methods of several
 * category interfaces. Each method gets a fresh parameter list from GetLoginParameters, appends
 * its own named values, and passes the array with a remote function name to GetListAsync, or to
 * GetAsync for a single position. Date ranges are sent with the format "dd.MM.yyyy H:mm:s". The
 * calls share no state beyond what those base helpers hold, and none requires a particular call
 * order.
 */
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public sealed partial class WebdispecinkClient : WebdispecinkBase, IWebdispecinkClient, ICostsCategory, ILogBookCategory, ICarSettingsCategory, ICommunicationCategory, IDriverStatisticsCategory, IDriversSettingsCategory, IToolsCategory, ILogBookEditCategory, IUserPointsCategory, ICarStatisticsCategory, IUsersAndRightsSettings, ISettingsCategory, ISettingsDialsCategory, ISpecialCategory
    {
        #region ICostsCategory
        public async Task<IEnumerable<WDS_CarCostsItem>> GetCarCostAsync(int carId, DateTime localDateFrom, DateTime localDateTo)
        {
            // A new list is taken for each call, so parameters appended here do not leak into
            // later requests.
            var parameter = GetLoginParameters();
            parameter.Add(new IntParameter("carid", carId));
            // The format pads neither hour nor seconds, so a time of 7 h 5 min 9 s is sent as
            // "7:05:9".
            parameter.Add(new DateParameter("casod", localDateFrom, "dd.MM.yyyy H:mm:s"));
            parameter.Add(new DateParameter("casdo", localDateTo, "dd.MM.yyyy H:mm:s"));
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so awaiting callers on a UI thread cannot deadlock on it.
            return await GetListAsync<WDS_CarCostsItem>("_getCarCosts", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion

        #region ILogBookCategory
        /// <summary>
        /// Builds the same parameters as the cost query, only against "_getCarLogBook2"; the dates
        /// are formatted as given, so the caller must already pass GMT values.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBook2Item>> GetCarLogBook2Async(int carId, DateTime GMTDateFrom, DateTime GMTDateTo)
        {
            var parameter = GetLoginParameters();
            parameter.Add(new IntParameter("carid", carId));
            parameter.Add(new DateParameter("casod", GMTDateFrom, "dd.MM.yyyy H:mm:s"));
            parameter.Add(new DateParameter("casdo", GMTDateTo, "dd.MM.yyyy H:mm:s"));
            return await GetListAsync<WDS_LogBook2Item>("_getCarLogBook2", parameter.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Ranní rekapitulace vozů v GMT
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBook3Async(int carId, DateTime dateFrom, DateTime dateTo)
        {
            // Differs from GetCarLogBookAsync only in the remote function name; both pass the
            // dates to DateParameter as they arrive.
            var parameter = GetLoginParameters();
            parameter.Add(new IntParameter("carid", carId));
            parameter.Add(new DateParameter("casod", dateFrom, "dd.MM.yyyy H:mm:s"));
            parameter.Add(new DateParameter("casdo", dateTo, "dd.MM.yyyy H:mm:s"));
            return await GetListAsync<WDS_LogBookItem>("_getCarLogBook3", parameter.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Ranní rekapitulace vozů v localtime
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogBookAsync(int carId, DateTime dateFrom, DateTime dateTo)
        {
            var parameter = GetLoginParameters();
            parameter.Add(new IntParameter("carid", carId));
            parameter.Add(new DateParameter("casod", dateFrom, "dd.MM.yyyy H:mm:s"));
            parameter.Add(new DateParameter("casdo", dateTo, "dd.MM.yyyy H:mm:s"));
            return await GetListAsync<WDS_LogBookItem>("_getCarLogBook", parameter.ToArray()).ConfigureAwait(false);
        }
        #endregion

        #region ITrackingCategory
        public async Task<WDS_Position> GetCarPositionAsync(int carId)
        {
            var parameter = GetLoginParameters();
            parameter.Add(new IntParameter("carid", carId));
            // Uses GetAsync rather than GetListAsync, so the reply is read as one WDS_Position
            // instead of a list.
            return await GetAsync<WDS_Position>("_getCarsPosition", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion

        #region ICarSettingsCategory
        public async Task<IEnumerable<WDS_CarValueItem>> GetSelectedValuesAsync(int carId, DateTime GMTDateFrom, DateTime GMTDateTo, string type)
        {
            var parameter = GetLoginParameters();
            // This function expects the names "IdCar", "FromGMT" and "ToGMT" instead of the
            // "carid", "casod" and "casdo" used by the log book calls.
            parameter.Add(new IntParameter("IdCar", carId));
            parameter.Add(new DateParameter("FromGMT", GMTDateFrom, "dd.MM.yyyy H:mm:s"));
            parameter.Add(new DateParameter("ToGMT", GMTDateTo, "dd.MM.yyyy H:mm:s"));
            // The type string is sent unchanged, with no check against a set of allowed values.
            parameter.Add(new StringParameter("Type", type));
            return await GetListAsync<WDS_CarValueItem>("_getCarValues", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion

        #region ICommunicationCategory
        public async Task<IEnumerable<WDS_GroupItem>> GetCarGeneralGroups()
        {
            var parameter = GetLoginParameters();
            // Only the login parameters are sent, so the result is not narrowed to any car.
            return await GetListAsync<WDS_GroupItem>("_getCargroups", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion

        #region IDriverStatisticsCategory
        public async Task<IEnumerable<WDS_Position2>> GetCarIDPositionAsync(string[] carsIds)
        {
            // An empty array throws before any request is made; a null array fails already in
            // Count().
            if (carsIds.Count() == 0)
                throw new ArgumentException("carsIds");

            // Ids are joined as given, e.g. {"12","34"} becomes "12,34", with no trimming or
            // dropping of duplicates.
            var carList = string.Join(",", carsIds);
            var parameter = GetLoginParameters();
            parameter.Add(new StringParameter("carid_list", carList));
            return await GetListAsync<WDS_Position2>("_getCarsIDPosition", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion

        #region IDriversSettingsCategory
        public async Task<IEnumerable<WDS_CarItem2>> GetCarListAsync()
        {
            var parameter = GetLoginParameters();
            // Queries "_getCarsList2" with login parameters only and reads the reply as
            // WDS_CarItem2 items.
            return await GetListAsync<WDS_CarItem2>("_getCarsList2", parameter.ToArray()).ConfigureAwait(false);
        }
        #endregion

        #region IToolsCategory
        public async Task<IEnumerable<WDS_CarGeneralItem>> GetCarFullList(int carId)
        {
            var parameter = GetLoginParameters();
            // Uses the name "IdCar" like the car values query, not the "carid" of the position and
            // log book calls.
            parameter.Add(new IntParameter("IdCar", carId));
            return await GetListAsync<WDS_CarGeneralItem>("_getCarsListGeneral", parameter.ToArray()).ConfigureAwait(false);
        } 
        #endregion
    }
}
