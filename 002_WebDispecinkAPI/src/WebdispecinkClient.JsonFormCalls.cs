using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using BrasaLor.Webdispecink.Api.Types;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace BrasaLor.Webdispecink.Api
{
    public sealed partial class WebdispecinkClient : WebdispecinkBase, IWebdispecinkClient,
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
        #region IESS / IAPS Part

        

        /// <summary>
        /// Protokály OBD chyb
        /// </summary>
        /// <param name="carId">Autoid</param>
        /// <returns>Protokol OBD chyby</returns>
        public async Task<IEnumerable<WDS_MessOBDErrorItem>> GetMessOBDErrorAsync(int carId)
        {
            // carId goes through AddParameter and is sent as its JSON number text, e.g. 15 gives
            // "15".
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("carId", carId),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetMessOBDError", parametersBody));

            // The list arrives wrapped in a ReturnValue. Only its value is returned, so the other
            // fields of the wrapper do not reach the caller.
            ReturnValue<List<WDS_MessOBDErrorItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_MessOBDErrorItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Informace o firme zakazníka
        /// </summary>
        /// <returns>Informace o firme zakazníka</returns>
        public async Task<WDS_CompanyItem> GetCompanyAsync()
        {
            // Empty form: this call sends no fields at all, not even pUserID.
            var parametersBody = new KeyValuePair<string, string>[]
            {
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetCompany", parametersBody));

            ReturnValue<WDS_CompanyItem> ret =
                JsonConvert.DeserializeObject<ReturnValue<WDS_CompanyItem>>(workerContent);

            return ret.value;
            }

        

        /// <summary>
        /// Registers a GCM id for the given cars
        /// ASP: SetIDGCM2
        /// </summary>
        /// <param name="token"></param>
        /// <param name="platform"></param>
        /// <param name="appCode"></param>
        /// <param name="note"></param>
        /// <param name="carsIds"></param>
        /// <returns></returns>
        public async Task<int> SetIDGCM2Async(string token, int platform, int appCode, string note, string[] carsIds)
        {
            // carsIds must not be null; String.Join throws ArgumentNullException for a null array.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("token", token),
                AddParameter("platform", platform),
                AddParameter("appCode", appCode),
                AddParameter("note", note),
                AddParameter("carsIds", String.Join(",", carsIds)) // attention! in this type / return you have to use convert array type - it will adde always []  in url...
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("SetIDGCM2", parametersBody));

            // The body must be a bare JSON scalar such as 3 or -1. An object or array body fails
            // the cast to JValue.
            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            // Convert.ToInt32 also accepts a numeric string such as "3". A JSON null gives 0, and
            // a number outside the int range throws OverflowException.
            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Deletes a registered GCM id
        /// ASP: DelIDGCM2
        /// </summary>
        /// <param name="idGCM"></param>
        /// <returns></returns>
        public async Task<int> DelIDGCM2Async(string idGCM)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("idGCM", idGCM),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("DelIDGCM2", parametersBody));

            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Uloží aktuální nastavení wd fleet
        /// </summary>
        /// <param name="item">Settings</param>
        /// <returns>Návrat funkce</returns>
        public async Task<int> SetWDFleetSettAsync(WDS_WDFleetSettItem item)
        {
            // The whole settings object is posted as a single "item" field holding its JSON, not
            // as separate fields.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("item", item),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("SetWDFleetSett", parametersBody));

            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }

        #endregion

        public async Task<IEnumerable<WDS_ReachLeaveMessItem>> GetReachLeaveMessAsync(int carId, DateTime localDateFrom, DateTime localDateTo)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("carId", carId),
                AddParameter("localDateFrom", localDateFrom.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("localDateTo", localDateTo.ToString("dd.MM.yyyy HH:mm:ss"))
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetReachLeaveMess", parametersBody));

            ReturnValue<List<WDS_ReachLeaveMessItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_ReachLeaveMessItem>>>(workerContent);

            return ret.value;
            }

        public async Task<IEnumerable<WDS_CarItem2>> GetCarsList2Async()
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetCarsList2", parametersBody));

            ReturnValue<List<WDS_CarItem2>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_CarItem2>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Possibility of setting alarms (single metrics from Setting car alarms table).
        /// </summary>
        /// <param name="carId">Input (optional) for power users- if 0 then current user</param>
        /// <param name="key">Input</param>
        /// <param name="value">Input</param>
        /// <returns>
        ///  IReturnValue.ErrorCode
        ///  IReturnValue.ErrorDescription
        /// </returns>
        /// <remarks>ASP: SetSWAlarms, Authorization: User</remarks>
        public async Task<IReturnValue<int>> SetSWAlarmsAsync(int carId, int key, int value)
        {
            // nameof keeps the form field names equal to the parameter names ("carId", "key",
            // "value"). Renaming a parameter renames the field the server receives.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter(nameof(carId), carId),
                AddParameter(nameof(key), key),
                AddParameter(nameof(value), value),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("SetSWAlarms", parametersBody));

            // The wrapper itself is returned, not just its value, so the error code and
            // description reach the caller.
            return JsonConvert.DeserializeObject<ReturnValue<int>>(workerContent);
        }

        /// <summary>
        /// Return informations from automobiles.
        /// </summary>
        /// <param name="carId">Input (optional) for power users- if 0 then system return current user</param>
        /// <returns> Array WDS_CarGeneral </returns>
        /// <remarks>ASP: GetCarsListGeneral, Authorization: User</remarks>
        public async Task<IEnumerable<WDS_CarGeneralItem>> GetCarsListGeneralAsync(int carId)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter(nameof(carId), carId),
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetCarsListGeneral", parametersBody));

            ReturnValue<List<WDS_CarGeneralItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_CarGeneralItem>>>(workerContent);

            return ret.value;
        }

        /// <summary>
        /// Return list of assigned groups.
        /// </summary>
        /// <returns>
        /// Return value: Array of group
        /// </returns>
        /// <remarks>ASP: GetCarsGroups, Authorization: User</remarks>
        public async Task<IEnumerable<WDS_GroupItem>> GetCarsGroupsAsync()
        {
            // Empty form: no pUserID and no other field is sent.
            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("GetCarsGroups", new KeyValuePair<string, string>[] { }));

            ReturnValue<List<WDS_GroupItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_GroupItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Possible to change variable in the table of automobiles.
        /// </summary>
        /// <param name="carId">Input (optional) for power users- if 0 then system set current user</param>
        /// <param name="identificator">Automobile identificator 50 char(optional null)</param>
        /// <param name="iddriver">Id driver (optional default if)</param>
        /// <param name="mobile">Mobile phone 20 char (optional null)</param>
        /// <returns> returned if &lt; 0, then error code</returns>
        /// <remarks>ASP: UpdateCars, Authorization: User</remarks>
        public async Task<int> UpdateCarsAsync(int carId, string identificator, string iddriver, string mobile)
        {
            // Null strings stay null through AddParameter rather than becoming the text "null".
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter(nameof(carId), carId),
                AddParameter(nameof(identificator), identificator),
                AddParameter(nameof(iddriver), iddriver),
                AddParameter(nameof(mobile), mobile)
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("UpdateCars", parametersBody));

            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Possibility of setting alarms (single metrics from Setting car alarms table).
        /// </summary>
        /// <param name="carId">Input (optional) for power users- if 0 then current user</param>
        /// <param name="key">Alarms key</param>
        /// <param name="value">The value of alarms</param>
        /// <returns>
        /// Error code and describe
        /// </returns>
        /// <remarks>ASP: SetSWAlarms2User, Authorization: User</remarks>
        public async Task<SetSWAlarms2UserReturnValue> SetSWAlarms2UserAsync(int carId, int key, int value)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter(nameof(carId), carId),
                AddParameter(nameof(key), key),
                AddParameter(nameof(value), value)
            };

            var workerContent = ReadResponseContent(
                await SendHttpPostAsync("SetSWAlarms2User", parametersBody));

            // Deserialized straight into SetSWAlarms2UserReturnValue, not into ReturnValue<T>, so
            // this answer has its own shape.
            return JsonConvert.DeserializeObject<SetSWAlarms2UserReturnValue>(workerContent);
        }

        /// <summary>
        /// Only stores the credentials; no request is made. UserID stays 0 until LoginAsync
        /// succeeds.
        /// </summary>
        internal WebdispecinkClient(string company, string username, string password, string domainKey)
            : base(domainKey)
        {
            Username = username;
            Password = password;
            Company = company;
        }

        internal WebdispecinkClient(string company, string username, string password, KeyValuePair<string, Uri> domain)
            : base(domain)
        {
            Username = username;
            Password = password;
            Company = company;
        }

        /// <summary>
        /// Nothing is set here. JsonFormUrl has to be assigned before any call, because every URL
        /// is built from it.
        /// </summary>
        public WebdispecinkClient()
        {

        }

        /// <summary>
        /// This is a internal call: exist for users in a car. Establish the authenticity of a user in carcard.  After successful authentication, return user id.
        /// </summary>
        /// <param name="company">Company number.</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <returns>Login success</returns>
        /// <remarks>ASP: Login</remarks>
        public async Task<bool> LoginAsync(string company, string username, string password)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("company", company),
                AddParameter("username", username),
                AddParameter("password", password)
            };

            // Credentials travel as plain form fields in the POST body.
            var workerContent = ReadResponseContent(await SendHttpPostAsync("Login", parametersBody));

            JObject jObject = await JObject.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            // Property returns null when the answer has no "userId". Reading Value then throws
            // before any state changes.
            JProperty jUserIdProperty = jObject.Property("userId");

            UserID = jUserIdProperty.Value.ToObject<int>();

            // The credentials are stored only after a userId has been read. A failed request
            // leaves the previous values in place, while a zero or negative id still stores them.
            Username = username;
            Password = password;
            Company = company;

            // Login counts as successful only for a positive id; 0 or a negative value returns
            // false, even though UserID has already been updated.
            return UserID > 0;
        }

        /// <summary>
        /// Positions of the car list, sort in order of the list is not guaranteed
        /// </summary>
        /// <param name="carsIds">Array of the car ids</param>
        /// <returns>Array of positions</returns>
        /// <remarks>ASP: GetCarsIDPosition</remarks>
        public async Task<IEnumerable<WDS_Position2>> GetCarsIDPositionAsync(string[] carsIds)
        {
            // Unlike the other overload, nothing rejects an empty array here. It is sent as an
            // empty "carsIds" value.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carsIds", String.Join(",", carsIds)) // attention! in this type / return you have to use convert array type - it will adde always []  in url...
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetCarsIDPosition", parametersBody));

            ReturnValue<List<WDS_Position2>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_Position2>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Get to online list  (logbook function)
        /// </summary>
        /// <remarks>ASP: GetDatePositions</remarks>
        public async Task<IEnumerable<WDS_RoutePositionsItem>> GetDatePositionsAsync(int carId, DateTime localDate)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carId", carId),
                AddParameter("localDate", localDate.ToString("yyyy-MM-dd"))
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetDatePositions", parametersBody));

            ReturnValue<List<WDS_RoutePositionsItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_RoutePositionsItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Get position of the route 2
        /// </summary>
        /// <param name="rideId">Route id</param>
        /// <returns></returns>
        /// <remarks>AS: GetRoutePositions2</remarks>
        public async Task<WDS_RoutePositionsSumItem> GetRoutePositions2Async(long rideId)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("rideId", rideId)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetRoutePositions2", parametersBody));

            ReturnValue<WDS_RoutePositionsSumItem> ret =
               JsonConvert.DeserializeObject<ReturnValue<WDS_RoutePositionsSumItem>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Get actual OBD telemetric
        /// </summary>
        /// <remarks>ASP: GetCarValues</remarks>
        public async Task<IEnumerable<WDS_CarValueItem>> GetCarValuesAsync(int carId, DateTime GMTDateFrom, DateTime GMTDateTo, string type)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carId", carId),
                AddParameter("GMTDateFrom", GMTDateFrom.ToString("yyyy-MM-dd HH:mm:ss")),
                AddParameter("GMTDateTo", GMTDateTo.ToString("yyyy-MM-dd HH:mm:ss")),
                AddParameter("type", type)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetCarValues", parametersBody));

            ReturnValue<List<WDS_CarValueItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_CarValueItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Delete costs from logbook
        /// </summary>
        /// <param name="costId">Unique identifier</param>
        /// <returns>Errors</returns>
        /// <remarks>ASP: DelCarCosts</remarks>
        public async Task<IReturnValue<int>> DelCarCostsAsync(int carId, long costId)
        {
            // carId is sent alongside costId, so the cost is addressed through its car as well as
            // by its own id.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carId", carId),
                AddParameter("costId", costId)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("DelCarCosts", parametersBody));

            return JsonConvert.DeserializeObject<ReturnValue<int>>(workerContent);
        }

        /// <summary>
        /// Get list costs to logbook (list array)
        /// </summary>
        /// <remarks>ASP: GetCarCosts</remarks>
        public async Task<IEnumerable<WDS_CarCostsItem>> GetCarCostsAsync(int carId, DateTime localDateFrom, DateTime localDateTo)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carId", carId),
                AddParameter("localDateFrom", localDateFrom.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("localDateTo", localDateTo.ToString("dd.MM.yyyy HH:mm:ss"))
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetCarCosts", parametersBody));

            ReturnValue<List<WDS_CarCostsItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_CarCostsItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Get messages from the drivers and the driver's navigation/service - navigation, service
        /// Table: <see cref="WDS_MessItem"/>
        /// </summary>
        /// <param name="carId">Car Id (WDS_Car.carId)</param>
        /// <param name="localDateFrom">Date from</param>
        /// <param name="localDateTo">Date to</param>
        /// <param name="type">Type of message (WD_Messages.bitType): 1 - Navigation messages, 2 - Service messages</param>
        /// <returns>Array of messages</returns>
        /// <remarks>ASP: GetMess</remarks>
        public async Task<IEnumerable<WDS_MessItem>> GetMessAsync(int carId, DateTime localDateFrom, DateTime localDateTo, int type)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("carId", carId),
                AddParameter("localDateFrom", localDateFrom.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("localDateTo", localDateTo.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("type", type)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetMess", parametersBody));

            ReturnValue<List<WDS_MessItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_MessItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Call of ratings driver (dangerous driving)
        /// </summary>
        /// <param name="driverId">Driver Id WD_Drivers.driverID. Optional (default = 0)</param>
        /// <param name="carId">Car Id WDS_Car.carId. Optional (default = 0)</param>
        /// <param name="localDateFrom">Date from</param>
        /// <param name="localDateTo">Date to</param>
        /// <param name="sum">Type of calculation: 0 - daily, 1 - sum (Optional default = 0)</param>
        /// <returns>Array of rating drivers</returns>
        /// <remarks>ASP: GetDriverRatingAccel</remarks>
        public async Task<IEnumerable<WDS_DriverRatingAccelItem>> GetDriverRatingAccelAsync(int driverId, int carId, DateTime localDateFrom, DateTime localDateTo, int sum)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("driverId", driverId),
                AddParameter("carId", carId),
                AddParameter("localDateFrom", localDateFrom.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("localDateTo", localDateTo.ToString("dd.MM.yyyy HH:mm:ss")),
                AddParameter("sum", sum)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetDriverRatingAccel", parametersBody));

            ReturnValue<List<WDS_DriverRatingAccelItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_DriverRatingAccelItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Call of drivers list
        /// </summary>
        /// <returns>Drivers list</returns>
        /// <remarks>ASP: GetDriversList, Authorization: User</remarks>
        public async Task<IEnumerable<WDS_DriverItem>> GetDriversListAsync()
        {
            // Empty form, like GetCompany; no pUserID is sent, unlike the neighbouring calls.
            var parametersBody = new KeyValuePair<string, string>[]
            {
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("GetDriversList", parametersBody));

            ReturnValue<List<WDS_DriverItem>> ret =
                JsonConvert.DeserializeObject<ReturnValue<List<WDS_DriverItem>>>(workerContent);

            return ret.value;
            }

        /// <summary>
        /// Update driver
        /// </summary>
        /// <param name="item">Driver information</param>
        /// <returns>Return code</returns>
        /// <remarks>ASP: UpdateDriver2</remarks>
        public async Task<int> UpdateDriver2Async(WDS_DriverItem item)
        {
            // The driver object goes as one "item" field holding its JSON, next to pUserID.
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("item", item)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("UpdateDriver2", parametersBody));

            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Update driver
        /// </summary>
        /// <param name="driverId">Driver key, 0 - create new driver</param>
        /// <param name="driverFirstName">Driver first name</param>
        /// <param name="driverSecondName">Driver second name</param>
        /// <param name="mobile">Driver's mobile phone number</param>
        /// <param name="dallas">Dallas code</param>
        /// <returns>Return code</returns>
        /// <remarks>AS: UpdateDriver</remarks>
        public async Task<int> UpdateDriverAsync(int driverId, string driverFirstName, string driverSecondName, string mobile, string dallas)
        {
            var parametersBody = new KeyValuePair<string, string>[]
            {
                AddParameter("pUserID", PowerUserID),
                AddParameter("driverId", driverId),
                AddParameter("driverFirstName", driverFirstName),
                AddParameter("driverSecondName", driverSecondName),
                AddParameter("mobile", mobile),
                AddParameter("dallas", dallas)
            };

            var workerContent = ReadResponseContent(await SendHttpPostAsync("UpdateDriver", parametersBody));

            // Same scalar answer as UpdateCars; per the doc above, a value below 0 is an error
            // code.
            JValue jValue = (JValue)await JValue.LoadAsync(new JsonTextReader(new StringReader(workerContent)));

            return Convert.ToInt32(jValue.Value, CultureInfo.InvariantCulture);
        }
    }
}
