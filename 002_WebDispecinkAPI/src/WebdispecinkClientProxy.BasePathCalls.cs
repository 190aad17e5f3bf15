#pragma warning disable 1591

namespace BrasaLor.Webdispecink.Api
{
    using BrasaLor.Webdispecink.Api.Types;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Sends the single firma value and returns the reply converted to int. The number is not
        /// checked, so whatever int the conversion yields reaches the caller unchanged.
        /// </summary>
        public async Task<int> WIP_deleteAllUserPoint2Async(int _firma)
        {
            // BasePath and the operation name are joined by plain concatenation with no separator
            // added, here and in every method below. BasePath must therefore already end where the
            // name should follow: "api/" + "WIP_deleteAllUserPoint2" gives
            // "api/WIP_deleteAllUserPoint2", while "api" would give "apiWIP_deleteAllUserPoint2".
            string path = BasePath + "WIP_deleteAllUserPoint2";
            // The anonymous object's property names, not the underscore-prefixed parameter names,
            // name the posted values, so renaming a property changes what is sent.
            // ConfigureAwait(false) lets the method continue without returning to the caller's
            // synchronization context; nothing after the await uses context-bound state.
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                firma = _firma,
            }).ConfigureAwait(false)).Data;
            // Nothing in this method or any other here catches exceptions, so a failure in
            // PostAsync or in converting Data reaches the caller through the returned task.
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// The lock date is posted as the caller's string, with no parsing or formatting here, so
        /// the caller must pass it in the form the server reads.
        /// </summary>
        public async Task<int> SetCarLockAsync(int _carid, string _datumlock)
        {
            string path = BasePath + "SetCarLock";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                carid = _carid,
                datumlock = _datumlock,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// od and do are posted as the given strings; this method does no parsing, validation or
        /// reordering of them.
        /// </summary>
        public async Task<IEnumerable<WDS_LogItem>> GetLogAsync(string _od, string _do)
        {
            string path = BasePath + "GetLog";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
            }).ConfigureAwait(false)).Data;
            // Data is converted to a sequence of WDS_LogItem. The declared type is IEnumerable, so
            // callers should not rely on a particular collection type, and the sequence may hold
            // any number of items.
            var result = resultData.ToObject<IEnumerable<WDS_LogItem>>();
            return result;
        }

        /// <summary>
        /// Starts a run of methods, through GetBorderCrossingDetailGMTAsync, that post the same
        /// three values od, do and idcar. They differ only in endpoint name and in the item type
        /// the reply is converted to, so adding another such call means copying this shape and
        /// changing those two.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_Spread1A>> GetSpread1Async(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpread1";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_Spread1A>>();
            return result;
        }

        /// <summary>
        /// Posts exactly the same values as GetSpread1Async but to GetSpread1Sum, and reads the
        /// reply as WDS_Spread1B rather than WDS_Spread1A, so the two results cannot be handled by
        /// the same typed code.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_Spread1B>> GetSpread1SumAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpread1Sum";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_Spread1B>>();
            return result;
        }

        /// <summary>
        /// Same arguments as GetSpread1Async; the reply is read as WDS_Spread1RouteItem.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_Spread1RouteItem>> GetSpread1RouteAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpread1Route";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_Spread1RouteItem>>();
            return result;
        }

        /// <summary>
        /// Differs from GetSpread1RouteAsync only in endpoint name and in reading the reply as
        /// WDS_Spread1RouteStatusItem.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_Spread1RouteStatusItem>> GetSpread1RouteStatusAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpread1RouteStatus";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_Spread1RouteStatusItem>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_Spread2>> GetSpread2Async(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpread2";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_Spread2>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_SpreadUni>> GetSpreadUniAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpreadUni";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_SpreadUni>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_SpreadUniCls>> GetSpreadUniClsAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpreadUniCls";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_SpreadUniCls>>();
            return result;
        }

        /// <summary>
        /// The endpoint is GetSpreadUniCls2, but the item type is WDS_SpreadUni2Cls, with the digit
        /// in a different place. Keep both exactly as written when editing, since one names the
        /// server operation and the other the local type.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_SpreadUni2Cls>> GetSpreadUniCls2Async(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpreadUniCls2";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_SpreadUni2Cls>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_SpreadDItem>> GetSpreadDAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetSpreadD";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_SpreadDItem>>();
            return result;
        }

        /// <summary>
        /// GetBorderCrossingAsync and GetBorderCrossingGMTAsync take the same arguments and both
        /// convert to WDS_BorderCrossItem. Only the endpoint name differs, so any difference
        /// between their results comes from the server.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_BorderCrossItem>> GetBorderCrossingAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetBorderCrossing";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_BorderCrossItem>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_BorderCrossItem>> GetBorderCrossingGMTAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetBorderCrossingGMT";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_BorderCrossItem>>();
            return result;
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_BorderCrossDetailItem>> GetBorderCrossingDetailAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetBorderCrossingDetail";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_BorderCrossDetailItem>>();
            return result;
        }

        /// <summary>
        /// Pairs with GetBorderCrossingDetailAsync in the same way the GMT variant above pairs with
        /// GetBorderCrossingAsync: same values, same WDS_BorderCrossDetailItem type, different
        /// endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_BorderCrossDetailItem>> GetBorderCrossingDetailGMTAsync(string _od, string _do, int _idcar)
        {
            string path = BasePath + "GetBorderCrossingDetailGMT";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_BorderCrossDetailItem>>();
            return result;
        }

        /// <summary>
        /// Adds a fourth value, the int vstup, to the od, do and idcar set used by the methods
        /// above.
        /// </summary>
        public async Task<IEnumerable<WDS_InputLogBookItem>> GetInputLogBookAsync(string _od, string _do, int _idcar, int _vstup)
        {
            string path = BasePath + "GetInputLogBook";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                od = _od,
                @do = _do,
                idcar = _idcar,
                vstup = _vstup,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_InputLogBookItem>>();
            return result;
        }

        /// <summary>
        /// ew and el are single-precision floats, which keep about seven significant digits. A
        /// coordinate such as 14.4378123 is stored as the nearest float, so its last digits can
        /// change before it is posted.
        /// </summary>
        public async System.Threading.Tasks.Task<int> ShowUserPointOnMapAsync(int _foriduser, float _ew, float _el, string _text)
        {
            string path = BasePath + "ShowUserPointOnMap";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                foriduser = _foriduser,
                ew = _ew,
                el = _el,
                text = _text,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// idpoint is a string here, while most other methods take ids as int. It is posted exactly
        /// as given.
        /// </summary>
        public async Task<int> DelUserPointRightAsync(string _idpoint)
        {
            string path = BasePath + "DelUserPointRight";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idpoint = _idpoint,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Posts the same idpoint as DelUserPointRightAsync plus an iduser, and both go out as
        /// strings.
        /// </summary>
        public async System.Threading.Tasks.Task<int> DelUserPointRightF2UAsync(string _idpoint, string _iduser)
        {
            string path = BasePath + "DelUserPointRightF2U";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idpoint = _idpoint,
                iduser = _iduser,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Posts an empty anonymous object, so the request carries no arguments at all. Which
        /// rights are affected is decided by the server, not by anything passed here.
        /// </summary>
        public async System.Threading.Tasks.Task<int> DelAllUserPointRightAsync()
        {
            string path = BasePath + "DelAllUserPointRight";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// atrib is an int and visits a float; both are posted alongside idpoint and u_name exactly
        /// as received.
        /// </summary>
        public async System.Threading.Tasks.Task<int> AddUserPointRightAsync(string _idpoint, string _u_name, int _atrib, float _visits)
        {
            string path = BasePath + "AddUserPointRight";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idpoint = _idpoint,
                u_name = _u_name,
                atrib = _atrib,
                visits = _visits,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// carid and text are posted unchanged; the text is not trimmed or length-checked here.
        /// </summary>
        public async Task<int> SendTextToComAsync(int _carid, string _text)
        {
            string path = BasePath + "SendTextToCom";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                carid = _carid,
                text = _text,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Shares its argument shape with ShowUserPointOnMapAsync, but the id is posted as foridcar
        /// rather than foriduser. The float precision note on ew and el applies here too.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SendUserMessToGarminAsync(int _foridcar, float _ew, float _el, string _text)
        {
            string path = BasePath + "SendUserMessToGarmin";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                foridcar = _foridcar,
                ew = _ew,
                el = _el,
                text = _text,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Identical to SendUserMessToGarminAsync except for the endpoint name, so the two calls
        /// post the same body.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SendUserMessToGarmin2Async(int _foridcar, float _ew, float _el, string _text)
        {
            string path = BasePath + "SendUserMessToGarmin2";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                foridcar = _foridcar,
                ew = _ew,
                el = _el,
                text = _text,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// idcar comes first here, ahead of the date strings, unlike the od/do methods where the id
        /// comes last. Callers using positional arguments must follow this order.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_MessItem>> GetMessAsync(int _idcar, string _datefrom, string _dateto, int _type)
        {
            string path = BasePath + "GetMess";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idcar = _idcar,
                datefrom = _datefrom,
                dateto = _dateto,
                type = _type,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_MessItem>>();
            return result;
        }

        /// <summary>
        /// Extends GetMessAsync with the strings updatedate and lastmessonly. The reply is read
        /// into the same WDS_MessItem type, so code consuming the items can serve both calls.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_MessItem>> GetMess2Async(int _idcar, string _datefrom, string _dateto, int _type, string _updatedate, string _lastmessonly)
        {
            string path = BasePath + "GetMess2";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idcar = _idcar,
                datefrom = _datefrom,
                dateto = _dateto,
                type = _type,
                updatedate = _updatedate,
                lastmessonly = _lastmessonly,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_MessItem>>();
            return result;
        }

        /// <summary>
        /// newpass is posted as the string given, with no transformation in this method. changepass
        /// is an int and type a string, both sent as received.
        /// </summary>
        public async System.Threading.Tasks.Task<int> CreateUserAsync(string _newusername, string _newpass, string _type, int _changepass)
        {
            string path = BasePath + "CreateUser";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                newusername = _newusername,
                newpass = _newpass,
                type = _type,
                changepass = _changepass,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// The whole WDS_CarCostsItem goes under the single property costdata, so the server
        /// receives it nested under that name rather than as top-level fields.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SetCarCostsAsync(WDS_CarCostsItem _costdata)
        {
            string path = BasePath + "SetCarCosts";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                costdata = _costdata,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Returns a sequence even though one id is passed, so callers should handle zero or
        /// several items.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_OptimalDeliveryItem>> GetDeliveryAsync(int _idDelivery)
        {
            string path = BasePath + "GetDelivery";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idDelivery = _idDelivery,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_OptimalDeliveryItem>>();
            return result;
        }

        /// <summary>
        /// As with SetCarCostsAsync, the item is nested under one property, deliveryItem. The int
        /// reply is passed back unchecked.
        /// </summary>
        public async System.Threading.Tasks.Task<int> EditDeliveryAsync(WDS_OptimalDeliveryItem _deliveryItem)
        {
            string path = BasePath + "EditDelivery";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                deliveryItem = _deliveryItem,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Posts idDelivery under the same camel-cased name that GetDeliveryAsync uses.
        /// </summary>
        public async System.Threading.Tasks.Task<int> DeleteDeliveryAsync(int _idDelivery)
        {
            string path = BasePath + "DeleteDelivery";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idDelivery = _idDelivery,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Posts both idDelivery and idRoute, and the reply is a sequence of WDS_OptimalRouteItem.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_OptimalRouteItem>> GetRouteAsync(int _idDelivery, int _idRoute)
        {
            string path = BasePath + "GetRoute";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idDelivery = _idDelivery,
                idRoute = _idRoute,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_OptimalRouteItem>>();
            return result;
        }

        /// <summary>
        /// The route item is nested under routeItem, in the same way EditDeliveryAsync nests its
        /// item.
        /// </summary>
        public async System.Threading.Tasks.Task<int> EditRouteAsync(WDS_OptimalRouteItem _routeItem)
        {
            string path = BasePath + "EditRoute";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                routeItem = _routeItem,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Unlike the other route methods, every value here is a string, the ids included. The
        /// posted names also start with a capital letter: IdDelivery, IdRoute, Act and ActTime.
        /// Keep that casing, since these property names are what the server receives.
        /// </summary>
        public async System.Threading.Tasks.Task<int> SetRouteTimeAsync(string _IdDelivery, string _IdRoute, string _Act, string _ActTime)
        {
            string path = BasePath + "SetRouteTime";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                IdDelivery = _IdDelivery,
                IdRoute = _IdRoute,
                Act = _Act,
                ActTime = _ActTime,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Posts only idRoute, as an int, which is different from the string ids SetRouteTimeAsync
        /// sends.
        /// </summary>
        public async System.Threading.Tasks.Task<int> DeleteRouteAsync(int _idRoute)
        {
            string path = BasePath + "DeleteRoute";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idRoute = _idRoute,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<int>();
            return result;
        }

        /// <summary>
        /// Takes the full chain idDelivery, idRoute and idRouteStop, and converts the reply to
        /// WDS_OptimalRouteStopItem.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_OptimalRouteStopItem>> GetRouteStopAsync(int _idDelivery, int _idRoute, int _idRouteStop)
        {
            string path = BasePath + "GetRouteStop";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idDelivery = _idDelivery,
                idRoute = _idRoute,
                idRouteStop = _idRouteStop,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_OptimalRouteStopItem>>();
            return result;
        }

        /// <summary>
        /// Converts to the same WDS_OptimalRouteStopItem as GetRouteStopAsync but posts only
        /// idRoute, so the results of both methods can feed the same consumer code.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<WDS_OptimalRouteStopItem>> GetRouteStopCarAsync(int _idRoute)
        {
            string path = BasePath + "GetRouteStopCar";
            var resultData = (await this.HttpClient.PostAsync(path, new
            {
                idRoute = _idRoute,
            }).ConfigureAwait(false)).Data;
            var result = resultData.ToObject<IEnumerable<WDS_OptimalRouteStopItem>>();
            return result;
        }
    }
}

#pragma warning restore 1591
