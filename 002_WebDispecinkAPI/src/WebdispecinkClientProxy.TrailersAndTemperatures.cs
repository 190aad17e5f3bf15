using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        public async Task<WDS_TachographDriverItem> GetTachographDriver(int _iddriver)
        {
            // Login parameters come first and each call appends its own after them. ToArray keeps
            // that order in what is sent.
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("iddriver", _iddriver));
            // ConfigureAwait(false) means the rest of the method need not resume on the caller's
            // synchronization context. Code added after an await here must not depend on that
            // context.
            var result = await GetAsync<WDS_TachographDriverItem>("_getTachographDriver", pars.ToArray()).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Historická pravidla zásobníku, která jsou platná v intervalu 
        /// (nemusí být tak úplně přesná)
        /// </summary>
        /// <param name="_casod">
        /// Od   yyyyMMddHHmm; GMT
        /// </param>
        /// <param name="_casdo">
        /// Do   yyyyMMddHHmm GMT
        /// </param>
        public async Task<IEnumerable<WDS_TankRulesItem>> GetTankRulesAsync(string _casod, string _casdo, int _typSmernice)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new StringParameter("casod", _casod));
            pars.Add(new StringParameter("casdo", _casdo));
            pars.Add(new IntParameter("typSmernice", _typSmernice));
            var ret = await GetListAsync<WDS_TankRulesItem>("_getTankRules", pars.ToArray()).ConfigureAwait(false);

            return ret;
        }

        public async Task<IEnumerable<WDS_TaskItem>> GetTasksAsync(int _IdCar, string _DateFrom, string _DateTo, int _NoTimeLimit)
        {
            IList<IParameter> pars = GetLoginParameters();
            // Parameter names are sent exactly as written. Their casing differs between endpoints
            // ("IdCar" here, "idcar" for tire pressure), so keep each one as it stands.
            pars.Add(new IntParameter("IdCar", _IdCar));
            pars.Add(new StringParameter("DateFrom", _DateFrom));
            pars.Add(new StringParameter("DateTo", _DateTo));
            pars.Add(new IntParameter("NoTimeLimit", _NoTimeLimit));

            // The endpoint name is "_getTask", not the plural of the method name.
            var ret = await GetListAsync<WDS_TaskItem>("_getTask", pars.ToArray()).ConfigureAwait(false);

            return ret;
        }

        /// <summary>
        /// metoda pro načtení měření z tachografu vozidla
        /// </summary>
        /// <param name="_DateFrom">
        /// datum od v GMT ve tvaru yyyyMMddHHmm (např. 201305160530)
        /// </param>
        /// <param name="_DateTo">
        /// datum do v GMT ve tvaru yyyyMMddHHmm (např. 201305160530)
        /// </param>
        public async Task<IEnumerable<WDS_TemperatureItem>> GetTemperaturesAsync(int _IdCar, string _DateFrom, string _DateTo)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdCar", _IdCar));
            // Dates are passed through as raw strings with no parsing or checking here. The caller
            // must supply yyyyMMddHHmm in GMT; for example, 201305160530 is 16 May 2013, 05:30.
            pars.Add(new StringParameter("DateFrom", _DateFrom));
            pars.Add(new StringParameter("DateTo", _DateTo));

            var ret = await GetListAsync<WDS_TemperatureItem>("_getTemperature", pars.ToArray()).ConfigureAwait(false);

            return ret;
        }

        /// <summary>
        /// Vrací všechny hodnoty polohy v daném intervalu GM času.
        /// Volání této metody může zatížit Váš komunikační provoz z/na mobilní zařízení 
        /// a také výrazně zatížit webdispecinkový server. Doporučuje se proto používat 
        /// metodu _getPosition pokud je polohy žádoucí v reálném/téměř reálném čase 
        /// a omezit interval mezi posledními voláními na minimum (nejraději na polovinu/třetinu..., 
        /// než je perioda odesílání aktualizací polohy)
        /// </summary>
        /// <param name="_IdCar">
        /// id vozidla
        /// </param>
        /// <param name="_GMDateFrom">
        /// datum od v GMT ve tvaru yyyyMMddHHmm (např. 201305160530)
        /// </param>
        /// <param name="_GMDateTo">
        /// datum do v GMT ve tvaru yyyyMMddHHmm (např. 201305160530)
        /// </param>
        public async Task<IEnumerable<WDS_RoutePositionsGMTItem>> GetRoutePositionsAsync(int _IdCar, string _GMDateFrom, string _GMDateTo)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdCar", _IdCar));
            pars.Add(new StringParameter("GMDateFrom", _GMDateFrom));
            pars.Add(new StringParameter("GMDateTo", _GMDateTo));
            // This calls "_getTimePositions", which returns every position in the range, so a wide
            // interval means a large response.
            var ret = await GetListAsync<WDS_RoutePositionsGMTItem>("_getTimePositions", pars.ToArray()).ConfigureAwait(false);

            return ret;
        }


        /// <summary>
        /// tlak v pneumatikách vozidla
        /// </summary>
        /// <param name="_idcar">identifikace vozidla</param>
        /// <param name="_datetimefrom">datum od</param>
        /// <param name="_datetimeto">datum do</param>
        public async Task<WDS_CarTiresPressure> GetCarTiresPressureAsync(int _idcar, string _datetimefrom, string _datetimeto)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("idcar", _idcar));
            pars.Add(new StringParameter("datetimefrom", _datetimefrom));
            pars.Add(new StringParameter("datetimeto", _datetimeto));

            // GetAsync yields a single object rather than a list, unlike most calls in this file.
            var result = await GetAsync<WDS_CarTiresPressure>("_getTiresPressure", pars.ToArray()).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// vrací element trailer
        /// </summary>
        /// <param name="_idtrailer">id přívěsu</param>
        public async Task<IEnumerable<WDS_Trailer2Item>> GetTrailerAsync(int _idtrailer)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("idtrailer", _idtrailer));
            // "_getTrailer2" is used for a single trailer by id, while the list of all trailers
            // below uses "_getTrailer". Keep the two endpoint names distinct.
            var result = await GetListAsync<WDS_Trailer2Item>("_getTrailer2", pars.ToArray()).ConfigureAwait(false);

            return result;
        }

        public async Task<IEnumerable<WDS_TrailerItem>> GetTrailerListAsync()
        {
            // Only the login parameters are sent, so no filter narrows the result.
            IList<IParameter> pars = GetLoginParameters();
            var result = await GetListAsync<WDS_TrailerItem>("_getTrailer", pars.ToArray()).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Vrací seznam cest (od výměny do výměny nebo tankování)
        /// </summary>
        /// <param name="_from">
        /// Datum od/do ve tvaru yyyyMMddHHmm (GMT)
        /// </param>
        public async Task<IEnumerable<WDS_TravelExpensesDataItem>> GetTravelExpensesAsync(string _from, string _to, int _idcar, int _iddriver, string _state)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new StringParameter("from", _from));
            pars.Add(new StringParameter("to", _to));
            pars.Add(new IntParameter("idcar", _idcar));
            pars.Add(new IntParameter("iddriver", _iddriver));
            // State goes out as a free string. No allowed values are checked on this side.
            pars.Add(new StringParameter("state", _state));
            var retval = await GetListAsync<WDS_TravelExpensesDataItem>("_getTravelExpenses", pars.ToArray()).ConfigureAwait(false);

            return retval;
        }

        /// <summary>
        /// Vrací informace o uživateli, který si vzal .LP. 
        /// Pokud si však uživatel nenačetl .lp ,pak se vrací element "nozip".
        /// </summary>
        /// <param name="_IdUser">
        /// id uživatele
        /// </param>
        public async Task<IEnumerable<WDS_User2LPISItem>> GetUser2LPISAsync(int _IdUser)
        {
            IList<IParameter> pars = GetLoginParameters();
            pars.Add(new IntParameter("IdUser", _IdUser));
            var ret = await GetListAsync<WDS_User2LPISItem>("_getUser2LPIS", pars.ToArray()).ConfigureAwait(false);

            return ret;
        }



    }
}
