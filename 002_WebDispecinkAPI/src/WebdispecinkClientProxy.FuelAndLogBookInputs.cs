using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
	{
		/// <summary>
		/// _getFileType - Vraci typy prilozeny
		/// </summary>
		/// <returns>IEnumerable<WDS_FileTypeItem></returns>
		public async Task<IEnumerable<WDS_FileTypeItem>> _getFileType()
		{
			// Sends nothing but the login parameters, so the result depends only on the signed-in
			// account.
			var parms = GetLoginParameters();

			return await GetListAsync<WDS_FileTypeItem>("_getFileType", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getFuelCardTypes - Vraci seznam typu plate karty
		/// </summary>
		/// <returns>IEnumerable<WDS_FuelCardTypeItem></returns>
		public async Task<IEnumerable<WDS_FuelCardTypeItem>> _getFuelCardTypes()
		{
			var parms = GetLoginParameters();

			return await GetListAsync<WDS_FuelCardTypeItem>("_getFuelCardTypes", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getFuelCards - Returns list of fuel cards in webdispecink
		/// </summary>
		/// <returns>IEnumerable<WDS_FuelCardItem></returns>
		public async Task<IEnumerable<WDS_FuelCardItem>> _getFuelCards()
		{
			var parms = GetLoginParameters();

			return await GetListAsync<WDS_FuelCardItem>("_getFuelCards", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getFuelPrice - Metoda vraci cenu paliva na danych cerpacich stanicich v daném dni
		/// </summary>
		/// <param name="_DateFrom">Datum od</param>
		/// <param name="_DateTo">Datum do</param>
		/// <returns>IEnumerable<WDS_FuelPriceItem></returns>
		public async Task<IEnumerable<WDS_FuelPriceItem>> _getFuelPrice(string _DateFrom, string _DateTo)
		{
			// DateFrom and DateTo go as plain strings and are not changed here. The server sets
			// the date format.
			var parms = GetLoginParameters();

			parms.Add(new StringParameter("DateFrom", _DateFrom));
			parms.Add(new StringParameter("DateTo", _DateTo));

			return await GetListAsync<WDS_FuelPriceItem>("_getFuelPrice", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getFuelProbe - vraci seznam plateb za palivo a mycku
		/// </summary>
		/// <param name="_DateFrom">Datum od</param>
		/// <param name="_DateTo">Datum do</param>
		/// <param name="_IdCar">Id vozidla, je nepovinny pokud je nastaveno je omezen vystup jen na jedno vozdilo</param>
		/// <param name="_Type">0 – probe, 1 – platby, 2 – obojí (mycka)</param>
		/// <returns>IEnumerable<WDS_FuelProbeItem></returns>
		public async Task<IEnumerable<WDS_FuelProbeItem>> _getFuelProbe(string _DateFrom, string _DateTo, int _IdCar, int _Type)
		{
			var parms = GetLoginParameters();

			parms.Add(new StringParameter("DateFrom", _DateFrom));
			parms.Add(new StringParameter("DateTo", _DateTo));
			// IdCar is an int and is always sent. This method has no way to leave it out.
			parms.Add(new IntParameter("IdCar", _IdCar));
			// Type is not checked here, so values outside 0–2 reach the server as they are.
			parms.Add(new IntParameter("Type", _Type));

			return await GetListAsync<WDS_FuelProbeItem>("_getFuelProbe", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getFuelStatus - Metoda vraci info o odeslani a případně zobrazení do čtečky v daném období pro daný cerpaci lístek
		/// </summary>
		/// <param name="_IdCar">ID vozidla v Dispecinku</param>
		/// <param name="_DateFrom">Datum od</param>
		/// <param name="_DateTo">Datum do</param>
		/// <returns>IEnumerable<WDS_FuelStItem></returns>
		public async Task<IEnumerable<WDS_FuelStItem>> _getFuelStatus(int _IdCar, string _DateFrom, string _DateTo)
		{
			var parms = GetLoginParameters();

			parms.Add(new IntParameter("IdCar", _IdCar));
			parms.Add(new StringParameter("DateFrom", _DateFrom));
			parms.Add(new StringParameter("DateTo", _DateTo));

			return await GetListAsync<WDS_FuelStItem>("_getFuelStatus", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getInputLogBook - Vraci jednotlive vstupy z dispecinku
		/// </summary>
		/// <param name="_od">Čas od ve formátu YYYYMMDD HH:mm</param>
		/// <param name="_do">Čas do ve formátu YYYYMMDD HH:mm</param>
		/// <param name="_idcar">Seznam ID vozidel, kdy id jsou oddelne znakem ,</param>
		/// <param name="_vstup">typ vstupu,  273 - vstup, tak jak jsou definovane v dispečínku (možné odpovědi 273,275,277,151,129,3)  , 129 chyba komunikace, 3 ping</param>
		/// <returns>IEnumerable<WDS_InputLogBookItem></returns>
		public async Task<IEnumerable<WDS_InputLogBookItem>> _getInputLogBook(string _od, string _do, int _idcar, int _vstup)
		{
			var parms = GetLoginParameters();

			// od and do are sent as given. Nothing here checks that they match the YYYYMMDD HH:mm
			// shape.
			parms.Add(new StringParameter("od", _od));
			parms.Add(new StringParameter("do", _do));
			// Only a single integer car id is sent.
			parms.Add(new IntParameter("idcar", _idcar));
			// vstup is sent as given and is not checked against the listed input types.
			parms.Add(new IntParameter("vstup", _vstup));

			return await GetListAsync<WDS_InputLogBookItem>("_getInputLogBook", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getInputsLogBook- Metoda vraci pro zadane vozidlo a období celkový součet vstupů podle typu podle typu
		/// </summary>
		/// <param name="_idcar">Seznam ID vozidel, kdy id jsou oddelne znakem ,</param>
		/// <param name="_time_from">Čas od ve formátu YYYYMMDD HH:mm</param>
		/// <param name="_time_to">Čas do ve formátu YYYYMMDD HH:mm</param>
		/// <returns>IEnumerable<WDS_InputsLogBookItem></returns>
		public async Task<IEnumerable<WDS_InputsLogBookItem>> _getInputsLogBook(int _idcar, string _time_from, string _time_to)
		{
			var parms = GetLoginParameters();

			// The car id comes first here, then time_from and time_to. This order differs from
			// _getInputLogBook.
			parms.Add(new IntParameter("idcar", _idcar));
			parms.Add(new StringParameter("time_from", _time_from));
			parms.Add(new StringParameter("time_to", _time_to));

			return await GetListAsync<WDS_InputsLogBookItem>("_getInputsLogBook", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getLBParamList - Vraci seznam parametru logbooku
		/// </summary>
		/// <param name="_IdLbParamList">ID</param>
		/// <returns>IEnumerable<WDS_LBParamListItem></returns>
		public async Task<IEnumerable<WDS_LBParamListItem>> _getLBParamList(int _IdLbParamList)
		{
			var parms = GetLoginParameters();

			// A single integer id is sent as IdLbParamList.
			parms.Add(new IntParameter("IdLbParamList", _IdLbParamList));

			return await GetListAsync<WDS_LBParamListItem>("_getLBParamList", parms.ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// _getLBParamTemplate - Vraci seznam parametru v jedne sablone
		/// </summary>
		/// <param name="_IdTemplate">ID templatu v Dispecinku</param>
		/// <returns>IEnumerable<WDS_LBParamTemplateItem></returns>
		public async Task<IEnumerable<WDS_LBParamTemplateItem>> _getLBParamTemplate(int _IdTemplate)
		{
			var parms = GetLoginParameters();

			parms.Add(new IntParameter("IdTemplate", _IdTemplate));

			return await GetListAsync<WDS_LBParamTemplateItem>("_getLBParamTemplate", parms.ToArray()).ConfigureAwait(false);
		}
	}
}
