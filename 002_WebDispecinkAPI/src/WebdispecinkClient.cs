/*
 * Wraps a set of remote procedures with one method per call, each returning typed results about
 * vehicles, routes, messages, drivers, user rights and the company. Every method follows the same
 * path. It takes the parameter list from GetLoginParameters, appends its own named arguments, and
 * turns the list into an array. It then passes that array with the procedure name to GetListAsync
 * when a collection is expected, or to GetAsync when a single record is. The methods share no
 * state here and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public sealed partial class WebdispecinkClient : WebdispecinkBase,
        IWebdispecinkClient,
        ICostsCategory,
        ILogBookCategory,
        ICarSettingsCategory,
        ICommunicationCategory,
        IDriverStatisticsCategory,
        IDriversSettingsCategory,
        IToolsCategory,
        ILogBookEditCategory,
        IUserPointsCategory,
        ICarStatisticsCategory,
        IUsersAndRightsSettings,
        ISettingsCategory,
        ISettingsDialsCategory,
        ISpecialCategory
    {
        /// <summary>
        /// Возвращает общую информацию о ТС
        /// _getCarsListGeneral
        /// </summary>
        /// <param name="carId">ID транспортного средства.</param>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_CarGeneralItem>> GetCar_GeneralItem(int carId)
        {
            // The car ID is appended after whatever GetLoginParameters supplies, so both go out
            // together in one array.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", carId));
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context, and the awaited collection is handed back unchanged.
            var result = await GetListAsync<WDS_CarGeneralItem>("_getCarsListGeneral", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }
        /// <summary>
        /// Возвращает данные по точкам маршрута. В какое время куда приехало ТС.
        /// _getDatePositions()
        /// </summary>
        /// <param name="carId">ID транспортного средства.</param>
        /// <param name="localDate">Местная дата.</param>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_RoutePositionsItem>> Routes_GetPositions(int carId, DateTime localDate)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", carId));
            // Read as a .NET custom date format, "dd.MM.yyyy" drops the time of localDate, so any
            // time of day on the same day produces the same argument.
            parameters.Add(new DateParameter("DateLocal", localDate, "dd.MM.yyyy"));
            var result = await GetListAsync<WDS_RoutePositionsItem>("_getDatePositions", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает суммарные данные по поездке.
        /// _getRouteSum()
        /// </summary>
        /// <param name="rideId">ID поездки.</param>
        /// <returns>Ответ.</returns>
        public async Task<WDS_RoutePositionsSumItem> Routes_GetPositionsSum(long rideId)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new LongParameter("idRide", rideId));
            // GetAsync is used instead of GetListAsync because this call yields one summary record
            // for the ride, and the long ride ID needs LongParameter rather than IntParameter.
            var result = await GetAsync<WDS_RoutePositionsSumItem>("_getRouteSum", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает сообщения о прибытии и отъезде ТС в выбранном диапазоне
        /// _getReachLeaveMess()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_ReachLeaveMessItem>> GetReachLeaveMess(int carId, DateTime localDateFrom, DateTime localDateTo)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", carId));
            // Both ends of the range use "dd.MM.yyyy H:mm:s". Read as a .NET custom format, the
            // hour and seconds are not zero-padded, so a time of 9:07:03 is written as "9:07:3"
            // after the date.
            parameters.Add(new DateParameter("DateFrom", localDateFrom, "dd.MM.yyyy H:mm:s"));
            parameters.Add(new DateParameter("DateTo", localDateTo, "dd.MM.yyyy H:mm:s"));
            var result = await GetListAsync<WDS_ReachLeaveMessItem>("_getReachLeaveMess", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает данные о сообщениях в выбранном диапазоне
        /// _getMess()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_MessItem>> GetMess(int carId, DateTime localDateFrom, DateTime localDateTo, int type)
        {
            var parameters = GetLoginParameters();
            // Argument names here are lower-case (idcar, datefrom, dateto), unlike other calls,
            // and each name is sent exactly as written.
            parameters.Add(new IntParameter("idcar", carId));
            parameters.Add(new DateParameter("datefrom", localDateFrom, "dd.MM.yyyy H:mm:s"));
            parameters.Add(new DateParameter("dateto", localDateTo, "dd.MM.yyyy H:mm:s"));
            // The type value is forwarded as a plain integer without any range check; nothing in
            // this method interprets it.
            parameters.Add(new IntParameter("type", type));
            var result = await GetListAsync<WDS_MessItem>("_getMess", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает данные о сообщениях OBD (ошибки)
        /// _getMessOBDError()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_MessOBDErrorItem>> GetMessOBDError(int carId)
        {
            var parameters = GetLoginParameters();
            // This call sends the car filter under the name carid, and it adds no date range.
            parameters.Add(new IntParameter("carid", carId));
            var result = await GetListAsync<WDS_MessOBDErrorItem>("_getMessOBDError", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает данные о рейтинге аккуратности
        /// _getDriverRatingAccel()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_DriverRatingAccelItem>> GetDriverRatingAccel(int driverId, int carId, DateTime localDateFrom, DateTime localDateTo, int sum)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdDriver", driverId));
            parameters.Add(new IntParameter("IdCar", carId));
            parameters.Add(new DateParameter("DateFrom", localDateFrom, "dd.MM.yyyy H:mm:s"));
            parameters.Add(new DateParameter("DateTo", localDateTo, "dd.MM.yyyy H:mm:s"));
            // All five filters (driver, car, both range ends and sum) are always added, since the
            // method has no optional arguments.
            parameters.Add(new IntParameter("Sum", sum));
            var result = await GetListAsync<WDS_DriverRatingAccelItem>("_getDriverRatingAccel", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }


        /// <summary>
        /// Возвращает информацию о компании
        /// _getCompany()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<WDS_CompanyItem> GetCompany()
        {
            var parameters = GetLoginParameters();
            // Only the GetLoginParameters entries are sent, so the single record returned depends
            // on those values alone.
            var result = await GetAsync<WDS_CompanyItem>("_getCompany", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает права пользователей на водителя
        /// _getRightsUser2Driver()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_User2DriverItem>> GetRightsUser2Driver(string nameFilter, int driverId)
        {
            var parameters = GetLoginParameters();
            // nameFilter is wrapped as given, including null or empty, with no trimming or
            // validation before it is sent.
            parameters.Add(new StringParameter("UName ", nameFilter));
            parameters.Add(new IntParameter("IdDriver ", driverId));
            var result = await GetListAsync<WDS_User2DriverItem>("_getRightsUser2Driver", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Возвращает список водителей
        /// _getDriversList()
        /// </summary>
        /// <returns>Ответ.</returns>
        public async Task<IEnumerable<WDS_DriverItem>> GetDriversList()
        {
            var parameters = GetLoginParameters();
            // As in GetCompany, nothing beyond the GetLoginParameters entries is added, so the
            // request carries no filter of its own.
            var result = await GetListAsync<WDS_DriverItem>("_getDriversList", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }
    }
}
