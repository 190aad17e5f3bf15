/*
 * Wraps a set of server routes as async methods on the client proxy, grouped into push
 * registration, files, map and land data, and fleet settings. Each method either builds a GET
 * route with its parameters in the query string or packs fields into a form-encoded body, hands it
 * to DoGETAsync or DoPOSTAsync, and turns the text reply into an int with Convert.ToInt32 or into
 * a typed list with FormValues.FormResultArrToType. Every method catches any exception, reports it
 * through OnError under its own method label, and returns a sentinel: -1 for int results and null
 * for lists and strings. The methods share no state of their own, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        #region GCM2
        /// <summary>
        /// Registers a push identifier with device and app details and returns the server's integer
        /// reply, or -1 if the request or the parse fails.
        /// </summary>
        public async Task<int> SetIDGCM2Async(String _IdGCM, int _Platform, int _AppCode, String _Note, String _CarsList, String _Code, String _Imei)
        {
            // -1 is what the caller gets whenever anything in the try block throws, because the
            // assignment after the call is then skipped.
            int iResult = -1;
            try
            {
                // Only _Note and _CarsList pass through EscapeQueryValue; _IdGCM, _Code and _Imei
                // are placed in the query as given, and idautor is fixed at 0.
                string aRoute = $"Misc/GCM2set/?idgcm={_IdGCM}&type={_Platform}&appcode={_AppCode}&note={EscapeQueryValue(_Note)}&carslist={EscapeQueryValue(_CarsList)}&idautor=0&code={_Code}&imei={_Imei}";
                // aAuthorize: false is passed here and in DelIDGCMAsync, while the other GET calls
                // in this file use DoGETAsync's default for that parameter.
                String str = await DoGETAsync(aRoute: aRoute, aAuthorize: false);
                // A reply such as "12" yields 12; a reply that is not an integer throws
                // FormatException, which lands in the catch and leaves -1.
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                // The exception message goes to OnError under the label "SetIDGCM2", and the
                // exception is not rethrown, so callers learn of the failure only through -1.
                OnError(Method: "SetIDGCM2", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Removes a push registration for the given identifier, code and IMEI, all three placed in
        /// the query unescaped; the reply is parsed as an integer, with -1 on failure.
        /// </summary>
        public async Task<int> DelIDGCMAsync(String _IdGCM, String _Code, String _Imei)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Misc/GCM2del/?idgcm={_IdGCM}&code={_Code}&imei={_Imei}";
                String str = await DoGETAsync(aRoute: aRoute, aAuthorize: false);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelIDGCM", Message: e.Message);
            }
            return iResult;
        }
        #endregion

        #region Files
        /// <summary>
        /// Uploads a file record as a form-encoded POST; the result is 1 when the POST finishes
        /// without throwing and -1 otherwise, because the reply body is never read.
        /// </summary>
        public async Task<int> SendFileAsync(String _FileName, String _Note, String _Content, int _IdCar, int _IdDriver, int _Type)
        {
            int iResult = -1;
            try
            {
                // Numeric fields are turned into text with ToString so every value fits the string
                // pairs that FormUrlEncodedContent takes.
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.FileName, _FileName));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Note, _Note));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Content, _Content));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdCar, _IdCar.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdDriver, _IdDriver.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Type, _Type.ToString()));

                // FormUrlEncodedContent encodes keys and values itself, so _Content and _Note need
                // no escaping here, unlike values placed in a GET route.
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                await DoPOSTAsync(frmCntnt, "Files/Send/");
                // 1 is set only after the awaited POST returns; the server's reply text is
                // discarded.
                iResult = 1;
            }
            catch(Exception exc)
            {
                // The file uploads and SetUserPointPolyAsync also pass the inner exception's
                // message as Result, which is null when there is no inner exception.
                OnError(Method: "SendFile", Message: exc.Message, Result: exc.InnerException?.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Same upload as SendFileAsync plus two Single values and delivery and stop ids, posted to
        /// Files/Send2/; returns 1 on completion and -1 on any exception.
        /// </summary>
        public async Task<int> SendFile2Async(String _FileName, String _Note, String _Content, int _IdCar, int _IdDriver, int _Type, Single _ew, Single _el, int _IdDelivery, int _IdStop)
        {
            int iResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.FileName, _FileName));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Note, _Note));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Content, _Content));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdCar, _IdCar.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdDriver, _IdDriver.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Type, _Type.ToString()));
                // Single.ToString uses the current culture, so 14.25 is sent as "14.25" under a
                // culture with a dot separator but as "14,25" where the decimal separator is a
                // comma.
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.ew, _ew.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.el, _el.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdDelivery, _IdDelivery.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdStop, _IdStop.ToString()));

                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                await DoPOSTAsync(frmCntnt, "Files/Send2/");
                iResult = 1;
            }
            catch (Exception exc)
            {
                OnError(Method: "SendFile2", Message: exc.Message, Result: exc.InnerException?.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Same six fields as SendFileAsync but posted to Files/SendDDD/; the reply body is ignored
        /// and success yields 1.
        /// </summary>
        public async Task<int> SendFileDDDAsync(String _FileName, String _Note, String _Content, int _IdCar, int _IdDriver, int _Type)
        {
            int iResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.FileName, _FileName));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Note, _Note));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Content, _Content));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdCar, _IdCar.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdDriver, _IdDriver.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.Type, _Type.ToString()));

                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                await DoPOSTAsync(frmCntnt, "Files/SendDDD/");
                iResult = 1;
            }
            catch (Exception exc)
            {
                OnError(Method: "SendFileDDD", Message: exc.Message, Result: exc.InnerException?.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Fetches a file list filtered by car, driver and date range and parses the reply into
        /// WDS_FileListItem objects; returns null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_FileListItem>> GetFileListDDDAsync(String _DateFrom, String _DateTo, int _IdCar, int _IdDriver)
        {
            IEnumerable<WDS_FileListItem> rResult = null;
            try
            {
                // The date strings are inserted as given, so their format must be one the server
                // parses.
                string aRoute = $"Files/GetDDD/?IdCar={_IdCar}&IdDriver={_IdDriver}&datefrom={_DateFrom}&dateto={_DateTo}";
                String str = await DoGETAsync(aRoute);
                // Any exception from the conversion is caught below and leaves rResult null.
                rResult = FormValues.FormResultArrToType<WDS_FileListItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetFileListDDDAsync", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Returns the reply text for one file unchanged, with no parsing, or null if the call
        /// throws.
        /// </summary>
        public async Task<String> GetFileDDDAsync(int _IdFile)
        {
            string rResult = null;
            try
            {
                string aRoute = $"Files/GetFileDDD/?idfile={_IdFile}";
                rResult = await DoGETAsync(aRoute);
            }
            catch (Exception e)
            {
                OnError(Method: "GetFileDDDAsync", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Deletes a file by id and returns the server's integer reply, or -1 if the call or the
        /// integer parse fails.
        /// </summary>
        public async Task<int> DelFileAsync(int _IdFile)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Files/Del/?idfile={_IdFile}";
                string str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelFile", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Creates or updates a file type; _Name is escaped because it is free text in the query,
        /// while _IdType is an int and needs none.
        /// </summary>
        public async Task<int> SetFileTypeAsync(int _IdType, string _Name)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Files/SetType/?idtype={_IdType}&name={EscapeQueryValue(_Name)}";
                string str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetFileType", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Deletes a file type by id; the integer reply is returned as is, with -1 when the call or
        /// parse throws.
        /// </summary>
        public async Task<int> DelFileTypeAsync(int _IdType)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Files/DelType/?idtype={_IdType}";
                string str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelFileType", Message: e.Message);
            }
            return iResult;
        }
        #endregion

        #region Mapy
        /// <summary>
        /// Posts a point's polygon: _StrPos as one field and each entry of _InsideStrPos as a
        /// further field under the same InsideStrPos key, then returns the integer reply.
        /// </summary>
        public async Task<int> SetUserPointPolyAsync(int _IdPoint, string _StrPos, string[] _InsideStrPos)
        {
            int iResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.IdPoint, _IdPoint.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.StrPos, _StrPos));
                // A null _InsideStrPos makes Count() throw ArgumentNullException, which ends in
                // the catch with -1; an empty array simply adds no InsideStrPos pairs.
                for (int i = 0; i < _InsideStrPos.Count(); i++)
                {
                    // The key repeats once per entry, in array order; with two entries the body
                    // holds IdPoint, StrPos, then InsideStrPos twice.
                    keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.InsideStrPos, _InsideStrPos[i]));
                }
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                // Unlike the file uploads, this POST's reply is parsed as an integer and returned.
                String str = await DoPOSTAsync(frmCntnt, "Maps/Set1/");
                iResult = Convert.ToInt32(str);
            }
            catch (Exception exc)
            {
                OnError(Method: "SetUserPointPoly", Message: exc.Message, Result: exc.InnerException?.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Reads the crop status list, which takes no parameters, and parses it into
        /// WDS_CropStatusItem objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_CropStatusItem>> GetLandCropStatusSettAsync()
        {
            IEnumerable<WDS_CropStatusItem> iResult = null;
            try
            {
                string aRoute = $"Maps/GetLandCropStatusSett/";
                String str = await DoGETAsync(aRoute);
                iResult = FormValues.FormResultArrToType<WDS_CropStatusItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetLandCropStatusSett", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Saves a crop status; _Name is escaped, while _IdStatus and _View are ints placed in the
        /// query directly.
        /// </summary>
        public async Task<int> SetLandCropStatusSettAsync(int _IdStatus, string _Name, int _View)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Maps/SetLandCropStatusSett/?idstatus={_IdStatus}&name={EscapeQueryValue(_Name)}&view={_View}";
                string str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetLandCropStatusSett", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Deletes a crop status by id and returns the server's integer reply or -1.
        /// </summary>
        public async Task<int> DelLandCropStatusSettAsync(int _IdStatus)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Maps/DelLandCropStatusSett/?idstatus={_IdStatus}";

                string str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelLandCropStatusSett", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Reads land areas for the given user value, inserted unescaped, and parses them into
        /// WDS_LandAreaItem objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_LandAreaItem>> GetLandAreaAsync(string _Uzivatel)
        {
            IEnumerable<WDS_LandAreaItem> rResult = null;
            try
            {
                string aRoute = $"Maps/GetLandArea/?uzivatel={_Uzivatel}";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_LandAreaItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetLandArea", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Same as GetLandAreaAsync but narrowed by a point id through the GetLandArea1 route.
        /// </summary>
        public async Task<IEnumerable<WDS_LandAreaItem>> GetLandArea1Async(string _Uzivatel, int _idpoint)
        {
            IEnumerable<WDS_LandAreaItem> rResult = null;
            try
            {
                string aRoute = $"Maps/GetLandArea1/?uzivatel={_Uzivatel}&idpoint={_idpoint}";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_LandAreaItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetLandArea1", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Posts every field of the item as a form pair keyed by the field's Name, and returns the
        /// integer reply or -1.
        /// </summary>
        public async Task<int> SetLandAreaAsync(WDS_LandAreaItem _pointdata)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                // A field with a null Value is still sent, as an empty string, so the server
                // receives the full set of keys; pairs follow the order in which Fields.Values
                // enumerates them.
                foreach (FieldsNames field in _pointdata.Fields.Values)
                    keyValues.Add(new KeyValuePair<string, string>(field.Name, (field.Value != null) ? field.Value.ToString() : String.Empty));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "Maps/Set3/");
                rResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetLandArea", Message: e.Message);
            }
            return rResult;
        }

        /// <summary>
        /// Links a user to the given number; _Number goes into the query unescaped and the integer
        /// reply is returned, -1 on failure.
        /// </summary>
        public async Task<int> SetUser2LPISAsync(int _IdUser, String _Number)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Maps/SetUser2LPIS/?iduser={_IdUser}&number={_Number}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetUser2LPIS", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Removes a user link identified by user id and record id, returning the integer reply or
        /// -1.
        /// </summary>
        public async Task<int> DelUser2LPISAsync(int _IdUser, int _IdRec)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"Maps/DelUser2LPIS/?iduser={_IdUser}&idrec={_IdRec}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelUser2LPIS", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Reads crops for a point on the given date string and parses them into WDS_LandCropItem
        /// objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_LandCropItem>> GetLandCropAsync(int _IdPoint, string _Dat)
        {
            IEnumerable<WDS_LandCropItem> iResult = null;
            try
            {
                string aRoute = $"Maps/GetLandCrop/?idpoint={_IdPoint}&dat={_Dat}";
                String str = await DoGETAsync(aRoute);
                iResult = FormValues.FormResultArrToType<WDS_LandCropItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetLandCrop", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Posts a crop record built from its Fields and returns the integer reply or -1.
        /// </summary>
        public async Task<int> SetLandCropAsync(WDS_LandCropItem _LandCropItem)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                // Fields with a null Value are left out entirely here, unlike SetLandAreaAsync and
                // the wdFleet setters, which send them as empty strings; the server then sees no
                // key at all for such a field.
                foreach(FieldsNames field in _LandCropItem.Fields.Values)
                    if(field.Value != null)
                        keyValues.Add(new KeyValuePair<string, string>(field.Name, field.Value.ToString()));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "Maps/SetLandCrop/");
                rResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetLandCrop", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Deletes a crop record by id and returns the integer reply or -1.
        /// </summary>
        public async Task<int> DelLandCropAsync(int _IdLandCrop)
        {
            int iResult = -1;
            try
            {

                string aRoute = $"Maps/DelLandCrop/?idlandcrop={_IdLandCrop}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelLandCrop", Message: e.Message);
            }
            return iResult;
        }
        #endregion

        #region wdFleet
        /// <summary>
        /// Posts all fields of the fleet settings item, null values as empty strings, and returns
        /// the integer reply; only the outer exception message reaches OnError.
        /// </summary>
        public async Task<int> SetWDFleetSettAsync(WDS_WDFleetSettItem _WDFSettItem)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                foreach (FieldsNames field in _WDFSettItem.Fields.Values)
                    keyValues.Add(new KeyValuePair<string, string>(field.Name, (field.Value != null) ? field.Value.ToString() : String.Empty));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "wdFleet/SetSett/");
                rResult = Convert.ToInt32(str);
            }
            catch (Exception exc)
            {
                OnError(Method: "SetWDFleetSett", Message: exc.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Assigns first and second driver ids to a car through the query string and returns the
        /// integer reply or -1.
        /// </summary>
        public async Task<int> SetWDFleetDriverAsync(int _IdCar, int _IdDriver1, int _IdDriver2)
        {
            int rResult = -1;
            try
            {
                string aRoute = $"wdFleet/SetDriver/?idcar={_IdCar}&iddrivefirst={_IdDriver1}&iddrivesecond={_IdDriver2}";
                string str = await DoGETAsync(aRoute);
                rResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "SetWDFleetDriver", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Reads purpose settings for a car in a date range, the dates passed as given, parsed into
        /// WDS_PurposeSettItem objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_PurposeSettItem>> GetPurposeSettAsync(String _DateFrom, String _DateTo, int _IdCar)
        {
            IEnumerable<WDS_PurposeSettItem> rResult = null;
            try
            {
                string aRoute = $"wdFleet/GetPurposeSett/?idcar={_IdCar}&datefrom={_DateFrom}&dateto={_DateTo}";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_PurposeSettItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetPurposeSett", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Posts all fields of a purpose setting, null values as empty strings, and returns the
        /// integer reply or -1.
        /// </summary>
        public async Task<int> SetPurposeSettAsync(WDS_PurposeSettItem _PurposeSettItem)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                foreach (FieldsNames field in _PurposeSettItem.Fields.Values)
                    keyValues.Add(new KeyValuePair<string, string>(field.Name, (field.Value != null) ? field.Value.ToString() : String.Empty));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "wdFleet/SetPurposeSett/");
                rResult = Convert.ToInt32(str);
            }
            catch (Exception exc)
            {
                OnError(Method: "SetPurposeSett", Message: exc.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Deletes a purpose setting record by id; returns the integer reply or -1.
        /// </summary>
        public async Task<int> DelPurposeSettAsync(int _IdRecPurpose)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"wdFleet/DelPurposeSett/?idrecpurpose={_IdRecPurpose}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelPurposeSett", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Calls the ResetCons route with a car id and a type value in the query string and returns
        /// the integer reply or -1.
        /// </summary>
        public async Task<int> ResetConsAsync(int _IdCar, int _type)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"wdFleet/ResetCons/?idcar={_IdCar}&type={_type}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "ResetCons", Message: e.Message);
            }
            return iResult;
        }

        /// <summary>
        /// Reads the container list with no parameters and parses it into WDS_ContainerItem
        /// objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_ContainerItem>> GetContainerAsync()
        {
            IEnumerable<WDS_ContainerItem> rResult = null;
            try
            {
                string aRoute = $"wdFleet/GetContainer/";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_ContainerItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetContainer", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Reads the trailer list the same way as GetContainerAsync, parsed into WDS_TrailerItem
        /// objects.
        /// </summary>
        public async Task<IEnumerable<WDS_TrailerItem>> GetTrailerAsync()
        {
            IEnumerable<WDS_TrailerItem> rResult = null;
            try
            {
                string aRoute = $"wdFleet/GetTrailer/";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_TrailerItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetTrailer", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Reads book purpose settings with no parameters, parsed into WDS_BookPurposeSettItem
        /// objects; null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_BookPurposeSettItem>> GetBookPurposeSettAsync()
        {
            IEnumerable<WDS_BookPurposeSettItem> rResult = null;
            try
            {
                string aRoute = $"wdFleet/GetBookPurposeSett/";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_BookPurposeSettItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetBookPurposeSett", Message: e.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Posts all fields of a book purpose setting, null values as empty strings, and returns
        /// the integer reply or -1.
        /// </summary>
        public async Task<int> SetBookPurposeSettAsync(WDS_BookPurposeSettItem _BookPurposeSettItem)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                foreach (FieldsNames field in _BookPurposeSettItem.Fields.Values)
                    keyValues.Add(new KeyValuePair<string, string>(field.Name, (field.Value != null) ? field.Value.ToString() : String.Empty));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "wdFleet/SetBookPurposeSett/");
                rResult = Convert.ToInt32(str);
            }
            catch (Exception exc)
            {
                OnError(Method: "SetBookPurposeSett", Message: exc.Message);
            }
            return rResult;
        }
        /// <summary>
        /// Deletes a book purpose setting by id; returns the integer reply or -1.
        /// </summary>
        public async Task<int> DelBookPurposeSettAsync(int _IdP)
        {
            int iResult = -1;
            try
            {
                string aRoute = $"wdFleet/DelBookPurposeSett/?idp={_IdP}";
                String str = await DoGETAsync(aRoute);
                iResult = Convert.ToInt32(str);
            }
            catch (Exception e)
            {
                OnError(Method: "DelBookPurposeSett", Message: e.Message);
            }
            return iResult;
        }
        /// <summary>
        /// Reads Car4way records for a car and date range, parsed into WDS_Car4wayItem objects;
        /// null on failure.
        /// </summary>
        public async Task<IEnumerable<WDS_Car4wayItem>> GetCar4wayAsync(String _DateFrom, String _DateTo, int _IdCar)
        {
            IEnumerable<WDS_Car4wayItem> rResult = null;
            try
            {
                string aRoute = $"wdFleet/GetCar4way/?idcar={_IdCar}&datefrom={_DateFrom}&dateto={_DateTo}";
                String str = await DoGETAsync(aRoute);
                rResult = FormValues.FormResultArrToType<WDS_Car4wayItem>(str);
            }
            catch (Exception e)
            {
                OnError(Method: "GetCar4way", Message: e.Message);
            }
            return rResult;
        }

        /// <summary>
        /// Posts a text for a target car id as two form fields and returns the single integer
        /// reply, -1 on failure.
        /// </summary>
        public async Task<int> SendCar4wayAsync(int _foridcar, String _text)
        {
            int rResult = -1;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.foridcar, _foridcar.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.text, _text));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "wdFleet/SendCar4way/");
                rResult = Convert.ToInt32(str);
            }
            catch(Exception exc)
            {
                OnError(Method: "SendCar4way", Message: exc.Message);
            }
            return rResult;
        }

        /// <summary>
        /// Same request body as SendCar4wayAsync but sent to SendCar4way2, whose reply is parsed
        /// into a sequence of integers instead of one.
        /// </summary>
        public async Task<IEnumerable<int>> SendCar4way2Async(int _foridcar, String _text)
        {
            IEnumerable<int> rResult = null;
            try
            {
                List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>();
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.foridcar, _foridcar.ToString()));
                keyValues.Add(new KeyValuePair<string, string>(JsonData.Fields.text, _text));
                FormUrlEncodedContent frmCntnt = new FormUrlEncodedContent(keyValues.ToArray());

                String str = await DoPOSTAsync(frmCntnt, "wdFleet/SendCar4way2/");
                // The conversion uses int as the item type, so the caller gets a sequence of ints,
                // or null if the call or the parse throws.
                rResult = FormValues.FormResultArrToType<int>(str);
            }
            catch (Exception exc)
            {
                OnError(Method: "SendCar4way2", Message: exc.Message);
            }
            return rResult;
        }
        #endregion
    }
}
