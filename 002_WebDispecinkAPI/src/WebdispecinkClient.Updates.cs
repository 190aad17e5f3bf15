/*
 * Sends update and settings requests to the Webdispecink service and turns each reply into an
 * integer result. Every method follows the same path: it starts from the list returned by
 * GetLoginParameters, appends its own named parameters in a fixed order, and passes the list as an
 * array to GetAsync<int> with an operation name. The integer reply is then returned either as is
 * or wrapped in a return-value type for that operation. The methods share no state here beyond
 * what GetLoginParameters supplies, so they can be called in any order.
 */
using System;
using System.Linq;
using BrasaLor.Webdispecink.Api.Types;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace BrasaLor.Webdispecink.Api
{       
    public sealed partial class WebdispecinkClient : WebdispecinkBase
        , IWebdispecinkClient,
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
        /// Sends the car id, key and value to _setSWAlarms2User and wraps the reply in
        /// SetSWAlarms2UserReturnValue, returned as that concrete type rather than as
        /// IReturnValue&lt;int&gt;.
        /// </summary>
        public async Task<SetSWAlarms2UserReturnValue> SetSWAlarms2User(int carId, int key, int value)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("carid", carId));

            parameters.Add(new IntParameter("key", key));

            parameters.Add(new IntParameter("value", value));
            
            // ConfigureAwait(false) lets the code after the await run without going back to the
            // caller's synchronization context, so a caller that blocks on the task does not
            // deadlock it.
            var result = await GetAsync<int>("_setSWAlarms2User", parameters.ToArray()).ConfigureAwait(false);
            return new SetSWAlarms2UserReturnValue(result);
        }

        /// <summary>
        /// Takes the same carid, key and value parameters as SetSWAlarms2User but calls
        /// _setSWAlarms, and exposes the result only through IReturnValue&lt;int&gt;.
        /// </summary>
        public async Task<IReturnValue<int>> SetSWAlarms(int carId, int key, int value)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("carid", carId));

            parameters.Add(new IntParameter("key", key));

            parameters.Add(new IntParameter("value", value));

            var result = await GetAsync<int>("_setSWAlarms", parameters.ToArray()).ConfigureAwait(false);
            return new SetSWAlarmsReturnValue(result);
        }

        /// <summary>
        /// Sends the whole settings item as one generic parameter named WDFSettItem and returns the
        /// raw reply; a null item is not checked here.
        /// </summary>
        public async Task<int> SetWDFleetSett(Types.WDS_WDFleetSettItem item)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new GenericParameter<WDS_WDFleetSettItem>("WDFSettItem",item));
            
            var result = await GetAsync<int>("_setWDFleetSett", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        public async Task<IReturnValue<int>> UpdateBook(WDS_LogBookItem logBookItem)
        {
            // UpdateBook checks its argument before the login parameters are built, so a null item
            // never reaches the service.
            if (logBookItem==null)
            {
                throw new ArgumentNullException("logBookItem");
            }

            var parameters = GetLoginParameters();

            parameters.Add(new GenericParameter<WDS_LogBookItem>("LogBookItem",logBookItem));
            
            var result = await GetAsync<int>("_updateBook ", parameters.ToArray()).ConfigureAwait(false);
            return new UpdateBookReturnValue(result);
        }

        /// <summary>
        /// The ride is identified by idjizda; the driver id and the free-text other_driver are both
        /// sent, so a caller who names only one still passes a value for the other.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookDriver(int rideId,int driverId, String otherDriver)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("idjizda", rideId));

            parameters.Add(new IntParameter("iddriver", driverId));

            parameters.Add(new StringParameter("other_driver", otherDriver));

            var result = await GetAsync<int>("_updateBookDriver", parameters.ToArray()).ConfigureAwait(false);
            return new UpdateBookDriverReturnValue(result);
        }

        /// <summary>
        /// Same ride key as UpdateBookDriver; the note string goes through StringParameter
        /// unchanged.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookNote(int rideId, String note)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("idjizda", rideId));

            parameters.Add(new StringParameter("note ", note));

            var result = await GetAsync<int>("_updateBookNote", parameters.ToArray()).ConfigureAwait(false);
            return new UpdateBookNoteReturnValue(result);
        }

        /// <summary>
        /// privateRoute is sent as an int, not a bool, so the service decides which values count as
        /// private.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookPrivate(int rideId, int privateRoute)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("idjizda", rideId));
            
            parameters.Add(new IntParameter("privateroute ", privateRoute));

            var result = await GetAsync<int>("_updateBookPrivate", parameters.ToArray()).ConfigureAwait(false);
            return new UpdateBookPrivateReturnValue(result);
        }

        /// <summary>
        /// The two purpose strings are sent as separate parameters, major first and minor second,
        /// after the ride id.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookPurpose(int rideId, String majorPurpose, String minorPurpose)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new IntParameter("idjizda", rideId));
            
            parameters.Add(new StringParameter("purpose1 ", majorPurpose));
            
            parameters.Add(new StringParameter("purpose2 ", minorPurpose));
    
            var result = await GetAsync<int>("_updateBookPurpose", parameters.ToArray()).ConfigureAwait(false);
            return new UpdateBookPurposeReturnValue(result);
        }

        /// <summary>
        /// The car id and three strings go to _updateCars in this order, and the raw reply is
        /// returned with no wrapper.
        /// </summary>
        public async Task<int> UpdateCars(int carId, string identificator, string iddriver, string mobile)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("carid", carId));
            parameters.Add(new StringParameter("identifikator", identificator));
            parameters.Add(new StringParameter("iddriver", iddriver));
            parameters.Add(new StringParameter("mobil", mobile));
            var result = await GetAsync<int>("_updateCars", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }
        
        /// <summary>
        /// The whole driver item is sent as one generic parameter instead of separate fields as in
        /// UpdateDriver below.
        /// </summary>
        public async Task<int> UpdateDriver2(WDS_DriverItem item)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_DriverItem>("DriverItem ", item));

            var result = await GetAsync<int>("_updateDriver2", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// First name, surname, mobile and the dallas value are sent as separate strings keyed by
        /// iddriver.
        /// </summary>
        public async Task<int> UpdateDriver(int driverId, string driverFirstName, string driverSecondName, string mobile, string dallas)
        {
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("iddriver", driverId));
            parameters.Add(new StringParameter("r_jmeno", driverFirstName));
            parameters.Add(new StringParameter("r_prijmeni", driverSecondName));
            parameters.Add(new StringParameter("mobil", mobile));
            parameters.Add(new StringParameter("dallas", dallas));
            var result = await GetAsync<int>("_updateDriver", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Like UpdateDriver2, this passes the whole user item as one generic parameter and returns
        /// the raw reply.
        /// </summary>
        public async Task<int> UpdateUser2(WDS_UserItem item)
        {
            var parameters = GetLoginParameters();

            parameters.Add(new GenericParameter<WDS_UserItem>("UserItem ", item));

            var result = await GetAsync<int>("_updateUser2 ", parameters.ToArray()).ConfigureAwait(false);
            return result;
        }
    }
}
