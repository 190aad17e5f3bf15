/*
 * Sends write requests to the Webdispecink service for costs, messages, car settings, device
 * tokens, log-book settings and user rights. Every method takes the parameter list from
 * GetLoginParameters and appends its own named parameters. It then passes that list as an array,
 * with an underscore-prefixed operation name, to GetAsync from the base class. The numeric reply
 * is wrapped in a result type for that operation, except in SetIdGcmAsync, which returns the raw
 * integer. Methods that check an object or array argument for null do so before any parameters are
 * built, so such a call fails without contacting the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public sealed partial class WebdispecinkClient : WebdispecinkBase, IWebdispecinkClient, ICostsCategory, ILogBookCategory, ICarSettingsCategory, ICommunicationCategory, IDriverStatisticsCategory, IDriversSettingsCategory, IToolsCategory, ILogBookEditCategory, IUserPointsCategory, ICarStatisticsCategory, IUsersAndRightsSettings, ISettingsCategory, ISettingsDialsCategory, ISpecialCategory
    {
        #region ICostsCategory

        public async Task<IReturnValue<int>> SetCarCostsAsync(WDS_CarCostsItem costData)
        {
            if (costData == null)
            {
                // Thrown inside an async method, the exception is stored in the returned task, so
                // the caller sees it when awaiting rather than at the call itself.
                throw new ArgumentNullException("costData");
            }

            IList<IParameter> parameters = GetLoginParameters();
            // The whole cost item travels as one parameter named costdata, and how it is turned
            // into request data is up to GenericParameter.
            parameters.Add(new GenericParameter<WDS_CarCostsItem>("costdata", costData));

            // ConfigureAwait(false) lets the continuation run on any thread, so a caller that
            // blocks on the task from a single-threaded context does not deadlock; every method in
            // this class awaits GetAsync the same way.
            int result = await GetAsync<int>("_setCarCosts", parameters.ToArray()).ConfigureAwait(false);
            return new SetCarCostsReturnValue(result);
        }

        #endregion

        #region ICommunicationCategory

        public async Task<IReturnValue<int>> SendUserMessToGarminAsync(int carId, float ew, float el, string message)
        {
            IList<IParameter> parameters = GetLoginParameters();
            // Parameter names are the server's wire names and differ from the C# argument names,
            // e.g. carId is sent as foridcar, so renaming them changes the request the server
            // receives.
            parameters.Add(new IntParameter("foridcar", carId));
            parameters.Add(new FloatParameter("ew", ew));
            parameters.Add(new FloatParameter("el", el));
            parameters.Add(new StringParameter("text", message));

            int result = await GetAsync<int>("_sendUserMessToGarmin", parameters.ToArray()).ConfigureAwait(false);
            return new SendUserMessToGarminReturnValue(result);
        }

        public async Task<IReturnValue<int>> SetMessStatusAsync(int messId, int type, int status, DateTime GMTActionTime)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("messId", messId));
            parameters.Add(new IntParameter("messType", type));
            parameters.Add(new IntParameter("status", status));
            // As a .NET format string, single H and s leave hours and seconds unpadded while day,
            // month and minutes are padded, e.g. a time with 9 seconds ends in :9 rather than :09.
            parameters.Add(new DateParameter("actiontime", GMTActionTime, "dd.MM.yyyy H:mm:s"));

            int result = await GetAsync<int>("_setMessStatus", parameters.ToArray()).ConfigureAwait(false);
            return new SetMessStatusReturnValue(result);
        }

        #endregion

        #region ICarSettingsCategory

        /// <summary>
        /// Declared to return the concrete SetCarGeneralReturnValue type rather than the
        /// IReturnValue&lt;int&gt; interface used by the cost and message methods.
        /// </summary>
        public async Task<SetCarGeneralReturnValue> SetCarGeneralAsync(WDS_CarGeneralItem item)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_CarGeneralItem>("CarItem", item));

            int result = await GetAsync<int>("_setCarGeneral", parameters.ToArray()).ConfigureAwait(false);
            return new SetCarGeneralReturnValue(result);
        }

        #endregion

        #region IToolsCategory

        /// <summary>
        /// Returns the server's integer directly instead of wrapping it in a return-value object.
        /// </summary>
        public async Task<int> SetIdGcmAsync(string token, int platform, int appCode, string note, string[] carsIds)
        {
            if (carsIds == null)
            {
                throw new ArgumentNullException("carsIds");
            }

            IList<IParameter> parameters = GetLoginParameters();
            // The car ids are comma-joined before the other values are added, e.g. {"12","40"}
            // becomes "12,40", but CarsList is still appended last, after IdGCM, Platform, AppCode
            // and note.
            string carsList = string.Join(",", carsIds);
            parameters.Add(new StringParameter("IdGCM", token));
            parameters.Add(new IntParameter("Platform", platform));
            parameters.Add(new IntParameter("AppCode", appCode));
            parameters.Add(new StringParameter("note", note));
            parameters.Add(new StringParameter("CarsList", carsList));

            return await GetAsync<int>("_setIDGCM", parameters.ToArray()).ConfigureAwait(false);
        }

        #endregion

        #region ILogBookEditCategory

        public async Task<IReturnValue<int>> SetBookPurposeSettAsync(WDS_BookPurposeSettItem item)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_BookPurposeSettItem>("BookPurposeSettItem", item));

            int result = await GetAsync<int>("_setBookPurposeSett", parameters.ToArray()).ConfigureAwait(false);
            return new SetBookPurposeSettReturnValue(result);
        }

        /// <summary>
        /// Sends the same item under the same parameter name as SetBookPurposeSettAsync and wraps
        /// the reply in the same result type, differing only in the operation name
        /// _setBookPurposeSett2.
        /// </summary>
        public async Task<IReturnValue<int>> SetBookPurposeSett2Async(WDS_BookPurposeSettItem item)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_BookPurposeSettItem>("BookPurposeSettItem", item));

            int result = await GetAsync<int>("_setBookPurposeSett2", parameters.ToArray()).ConfigureAwait(false);
            return new SetBookPurposeSettReturnValue(result);
        }

        /// <summary>
        /// This is the only method here whose reply is read as a float; the ride id is sent as a
        /// long under IdJizda.
        /// </summary>
        public async Task<IReturnValue<float>> SetOdometerCorrectionAsync(int carId, long rideId, float km, int lockBook, int write)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", carId));
            parameters.Add(new LongParameter("IdJizda", rideId));
            parameters.Add(new FloatParameter("Km", km));
            parameters.Add(new IntParameter("Lock", lockBook));
            parameters.Add(new IntParameter("Write", write));

            float result = await GetAsync<float>("_setOdometerCorrection", parameters.ToArray()).ConfigureAwait(false);
            return new SetOdometerCorrectionReturnValue(result);
        }

        #endregion

        #region IUsersAndRightsSettings

        /// <summary>
        /// Rights is taken as a plain int here, while the cargroup and driver variants take a
        /// RightsMode and cast it.
        /// </summary>
        public async Task<SetRightsReturnValue> SetRightsUser2CarAsync(int userId, int rights, string[] carsIds)
        {
            if (carsIds == null)
            {
                throw new ArgumentNullException("carsIds");
            }

            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdUser", userId));
            parameters.Add(new IntParameter("Rights", rights));
            // Car ids are sent as one comma-separated string, e.g. {"5","7","9"} becomes "5,7,9"
            // with no trailing comma.
            parameters.Add(new StringParameter("strCarsId", string.Join(",", carsIds)));

            int result = await GetAsync<int>("_setRightsUser2Car", parameters.ToArray()).ConfigureAwait(false);
            return new SetRightsReturnValue(result);
        }

        public async Task<SetRightsReturnValue> SetRightsUser2CargroupAsync(int userId, RightsMode mode, string[] groupsIds)
        {
            if (groupsIds == null)
            {
                throw new ArgumentNullException("groupsIds");
            }

            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdUser", userId));
            // The enum is sent as its underlying integer, so changing the numeric values of
            // RightsMode changes what the server receives.
            parameters.Add(new IntParameter("Rights", (int)mode));
            parameters.Add(new StringParameter("strCargroupsId", string.Join(",", groupsIds)));

            int result = await GetAsync<int>("_setRightsUser2Cargroup", parameters.ToArray()).ConfigureAwait(false);
            return new SetRightsReturnValue(result);
        }

        public async Task<SetRightsReturnValue> SetRightsUser2DriverAsync(int userId, RightsMode mode, string[] driversIds)
        {
            if (driversIds == null)
            {
                throw new ArgumentNullException("driversIds");
            }

            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdUser", userId));
            parameters.Add(new IntParameter("Rights", (int)mode));
            // Driver ids are comma-joined the same way as car and group ids, so a single id such
            // as {"3"} is sent as just "3".
            parameters.Add(new StringParameter("strDriversId", string.Join(",", driversIds)));

            int result = await GetAsync<int>("_setRightsUser2Driver", parameters.ToArray()).ConfigureAwait(false);
            return new SetRightsReturnValue(result);
        }

        #endregion
    }
}
