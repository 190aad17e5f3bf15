/*
 * Each method sends one call to the remote service. It takes the login parameter list from
 * GetLoginParameters and appends its own arguments as typed, named parameters in the order
 * written. It then passes the array and an operation name to GetAsync<Int32> and returns that
 * integer unchanged. No state is kept in this part of the class, so the methods can be called in
 * any order, each carrying its own login parameters.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;
using System.Collections.Concurrent;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// HTTP klijent za Webdispečink.
    /// </summary>
    public partial class WebdispecinkClientProxy: WebdispecinkBase
    {
        /// <summary>
        /// The whole settings object travels as one generic parameter named "WDFSettItem", so how
        /// its fields reach the request depends on GenericParameter, not on this method.
        /// </summary>
        public async Task<int> set_WDFleetSett(WDS_WDFleetSettItem _WDFSettItem)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new GenericParameter<WDS_WDFleetSettItem>("WDFSettItem", _WDFSettItem));

            // ConfigureAwait(false) lets the rest of the method resume on any thread rather than
            // the caller's synchronization context. Nothing after the await touches context-bound
            // state.
            return await this.GetAsync<Int32>("_setWDFleetSett", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Both date and data arrive as plain strings and are forwarded without parsing or checks,
        /// so any date format is the caller's responsibility.
        /// </summary>
        public async Task<int> set_WDFleetSygicLog(Int32 _idroute, Int32 _idstop, String _userclickdate, String _data)
        {
            var parameters = this.GetLoginParameters();
            
            parameters.Add(new IntParameter("idroute", _idroute));
            parameters.Add(new IntParameter("idstop", _idstop));
            parameters.Add(new StringParameter("userclickdate", _userclickdate));
            parameters.Add(new StringParameter("data", _data));

            return await this.GetAsync<Int32>("_setWDFleetSygicLog", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// The two coordinates are Single values sent through FloatParameter, so they keep only
        /// single precision.
        /// </summary>
        public async Task<int> _showUserPointOnMap(Int32 _foriduser, Single _ew, Single _el, String _text)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new IntParameter("foriduser", _foriduser));
            parameters.Add(new FloatParameter("ew", _ew));
            parameters.Add(new FloatParameter("el", _el));
            parameters.Add(new StringParameter("text", _text));

            return await this.GetAsync<Int32>("_showUserPointOnMap", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> set_tachoCardToWd(String _str)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new StringParameter("str", _str));

            // The operation name is written out by hand rather than derived from the method name:
            // set_tachoCardToWd calls "_tachoCardToWd" without "set", while set_WDFleetSett keeps
            // it in "_setWDFleetSett". Renaming a method therefore never changes the remote call.
            return await this.GetAsync<Int32>("_tachoCardToWd", parameters.ToArray()).ConfigureAwait(false);
        }
        
        public async Task<int> set_updateBook(WDS_LogBookItem _LogBookItem)
        {
            var parameters = this.GetLoginParameters();

            // Like set_WDFleetSett, the whole log book item goes in a single generic parameter,
            // here named "LogBookItem".
            parameters.Add(new GenericParameter<WDS_LogBookItem>("LogBookItem", _LogBookItem));

            return await this.GetAsync<Int32>("_updateBook", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> set_updateBookCrew(Int32 _driveId, String _crewIds)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new IntParameter("driveId", _driveId));
            // The crew is passed as one string rather than a list, so any joining of several ids
            // is done by the caller.
            parameters.Add(new StringParameter("crewIds", _crewIds));

            return await this.GetAsync<Int32>("_updateBookCrew", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> _updateBookDriver(Int64 _idjizda, Int32 _iddriver, String _other_driver)
        {
            var parameters = this.GetLoginParameters();

            // idjizda is an Int64 sent with LongParameter, while the driver id beside it stays
            // Int32.
            parameters.Add(new LongParameter("idjizda", _idjizda));
            parameters.Add(new IntParameter("iddriver", _iddriver));
            parameters.Add(new StringParameter("other_driver", _other_driver));

            return await this.GetAsync<Int32>("_updateBookDriver", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> set_updateBookNote(Int64 _idjizda, String _note)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new LongParameter("idjizda", _idjizda));
            parameters.Add(new StringParameter("note", _note));

            return await this.GetAsync<Int32>("_updateBookNote", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> _updateBookPrivate(Int64 _idjizda, Int32 _privateroute)
        {
            var parameters = this.GetLoginParameters();

            parameters.Add(new LongParameter("idjizda", _idjizda));
            // privateroute is an Int32 sent as is, with no range check here.
            parameters.Add(new IntParameter("privateroute", _privateroute));

            return await this.GetAsync<Int32>("_updateBookPrivate", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> set_updateBookPurpose(Int64 _idjizda, String _purpose1, String _purpose2)
        {
            var parameters = this.GetLoginParameters();
            
            parameters.Add(new LongParameter("idjizda", _idjizda));
            parameters.Add(new StringParameter("purpose1", _purpose1));
            // Both purpose strings are always sent, even when null or empty, because no argument
            // is checked before it is added.
            parameters.Add(new StringParameter("purpose2", _purpose2));
            return await this.GetAsync<Int32>("_updateBookPurpose", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> _updateCarRentalOrder(Int32 _orderId, Int32 _carId, String _dateCancel, String _dateVehicleAssign)
        {
            var parameters = this.GetLoginParameters();
            
            parameters.Add(new IntParameter("orderId", _orderId));
            parameters.Add(new IntParameter("carId", _carId));
            // The two dates are strings forwarded unchanged, as in set_WDFleetSygicLog.
            parameters.Add(new StringParameter("dateCancel", _dateCancel));
            parameters.Add(new StringParameter("dateVehicleAssign", _dateVehicleAssign));

            return await this.GetAsync<Int32>("_updateCarRentalOrder", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> set_insertCarRentalOrder(Int32 _carid, String _identifikator, String _iddriver, String _mobil)
        {
            var parameters = this.GetLoginParameters();
            
            parameters.Add(new IntParameter("carid", _carid));
            parameters.Add(new StringParameter("identifikator", _identifikator));
            // Here iddriver is a String, unlike the Int32 iddriver in _updateBookDriver, so
            // callers must pass it as text.
            parameters.Add(new StringParameter("iddriver", _iddriver));
            parameters.Add(new StringParameter("mobil", _mobil));

            // The Int32 result of "_insertCarRentalOrder" is returned without being interpreted;
            // callers decide what its value means.
            return await this.GetAsync<Int32>("_insertCarRentalOrder", parameters.ToArray()).ConfigureAwait(false);
        }
        
    }
}
