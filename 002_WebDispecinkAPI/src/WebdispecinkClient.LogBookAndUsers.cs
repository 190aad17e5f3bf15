/*
 * Defines a double-valued request parameter and a set of client calls for task expiry, logbook
 * edits, users and rights, car costs, logbook purposes and communication IDs. Each call starts
 * from the list returned by GetLoginParameters and appends its own named values. It then passes
 * that list as an array, with the name of a remote function, to GetAsync for a single integer or
 * to GetListAsync for a sequence of items. Several calls wrap the returned integer in a
 * return-value object before handing it back.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Linq;
using System.Xml.Serialization;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    #region support classes
    /// <summary>
    /// Request parameter that carries a double under the API name given to its constructor;
    /// UpdateBookAsync uses it for odometer readings and minute counts.
    /// </summary>
    public class DoubleParameter : IParameter
    {
        public string APIParameterName { get; set; }

        /// <summary>
        /// Reports double whatever Value currently holds, because Value has a public setter and can
        /// be replaced after construction.
        /// </summary>
        public Type Type { get { return typeof(double); } }

        public object Value { get; set; }

        public DoubleParameter(string paramName, double value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
    #endregion

    public sealed partial class WebdispecinkClient : WebdispecinkBase, IWebdispecinkClient, ICostsCategory, ILogBookCategory, ICarSettingsCategory, ICommunicationCategory, IDriverStatisticsCategory, IDriversSettingsCategory, IToolsCategory, ILogBookEditCategory, IUserPointsCategory, ICarStatisticsCategory, IUsersAndRightsSettings, ISettingsCategory, ISettingsDialsCategory, ISpecialCategory
    {
        #region ISpecialCategory

        /// <summary>
        /// Only the date part of both bounds is sent, in a dashed year-month-day form; noTimeLimit
        /// is passed through as an integer flag without checks.
        /// </summary>
        public async Task<IEnumerable<WDS_TaskItem>> GetTaskAsync(int carId, DateTime localDateFrom, DateTime localDateTo, int noTimeLimit)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("carid", carId));
            pars.Add(new IntParameter("notimelimit", noTimeLimit));
            pars.Add(new StringParameter("dfrom", localDateFrom.ToString("yyyy-MM-dd")));
            pars.Add(new StringParameter("dto", localDateTo.ToString("yyyy-MM-dd")));

            return await GetListAsync<WDS_TaskItem>("_getTaskExpiry", pars.ToArray()).ConfigureAwait(false);
        }

        #endregion

        #region ILogBookEditCategory

        /// <summary>
        /// When otherDriver is omitted, an empty string is still sent as Text.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookDriverAsync(int rideId, int driverId, string otherDriver = "")
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("Ref", rideId));
            pars.Add(new IntParameter("IdDriver", driverId));
            pars.Add(new StringParameter("Text", otherDriver));

            int val = await GetAsync<int>("_updBookDriver", pars.ToArray()).ConfigureAwait(false);
            return new IntReturnValue(val);
        }

        /// <summary>
        /// privateRoute goes to the server unchanged as Yes, so the caller must supply the integer
        /// the server expects.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookPrivateAsync(int rideId, int privateRoute)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("Ref", rideId));
            pars.Add(new IntParameter("Yes", privateRoute));

            int val = await GetAsync<int>("_updBookPrivat", pars.ToArray()).ConfigureAwait(false);
            return new IntReturnValue(val);
        }

        public async Task<IReturnValue<int>> UpdateBookPurposeAsync(int rideId, string majorPurpose, string minorPurpose)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("Ref", rideId));
            pars.Add(new StringParameter("Full", majorPurpose));
            pars.Add(new StringParameter("Etc", minorPurpose));

            int val = await GetAsync<int>("_updBookPurpose", pars.ToArray()).ConfigureAwait(false);
            return new IntReturnValue(val);
        }

        /// <summary>
        /// Calls the same _updBook function as UpdateBookAsync but sends only Ref and Notes besides
        /// the login values.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookNoteAsync(int rideId, string note)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("Ref", rideId));
            pars.Add(new StringParameter("Notes", note));

            int val = await GetAsync<int>("_updBook", pars.ToArray()).ConfigureAwait(false);
            return new IntReturnValue(val);
        }

        /// <summary>
        /// Maps every editable logbook field to its own named parameter; dates become an
        /// eight-digit date string plus a six-digit 24-hour time string.
        /// </summary>
        public async Task<IReturnValue<int>> UpdateBookAsync(WDS_LogBookItem logBookItem)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("Ref", logBookItem.IdBook));
            pars.Add(new IntParameter("IdDriver", logBookItem.iddriver));
            pars.Add(new IntParameter("IdDet", logBookItem.IdDet));
            pars.Add(new IntParameter("IdOther", logBookItem.IdOther));
            pars.Add(new DoubleParameter("InOdo", logBookItem.InOdo));
            pars.Add(new DoubleParameter("OutOdo", logBookItem.OutOdo));
            pars.Add(new StringParameter("DateIn", logBookItem.InDate.ToString("yyyyMMdd")));
            pars.Add(new StringParameter("TimeIn", logBookItem.InDate.ToString("HHmmss")));
            // With no OutDate, both DateOut and TimeOut carry a null string rather than being left
            // out.
            pars.Add(new StringParameter("DateOut", logBookItem.OutDate?.ToString("yyyyMMdd")));
            pars.Add(new StringParameter("TimeOut", logBookItem.OutDate?.ToString("HHmmss")));
            // Yes is derived from IsOutOdoSpecified, which is a different flag from the one behind
            // Private below.
            pars.Add(new IntParameter("Yes", logBookItem.IsOutOdoSpecified ? 1 : 0));
            pars.Add(new IntParameter("Private", logBookItem.IsPrivate ? 1 :0 ));
            pars.Add(new StringParameter("Etc", logBookItem.SecondaryPurpose));
            pars.Add(new StringParameter("Notes", logBookItem.Note));
            pars.Add(new StringParameter("Full", logBookItem.Purpose));
            // Minutes from OutDate to InDate, e.g. OutDate 08:00 and InDate 09:30 gives 90.0; with
            // no OutDate it is 0.0.
            pars.Add(new DoubleParameter("Time", logBookItem.OutDate == null ? 0.0 : logBookItem.InDate.Subtract(logBookItem.OutDate.Value).TotalMinutes));
            // OutDatePlan is converted to local time before OutDate is subtracted; OutDate is used
            // as it stands, and either value missing yields 0.0.
            pars.Add(new DoubleParameter("TimePlan", logBookItem.OutDatePlan == null || logBookItem.OutDate == null ? 0.0 : 
                logBookItem.OutDatePlan.Value.ToLocalTime().Subtract(logBookItem.OutDate.Value).TotalMinutes));

            int val = await GetAsync<int>("_updBook", pars.ToArray()).ConfigureAwait(false);
            return new IntReturnValue(val);
        }
        #endregion

        #region IUserPointsCategory

        /// <summary>
        /// Sends only the login parameters.
        /// </summary>
        public async Task<IEnumerable<WDS_UserItem>> GetUsersAsync()
        {
            return await GetListAsync<WDS_UserItem>("_getUsers", GetLoginParameters().ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the server's integer directly, without a return-value wrapper.
        /// </summary>
        public async Task<int> CreateUserAsync(string username, string password, string type, bool changePasswordAfterLogin)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new StringParameter("newusername", username));
            pars.Add(new StringParameter("newpass", password));
            pars.Add(new StringParameter("type", type));
            // The bool is sent as 1 or 0.
            pars.Add(new IntParameter("changepass", (changePasswordAfterLogin ? 1 : 0)));
            
            return await GetAsync<int>("_createUser", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends driver IDs as one or more IdDrivers parameters, each a semicolon-joined batch, and
        /// wraps the integer result in SetRightsReturnValue; mode is sent as its integer value.
        /// </summary>
        public async Task<SetRightsReturnValue> SetRightsUser2Driver(int userId, RightsMode mode, string[] driversIds)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdUser", userId));
            pars.Add(new IntParameter("Mode", (int)mode));

            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (string driverId in driversIds)
            {
                // The buffer is flushed before the 20th, 40th and later IDs are appended, so with
                // 45 IDs the batches hold 19, 20 and 6 IDs.
                if ((++i % 20) == 0)
                {
                    // Substring drops the trailing semicolon, so "3;7;" becomes "3;7".
                    pars.Add(new StringParameter("IdDrivers", sb.ToString().Substring(0, sb.Length - 1)));
                    sb.Clear();
                }
                sb.Append(driverId);
                sb.Append(';');
            }

            // Sends the last partial batch; an empty driversIds array adds no IdDrivers parameter
            // at all, and a null array throws when the loop starts.
            if (sb.Length > 0)
                pars.Add(new StringParameter("IdDrivers", sb.ToString().Substring(0, sb.Length - 1)));

            return new SetRightsReturnValue(await GetAsync<int>("_setUers2Drivers", pars.ToArray()));
        }

        #endregion

        #region ICostsCategory

        /// <summary>
        /// costId is a long and is sent through LongParameter, unlike the int car ID.
        /// </summary>
        public async Task<IReturnValue<int>> DelCarCostAsync(int carId, long costId)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdCar", carId));
            pars.Add(new LongParameter("IdCost", costId));
            
            int val = await GetAsync<int>("_delCarCosts", pars.ToArray()).ConfigureAwait(false);
            return new DelCarCostsReturnValue(val);
        }

        public async Task<IEnumerable<WDS_CarCostsItem>> GetCostAsync(int carId, DateTime localDateFrom, DateTime localDateTo)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdCar", carId));
            // This function takes undashed eight-digit dates, unlike the dashed form GetTaskAsync
            // sends; time of day is dropped.
            pars.Add(new StringParameter("dfrom", localDateFrom.ToString("yyyyMMdd")));
            pars.Add(new StringParameter("dto", localDateTo.ToString("yyyyMMdd")));

            return await GetListAsync<WDS_CarCostsItem>("_getCar2Cost", pars.ToArray()).ConfigureAwait(false);
        }

        public async Task<IReturnValue<int>> DelBookPurposeSettAsync(int purposeId)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdP", purposeId));

            return new DelBookPurposeSettReturnValue(await GetAsync<int>("_delBookPurposeSett", pars.ToArray()).ConfigureAwait(false));
        }

        /// <summary>
        /// Targets the second purpose list (_delBookPurposeSett2) yet reuses the same return-value
        /// wrapper as DelBookPurposeSettAsync.
        /// </summary>
        public async Task<IReturnValue<int>> DelBookPurposeSett2Async(int purposeId)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdP", purposeId));

            return new DelBookPurposeSettReturnValue(await GetAsync<int>("_delBookPurposeSett2", pars.ToArray()).ConfigureAwait(false));
        }

        public async Task<IEnumerable<WDS_BookPurposeSettItem>> GetBookPurposeSettAsync()
        {
            IList<IParameter> pars = GetLoginParameters();

            return await GetListAsync<WDS_BookPurposeSettItem>("_getBookPurposeSett", pars.ToArray()).ConfigureAwait(false);
        }

        public async Task<IEnumerable<WDS_BookPurposeSettItem>> GetBookPurposeSett2Async()
        {
            IList<IParameter> pars = GetLoginParameters();

            return await GetListAsync<WDS_BookPurposeSettItem>("_getBookPurposeSett2", pars.ToArray()).ConfigureAwait(false);
        }
        #endregion

        #region ICommunicationCategory

        /// <summary>
        /// The ID string is sent as IdGCM and the server's integer is returned as is.
        /// </summary>
        public async Task<int> DelIDGCMAsync(string idGCM)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new StringParameter("IdGCM", idGCM));
            
            return await GetAsync<int>("_delIDGCM", pars.ToArray()).ConfigureAwait(false);
        }
        #endregion
    }
}
