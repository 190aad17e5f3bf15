/*
 * Wraps remote logbook, position, overspeed and car-rental queries as async methods on the client
 * proxy. Each method starts from the list returned by GetLoginParameters and appends its own named
 * arguments in a fixed order. It then passes that array and an endpoint name to GetListAsync, or
 * to GetAsync for the one call that yields a single item. No method validates or converts its
 * arguments, so date strings and identifiers reach the base helpers exactly as the caller gave
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy:WebdispecinkBase
    {
        /// <summary>
        /// The two time bounds are plain strings whose format is not checked here, so a malformed
        /// bound can only fail inside GetListAsync. The result uses the WDS_LogBook2Item shape,
        /// unlike the three logbook variants below.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBook2Item>> GetCarLogbook4Async (int _carid, string _casod, string _casdo)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new IntParameter("carid", _carid));
           parameters.Add(new StringParameter("casod", _casod));
           parameters.Add(new StringParameter("casdo", _casdo));

           // ConfigureAwait(false) lets the continuation run off the caller's synchronization
           // context, so a caller that blocks on the task does not deadlock waiting for that
           // context.
           return await GetListAsync<WDS_LogBook2Item>("_getCarLogBook4", parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogbookAsync (int _carid, string _casod, string _casdo)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new IntParameter("carid", _carid));
           parameters.Add(new StringParameter("casod", _casod));
           parameters.Add(new StringParameter("casdo", _casdo));

           return await GetListAsync<WDS_LogBookItem>("_getCarLogBook", parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogbookGMTAsync (int _carid, string _casod, string _casdo)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new IntParameter("carid", _carid));
           parameters.Add(new StringParameter("casod", _casod));
           parameters.Add(new StringParameter("casdo", _casdo));

           return await GetListAsync<WDS_LogBookItem>("_getCarLogBookGMT", parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Identifies the car by its VIN string instead of the numeric id, but otherwise builds the
        /// same three-argument request as GetCarLogbookAsync.
        /// </summary>
        public async Task<IEnumerable<WDS_LogBookItem>> GetCarLogbookSPAsync (string _vin, string _casod, string _casdo)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new StringParameter("vin", _vin));
           parameters.Add(new StringParameter("casod", _casod));
           parameters.Add(new StringParameter("casdo", _casdo));

           return await GetListAsync<WDS_LogBookItem>("_getCarLogBookSP", parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_CarMobileMessItem>> GetCarMobileMessAsync (int _idcar, int _type)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new IntParameter("idcar", _idcar));
           parameters.Add(new IntParameter("type", _type));

           return await GetListAsync<WDS_CarMobileMessItem>("_getCarMobileMess", parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_OverSpeedItem>> GetCarOverSpeedAsync (string _DateFrom, string _DateTo, int _IdCar, int _SpeedLimit)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new StringParameter("DateFrom", _DateFrom));
           parameters.Add(new StringParameter("DateTo", _DateTo));
           parameters.Add(new IntParameter("IdCar", _IdCar));
           parameters.Add(new IntParameter("SpeedLimit", _SpeedLimit));

           return await GetListAsync<WDS_OverSpeedItem>("_getCarOverSpeed", parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Calls GetAsync instead of GetListAsync, so the result is a single
        /// WDS_RoutePositionsGMTItem for the car code rather than a sequence.
        /// </summary>
        public async Task<WDS_RoutePositionsGMTItem> GetCarPositionArvalAsync (string _CarCode)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new StringParameter("CarCode", _CarCode));

           return await GetAsync<WDS_RoutePositionsGMTItem>("_getCarPositionArval", parameters.ToArray()).ConfigureAwait(false);
        }
        /// <summary>
        /// Here the car id is a string, while the logbook calls send carid as an int.
        /// </summary>
        public async Task<IEnumerable<WDS_CarRentalBillingItem>> GetCarRentalBillingAsync (string _from, string _to, string _carid)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new StringParameter("from", _from));
           parameters.Add(new StringParameter("to", _to));
           parameters.Add(new StringParameter("carid", _carid));

           return await GetListAsync<WDS_CarRentalBillingItem>("_getCarRentalBilling", parameters.ToArray()).ConfigureAwait(false);
        }
        public async Task<IEnumerable<WDS_CarRentalOrderItem>> GetCarRentalOrdersAsync (string _from, string _to, int[] _orderidList)
        {
           var parameters = GetLoginParameters();

           parameters.Add(new StringParameter("from", _from));
           parameters.Add(new StringParameter("to", _to));
           // The int array is wrapped as an IEnumerable<int> GenericParameter. Nothing here checks
           // it, so a null or empty array is passed on unchanged.
           parameters.Add(new GenericParameter<IEnumerable<int>>("orderidList", _orderidList));

           return await GetListAsync<WDS_CarRentalOrderItem>("_getCarRentalOrders", parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
