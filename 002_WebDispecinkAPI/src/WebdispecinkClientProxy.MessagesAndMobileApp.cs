namespace BrasaLor.Webdispecink.Api
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using BrasaLor.Webdispecink.Api.Types;

    /// <summary>
    /// Webdispecink client proxing.
    /// </summary>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Vrací zprávu dispečera s příslušným idmess.
        /// </summary>
        /// <param name="_idmess"></param>
        public async Task<WDS_Mess4wayItem> _getMess4way(int _idmess)
        {
            // Every request starts from the login parameters, and this method's own values are
            // appended to the same list. The service sees the string name given to each parameter,
            // not the C# argument name.
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("idmess", _idmess));
            // Nothing after the await needs the caller's synchronization context, so the
            // continuation does not return to it. The same holds for every call in this class.
            WDS_Mess4wayItem @value = await this
                .GetAsync<WDS_Mess4wayItem>("_getMess4way", @params.ToArray())
                .ConfigureAwait(false);

            return @value;
        }

        /// <summary>
        /// Vrací seznam dispečerských zpráv.
        /// pokud _idcar = 0 a _type = 0 tak se vrací všechny zprávy od _datefrom do _dateto
        /// pokud _idcar = 0 a _type = 1 tak se vrací všechny dispečink zprávy od _datefrom do _dateto
        /// pokud _idcar = 0 a _type = 2 tak se vrací všechnny zprávy od FZS systému od _datefrom do _dateto
        /// pokud _idcar != 0 a _type = 0 tak se vrací všechny zprávy od _datefrom do _dateto použitelné pro autio s id _idcar.
        /// pokud _idcar != 0 a _type = 1 tak se vrací všechny dispečink zprávy od _datefrom do _dateto použitelné pro auto s id _idcar.
        /// pokud _idcar != 0 a _type = 2 tak se vrací všechnny zprávy od FZS systému od _datefrom do _dateto pro auto s id _idcar.
        /// </summary>
        /// <param name="_idcar"></param>
        /// <param name="_datefrom"></param>
        /// <param name="_dateto"></param>
        /// <param name="_type"></param>
        public async Task<IEnumerable<WDS_MessItem>> _getMess(int _idcar, string _datefrom, string _dateto, int _type)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            // Neither idcar nor type is range-checked here. The combinations listed above decide
            // the result, and any other type value is passed on unchanged.
            @params.Add(new IntParameter("idcar", _idcar));
            // The dates are sent exactly as the caller formatted them; this method does no parsing
            // or formatting.
            @params.Add(new StringParameter("datefrom", _datefrom));
            @params.Add(new StringParameter("dateto", _dateto));
            @params.Add(new IntParameter("type", _type));

            IEnumerable<WDS_MessItem> @value = await this
                .GetListAsync<WDS_MessItem>("_getMess", @params.ToArray())
                .ConfigureAwait(false);

            return @value;
        }

        /// <summary>
        /// Vrací soubor jako base64 stringu.
        /// </summary>
        /// <param name="_idfile"></param>
        public async Task<string> _getMessFile(int _idfile)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("idfile", _idfile));

            // The file content comes back still base64 encoded, and decoding is left to the
            // caller.
            var @value = await this.GetAsync<string>("_getMessFile", @params.ToArray()).ConfigureAwait(false);
            return @value;
        }

        /// <summary>
        /// Předá informaci o tom, že je dostupná nová verze aplikace, odpovídá, zda se má provést aktualizace aplikace nebo ne.
        /// </summary>
        /// <param name="_AppCode"></param>
        /// <param name="_AppVersion"></param>
        /// <param name="_IMEI"></param>
        /// <param name="_Code"></param>
        /// <param name="_AppVersionName"></param>
        /// <param name="_UpdaterAppVersion"></param>
        /// <param name="_UpdaterAppVersionName"></param>
        public async Task<int> _getMobileApp(
            int _AppCode,
            int _AppVersion,
            string _IMEI,
            string _Code,
            string _AppVersionName,
            string _UpdaterAppVersion,
            string _UpdaterAppVersionName)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("AppCode", _AppCode));
            @params.Add(new IntParameter("AppVersion", _AppVersion));
            // IMEI and the version names are sent as given; null or empty values are not rejected
            // here.
            @params.Add(new StringParameter("IMEI", _IMEI));
            @params.Add(new StringParameter("Code", _Code));
            @params.Add(new StringParameter("AppVersionName", _AppVersionName));
            // The updater version is sent as a string, unlike AppVersion, which is sent as an int.
            @params.Add(new StringParameter("UpdaterAppVersion", _UpdaterAppVersion));
            @params.Add(new StringParameter("UpdaterAppVersionName", _UpdaterAppVersionName));

            var @value = await this.GetAsync<int>("_getMobileApp", @params.ToArray()).ConfigureAwait(false);
            return @value;
        }
        /// <summary>
        /// K dispozici od verze 2.2.0.0
        /// Zjišťuje sadu WDS_WDFloginItem pro autentizaci mobilní aplikace k API
        /// </summary>
        /// <param name="_AppCode">Kód mobilní aplikace</param>
        /// <param name="_Imei">IMEI mobilního zařízení</param>
        /// <param name="_Code">MD5 hash těchto tří údájů *appCode~imei~WDS*</param>
        /// <returns></returns>
        public async Task<WDS_WDFloginItem> _getMobileAppSet(int _AppCode, string _Imei, string _Code)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("AppCode", _AppCode));
            @params.Add(new StringParameter("Imei", _Imei));
            // Code is sent as supplied; the MD5 hash described above is computed by the caller,
            // not here.
            @params.Add(new StringParameter("Code", _Code));

            WDS_WDFloginItem value = await this
                .GetAsync<WDS_WDFloginItem>("_getMobileAppSet", @params.ToArray())
                .ConfigureAwait(false);
            return value;
        }
        /// <summary>
        /// Vrací položky jízdního deníku pro následující záznamy
        /// </summary>
        /// <param name="_idjizda"></param>
        public async Task<IEnumerable<WDS_LogBook2Item>> _getNextIdjizda(long _idjizda)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            // LongParameter keeps the full 64-bit idjizda. An IntParameter would need a narrowing
            // cast that could drop the high bits.
            @params.Add(new LongParameter("idjizda", _idjizda));
            var items = await this.GetListAsync<WDS_LogBook2Item>("_getNextIdjizda", @params.ToArray()).ConfigureAwait(false);
            return items;
        }

        /// <summary>
        /// Vrací tachoarchiv -> položky denního záznamu daného vozidla jehož ID je předáno v tomto požadavku.
        /// Od verze 2.3.0 implementuje overloadování pro další parametr idcompany, který omezuje záznamy na danou společnost.
        /// </summary>
        /// <param name="_idcar">ID vozidla, pro jehož denní záznamy má přijít odpověď.</param>
        /// <param name="_date">
        /// datum, pro který se mají vrátit záznamy.
        /// Formát: YYYY-MM-DDTHH:mm:ss
        /// </param>
        /// <returns>Kolekci tachoarchivu jako v2 služby _getOdometerState kde je nově nepovinně přidaný string property <see cref="WDS_LogBook2Item.driver"/></returns>
        public async Task<IEnumerable<WDS_OdometerStateItem>> _getOdometerState(int _idcar, int _idcompany, string _date)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("idcar", _idcar));
            // idcompany is always included in this request, whatever its value.
            @params.Add(new IntParameter("idcompany", _idcompany));
            // date is passed as a raw string, so it must already be in the documented format.
            @params.Add(new StringParameter("date", _date));

            IEnumerable<WDS_OdometerStateItem> value = await this
                .GetListAsync<WDS_OdometerStateItem>(
                    "_getOdometerState",
                    @params.ToArray())
                .ConfigureAwait(false);

            return value;
        }

        /// <summary>
        /// Vrací seznam vozidel, která má uživatel právo zobrazit.
        /// </summary>
        public async Task<IEnumerable<WDS_CarOptimalItem>> _getOptimalCarsList()
        {
            IList<IParameter> @params = this.GetLoginParameters();
            // Only the login parameters are sent, because this request takes no arguments of its
            // own.
            var @value = await this.GetListAsync<WDS_CarOptimalItem>("_getOptimalCarsList", @params.ToArray()).ConfigureAwait(false);
            return @value;
        }

        /// <summary>
        /// Zjišťuje informace o přesném řízení vozidla.
        /// </summary>
        /// <param name="_driverId">ID řidiče</param>
        /// <param name="_carId">ID vozidla</param>
        /// <param name="_reportDateFrom">
        /// Datum od kterého se mají zjištovat data
        /// Formát: YYYY-MM-DDTHH:mm:ss
        /// </param>
        /// <param name="_reportDateTo">
        /// Datum do kterého se mají zjištovat data
        /// Formát: YYYY-MM-DDTHH:mm:ss
        /// </param>
        public async Task<WDS_PDDRItem> _getPerfectDriveReport(int _driverId, int _carId, string _reportDateFrom, string _reportDateTo)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("driverId", _driverId));
            @params.Add(new IntParameter("carId", _carId));
            // Both report dates are raw strings in the documented format. This method does not
            // check that the start comes before the end.
            @params.Add(new StringParameter("reportDateFrom", _reportDateFrom));
            @params.Add(new StringParameter("reportDateTo", _reportDateTo));

            WDS_PDDRItem value = await this
                .GetAsync<WDS_PDDRItem>("_getPerfectDriveReport", @params.ToArray())
                .ConfigureAwait(false);

            return value;
        }

        /// <summary>
        /// Místa pro vytvoření optimální trasy
        /// </summary>
        /// <param name="_idRoute"></param>
        public async Task<IEnumerable<WDS_OptimalRoutePositionsItem>> _getPlanRoutePositions(int _idRoute)
        {
            IList<IParameter> @params = this.GetLoginParameters();
            @params.Add(new IntParameter("idRoute", _idRoute));
            var items = await this.GetListAsync<WDS_OptimalRoutePositionsItem>("_getPlanRoutePositions", @params.ToArray()).ConfigureAwait(false);
            return items;
        }
    }
}
