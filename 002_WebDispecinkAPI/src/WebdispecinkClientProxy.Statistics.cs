using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Client proxy for Webdispecink service.
    /// </summary>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Return statics from Webdispecink
        /// </summary>
        /// <param name="_od">Start of logging interval.</param>
        /// <param name="_do">End of logging interval.</param>
        /// <param name="_idcar">Identification number of Car.</param>
        /// <returns>Enumeration of statics.</returns>
        public async Task<IEnumerable<WDS_SpreadUniCls>> GetStaticsUniCls(string _od, string _do, int _idcar)
        {
            // The method-specific arguments are appended after the login parameters in the same
            // list, so each request carries the credentials together with its own arguments.
            IList<IParameter> pars = GetLoginParameters();

            // "od", "do" and "idcar" are sent under exactly these names, so renaming them changes
            // the request the service receives. The interval strings are passed through unparsed,
            // so their format is whatever the caller supplies.
            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context, so a caller that blocks on this task from a UI or request thread does not
            // deadlock. Nothing after the await depends on that context.
            return await GetListAsync<WDS_SpreadUniCls>("_getSpreadUniCls", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return statics from Webdispecink
        /// </summary>
        /// <param name="_od">Start of logging interval.</param>
        /// <param name="_do">End of logging interval.</param>
        /// <param name="_idcar">Identification number of Car.</param>
        /// <returns>Enumeration of statics.</returns>
        public async Task<IEnumerable<WDS_SpreadUni2Cls>> GetStaticsUniCls2(string _od, string _do, int _idcar)
        {
            IList<IParameter> pars = GetLoginParameters();

            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            // This takes the same parameters as GetStaticsUniCls; only the remote method name and
            // the result type differ.
            return await GetListAsync<WDS_SpreadUni2Cls>("_getSpreadUniCls2", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return statics from Webdispecink
        /// </summary>
        /// <param name="_od">Start of logging interval.</param>
        /// <param name="_do">End of logging interval.</param>
        /// <param name="_idcar">Identification number of Car.</param>
        /// <returns>Enumeration of statics.</returns>
        public async Task<IEnumerable<WDS_SpreadUni>> GetStaticsUni(string _od, string _do, int _idcar)
        {
            IList<IParameter> pars = GetLoginParameters();

            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            return await GetListAsync<WDS_SpreadUni>("_getSpreadUni", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return statics from Webdispecink
        /// </summary>
        /// <param name="_od">Start of logging interval.</param>
        /// <param name="_do">End of logging interval.</param>
        /// <param name="_idcar">Identification number of Car.</param>
        /// <returns>Enumeration of statics.</returns>
        public async Task<IEnumerable<WDS_SpreadDItem>> GetStaticsD(string _od, string _do, int _idcar)
        {
            IList<IParameter> pars = GetLoginParameters();

            pars.Add(new StringParameter("od", _od));
            pars.Add(new StringParameter("do", _do));
            pars.Add(new IntParameter("idcar", _idcar));

            return await GetListAsync<WDS_SpreadDItem>("_getSpreadD", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return vehicle collection statics from Webdispecink
        /// </summary>
        /// <param name="_carid">Car identification number. Or 0 for all cars.</param>
        /// <param name="_casod">Start of interval</param>
        /// <param name="_casdo">End of interval</param>
        /// <returns>Enumeration of vehicle statics.</returns>
        public async Task<IEnumerable<WDS_StaCarsItem>> GetStaCars(int _carid, string _casod, string _casdo)
        {
            IList<IParameter> pars = GetLoginParameters();

            // This family takes the car id first and names the interval "casod"/"casdo". Its
            // argument order differs from the GetStatics methods, so a call cannot be switched
            // between the two families without reordering the arguments.
            pars.Add(new IntParameter("carid", _carid));
            pars.Add(new StringParameter("casod", _casod));
            pars.Add(new StringParameter("casdo", _casdo));

            return await GetListAsync<WDS_StaCarsItem>("_getStaCars", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return vehicle collection statics from Webdispecink
        /// </summary>
        /// <param name="_carid">Car identification number. Or 0 for all cars.</param>
        /// <param name="_casod">Start of interval</param>
        /// <param name="_casdo">End of interval</param>
        /// <returns>Enumeration of vehicle statics.</returns>
        public async Task<IEnumerable<WDS_StaCarsItem2>> GetStaCars2(int _carid, string _casod, string _casdo)
        {
            IList<IParameter> pars = GetLoginParameters();

            pars.Add(new IntParameter("carid", _carid));
            pars.Add(new StringParameter("casod", _casod));
            pars.Add(new StringParameter("casdo", _casdo));

            return await GetListAsync<WDS_StaCarsItem2>("_getStaCars2", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return driver statics from Webdispecink
        /// </summary>
        /// <param name="_iddriver">Driver identification number. Or 0 for all drivers.</param>
        /// <param name="_casod">Start of interval</param>
        /// <param name="_casdo">End of interval</param>
        /// <returns>Enumeration of driver statics.</returns>
        public async Task<IEnumerable<WDS_StaDriversItem>> GetStaDrivers(int _iddriver, string _casod, string _casdo)
        {
            IList<IParameter> pars = GetLoginParameters();

            // The driver id is passed unchanged, so 0 reaches the service as given and is not
            // expanded into a list of drivers here.
            pars.Add(new IntParameter("iddriver", _iddriver));
            pars.Add(new StringParameter("casod", _casod));
            pars.Add(new StringParameter("casdo", _casdo));

            return await GetListAsync<WDS_StaDriversItem>("_getStaDrivers", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return driver statics per each car from Webdispecink
        /// </summary>
        /// <param name="_iddriver">Driver identification number. Or 0 for all drivers.</param>
        /// <param name="_casod">Start of interval</param>
        /// <param name="_casdo">End of interval</param>
        /// <returns>Enumeration of driver statics.</returns>
        public async Task<IEnumerable<WDS_StaDriversCarItem>> GetStaDriversCar(int _iddriver, string _casod, string _casdo)
        {
            IList<IParameter> pars = GetLoginParameters();

            pars.Add(new IntParameter("iddriver", _iddriver));
            pars.Add(new StringParameter("casod", _casod));
            pars.Add(new StringParameter("casdo", _casdo));

            return await GetListAsync<WDS_StaDriversCarItem>("_getStaDriversCar", pars.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Return driver statics from Webdispecink per each hour!
        /// </summary>
        /// <param name="_DateFrom">Start of interval</param>
        /// <param name="_DateTo">End of interval</param>
        /// <param name="_IdCar">Vehicle ID number. Or 0 for all vehicles.</param>
        /// <returns>Enumeration of driver statics.</returns>
        public async Task<IEnumerable<WDS_StaFMSItem>> GetStaFMS(string _DateFrom, string _DateTo, int _IdCar)
        {
            IList<IParameter> pars = GetLoginParameters();

            // Only this method uses the capitalised names "DateFrom", "DateTo" and "IdCar", where
            // the others use lowercase names. The spelling and case must stay as written.
            pars.Add(new StringParameter("DateFrom", _DateFrom));
            pars.Add(new StringParameter("DateTo", _DateTo));
            pars.Add(new IntParameter("IdCar", _IdCar));

            return await GetListAsync<WDS_StaFMSItem>("_getStaFMS", pars.ToArray()).ConfigureAwait(false);            
        }

    }
}
