/*
 * Wraps a set of remote "set" calls, each returning an integer result from the service. Every
 * method follows the same path. It starts from the list returned by GetLoginParameters, which is
 * inherited from WebdispecinkBase, and appends its own arguments as named, typed parameter
 * objects. It then passes the list as an array to GetAsync<int> together with an endpoint name
 * beginning with an underscore. No method here keeps state of its own or depends on another method
 * being called first.
 */
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// The array argument is wrapped in a GenericParameter typed as
        /// IEnumerable&lt;WDS_AssocArrayItem&gt;, so the parameter's declared type is the sequence
        /// interface rather than the array type.
        /// </summary>
        public async Task<int> SetCarPeriph(int _IdCar, WDS_AssocArrayItem[] _ArrUpdate)
        {
            // The login parameters come first, and the method's own values are appended after
            // them, so the array sent to GetAsync holds login entries followed by IdCar and
            // ArrUpdate in that order.
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new GenericParameter<IEnumerable<WDS_AssocArrayItem>>("ArrUpdate", _ArrUpdate));
            // ToArray turns the list into the array form GetAsync takes. ConfigureAwait(false)
            // lets the continuation run without returning to the caller's captured synchronization
            // context.
            return await GetAsync<int>("_setCarPeriph", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Both values are passed through as strings with no checks here, so null or empty input
        /// reaches GetAsync unchanged.
        /// </summary>
        public async Task<int> SetCarPhone(string _sn, string _phone)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("sn", _sn));
            parameters.Add(new StringParameter("phone", _phone));
            return await GetAsync<int>("_setCarPhone", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// The date travels as a plain string, and this method does no parsing or formatting. The
        /// caller must supply whatever text form the service accepts.
        /// </summary>
        public async Task<int> SetCarRentalKeyManager(int _orderId, int _type, string _date)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("orderId", _orderId));
            parameters.Add(new IntParameter("type", _type));
            parameters.Add(new StringParameter("date", _date));
            return await GetAsync<int>("_setCarRentalKeyManager", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Seven values are appended after the login parameters in the order listed here. Each one
        /// is wrapped as an IntParameter or StringParameter to match its C# type.
        /// </summary>
        public async Task<int> SetCarSettings(int _IdCar, int _ForUser, string _Key, string _Value1, string _Value2, int _Flag1, int _Flag2)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new IntParameter("ForUser", _ForUser));
            parameters.Add(new StringParameter("Key", _Key));
            parameters.Add(new StringParameter("Value1", _Value1));
            parameters.Add(new StringParameter("Value2", _Value2));
            parameters.Add(new IntParameter("Flag1", _Flag1));
            parameters.Add(new IntParameter("Flag2", _Flag2));
            return await GetAsync<int>("_setCarSettings", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> SetCarSwSetting(int _IdCar, int _Value)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", _IdCar));
            parameters.Add(new IntParameter("Value", _Value));
            return await GetAsync<int>("_setCarSwSetting", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// This uses the same pattern as SetCarPeriph: an integer id plus an array of
        /// WDS_AssocArrayItem, wrapped as an IEnumerable-typed GenericParameter under the name
        /// "DataChange".
        /// </summary>
        public async Task<int> SetCarWorkLogList(int _IdWorkLogList, WDS_AssocArrayItem[] _DataChange)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdWorkLogList", _IdWorkLogList));
            parameters.Add(new GenericParameter<IEnumerable<WDS_AssocArrayItem>>("DataChange", _DataChange));
            return await GetAsync<int>("_setCarWorkLogList", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// The two position values are C# floats, which hold about seven significant digits. For
        /// example, 14.4378123 would be stored as roughly 14.43781, so extra decimals are rounded
        /// before sending.
        /// </summary>
        public async Task<int> SetContainerPos(string _postime, float _fearthwidth, float _fearthlength, string _containerID, int _action, int _stav, int _carid)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("postime", _postime));
            parameters.Add(new FloatParameter("fearthwidth", _fearthwidth));
            parameters.Add(new FloatParameter("fearthlength", _fearthlength));
            parameters.Add(new StringParameter("containerID", _containerID));
            parameters.Add(new IntParameter("action", _action));
            parameters.Add(new IntParameter("stav", _stav));
            parameters.Add(new IntParameter("carid", _carid));
            return await GetAsync<int>("_setContainerPos", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> SetFileType(int _IdType, string _Name)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdType", _IdType));
            parameters.Add(new StringParameter("Name", _Name));
            return await GetAsync<int>("_setFileType", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// A single WDS_FuelCardItem is passed whole as one GenericParameter rather than split into
        /// separate fields.
        /// </summary>
        public async Task<int> SetFuelCard(WDS_FuelCardItem _fuelcard)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_FuelCardItem>("fuelcard", _fuelcard));
            return await GetAsync<int>("_setFuelCard", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// All four float values are sent as given. The method computes none of them from the
        /// others and does not check them against each other.
        /// </summary>
        public async Task<int> SetFuelPrice(string _TypP, string _Datum, float _Cenabezdph, float _Dph_procent, float _Dph, float _Cenasdph)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("TypP", _TypP));
            parameters.Add(new StringParameter("Datum", _Datum));
            parameters.Add(new FloatParameter("Cenabezdph", _Cenabezdph));
            parameters.Add(new FloatParameter("Dph_procent", _Dph_procent));
            parameters.Add(new FloatParameter("Dph", _Dph));
            parameters.Add(new FloatParameter("Cenasdph", _Cenasdph));
            return await GetAsync<int>("_setFuelPrice", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// CarsList is sent as one string, and this method neither splits nor validates it. The two
        /// integer codes are passed as IntParameter values without any range check.
        /// </summary>
        public async Task<int> SetIDGCM2(string _IdGCM, int _Platform, int _AppCode, string _Note, string _CarsList, string _Code, string _Imei)
        {
            IList<IParameter> parameters = GetLoginParameters();
            parameters.Add(new StringParameter("IdGCM", _IdGCM));
            parameters.Add(new IntParameter("Platform", _Platform));
            parameters.Add(new IntParameter("AppCode", _AppCode));
            parameters.Add(new StringParameter("Note", _Note));
            parameters.Add(new StringParameter("CarsList", _CarsList));
            parameters.Add(new StringParameter("Code", _Code));
            parameters.Add(new StringParameter("Imei", _Imei));
            return await GetAsync<int>("_setIDGCM2", parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
