/*
 * Wraps remote calls that send text, shell commands, messages, route plans, attendance records and
 * booking settings, one async method each on this partial client proxy. Every method starts from
 * the list that GetLoginParameters returns, adds its own named, typed parameters, and passes an
 * operation name and the parameter array to GetAsync, which yields the typed result. The operation
 * name given to GetAsync is a string literal equal to the method's own name, so renaming a method
 * in C# does not change which operation is requested. Awaits use ConfigureAwait(false), so the
 * rest of each method does not resume on the caller's captured synchronization context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// The login parameters come first, then carid and text are added to that same list before
        /// ToArray copies it into the array passed on. The int result is whatever GetAsync returns
        /// for this operation, and no check is made on it here.
        /// </summary>
        public async Task<int> _sendTextToCom( int carid, string text )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("carid", carid) );
            parameters.Add(new StringParameter("text", text ) );
            return await GetAsync<int>("_sendTextToCom", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// valid_to is sent as a plain string, so the caller decides its format; nothing here
        /// parses or checks it.
        /// </summary>
        public async Task<int> _sendShellCmdToUnit( int foridcar, string text, string valid_to, string unitserialnumber )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("foridcar", foridcar) );
            parameters.Add(new StringParameter("text", text ) );
            parameters.Add(new StringParameter("valid_to", valid_to ) );
            parameters.Add(new StringParameter("unitserialnumber", unitserialnumber ) );
            return await GetAsync<int>("_sendShellCmdToUnit", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// ew and el are single-precision floats. Near 50 the gap between neighbouring floats is
        /// 2^-18, about 0.0000038, so 50.087654321 is passed as the nearest float, roughly
        /// 50.087654. The datemess string and the int codes go through unchanged.
        /// </summary>
        public async Task<int> _sendMessToPortal( int caridFrom, int typemess, string text, float ew, float el, int kodmess, string datemess )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("caridFrom", caridFrom) );
            parameters.Add(new IntParameter("typemess", typemess) );
            parameters.Add(new StringParameter("text", text ) );
            parameters.Add(new FloatParameter("ew", ew) );
            parameters.Add(new FloatParameter("el", el) );
            parameters.Add(new IntParameter("kodmess", kodmess) );
            parameters.Add(new StringParameter("datemess", datemess ) );
            return await GetAsync<int>("_sendMessToPortal", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// Takes the same parameters as _sendUserMessToGarmin2; the two differ only in the
        /// operation name handed to GetAsync.
        /// </summary>
        public async Task<int> _sendUserMessToGarmin( int foridcar, float ew, float el, string text )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("foridcar", foridcar) );
            parameters.Add(new FloatParameter("ew", ew) );
            parameters.Add(new FloatParameter("el", el) );
            parameters.Add(new StringParameter("text", text ) );
            return await GetAsync<int>("_sendUserMessToGarmin", parameters.ToArray() ).ConfigureAwait(false);
        }
        public async Task<int> _sendUserMessToGarmin2( int foridcar, float ew, float el, string text )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("foridcar", foridcar) );
            parameters.Add(new FloatParameter("ew", ew) );
            parameters.Add(new FloatParameter("el", el) );
            parameters.Add(new StringParameter("text", text ) );
            return await GetAsync<int>("_sendUserMessToGarmin2", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// The parameter names keep their capital letters (DateLog, Dallas, Type, Mess) exactly as
        /// written in the string literals, and those strings, not the C# argument names, are what
        /// GetAsync receives.
        /// </summary>
        public async Task<int> _setAttendance( string DateLog, string Dallas, int Type, string Mess )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("DateLog", DateLog ) );
            parameters.Add(new StringParameter("Dallas", Dallas ) );
            parameters.Add(new IntParameter("Type", Type) );
            parameters.Add(new StringParameter("Mess", Mess ) );
            return await GetAsync<int>("_setAttendance", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// Unlike the other methods here, this one asks GetAsync for a WDS_RoutePlanItem instead of
        /// an int, so the reply must decode into that type. TextXml is passed as an unchecked
        /// string.
        /// </summary>
        public async Task<WDS_RoutePlanItem> _sendRoutePlan( int IdCar, string TextXml, int GeocodingOSM )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", IdCar) );
            parameters.Add(new StringParameter("TextXml", TextXml ) );
            parameters.Add(new IntParameter("GeocodingOSM", GeocodingOSM) );
            return await GetAsync<WDS_RoutePlanItem>("_sendRoutePlan", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// Has no GeocodingOSM argument; _sendRoutePlanToCar2 is the variant that adds it.
        /// </summary>
        public async Task<int> _sendRoutePlanToCar( int IdCar, string TextXml )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", IdCar) );
            parameters.Add(new StringParameter("TextXml", TextXml ) );
            return await GetAsync<int>("_sendRoutePlanToCar", parameters.ToArray() ).ConfigureAwait(false);
        }
        public async Task<int> _sendRoutePlanToCar2( int IdCar, string TextXml, int GeocodingOSM )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", IdCar) );
            parameters.Add(new StringParameter("TextXml", TextXml ) );
            parameters.Add(new IntParameter("GeocodingOSM", GeocodingOSM) );
            return await GetAsync<int>("_sendRoutePlanToCar2", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// email_add_book, lock_book and abb_confirm are ints, not bools, so any value the caller
        /// gives is passed on as is.
        /// </summary>
        public async Task<int> _setBookConfirmation( int idcar, string datefrom, string dateto, string email, string email_note, int email_add_book, int lock_book, int abb_confirm )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("idcar", idcar) );
            parameters.Add(new StringParameter("datefrom", datefrom ) );
            parameters.Add(new StringParameter("dateto", dateto ) );
            parameters.Add(new StringParameter("email", email ) );
            parameters.Add(new StringParameter("email_note", email_note ) );
            parameters.Add(new IntParameter("email_add_book", email_add_book) );
            parameters.Add(new IntParameter("lock_book", lock_book) );
            parameters.Add(new IntParameter("abb_confirm", abb_confirm) );
            return await GetAsync<int>("_setBookConfirmation", parameters.ToArray() ).ConfigureAwait(false);
        }
        /// <summary>
        /// The whole item is wrapped in one GenericParameter named BookPurposeSettItem, without the
        /// argument's leading underscore; how it is serialized is up to GenericParameter.
        /// </summary>
        public async Task<int> _setBookPurposeSett( WDS_BookPurposeSettItem _BookPurposeSettItem )
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_BookPurposeSettItem>("BookPurposeSettItem", _BookPurposeSettItem ) );
            return await GetAsync<int>("_setBookPurposeSett", parameters.ToArray() ).ConfigureAwait(false);
        }
    }
}
