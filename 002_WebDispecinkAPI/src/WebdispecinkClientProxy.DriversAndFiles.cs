namespace BrasaLor.Webdispecink.Api
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using System.Linq;
	using BrasaLor.Webdispecink.Api.Types;

	public partial class WebdispecinkClientProxy : WebdispecinkBase
	{
		#region GetDriverList
		/// <summary>
		/// Asynchronous version of GetDriverList
		/// 
		/// Lekérdezi az összes sofőr leírását
		/// 
		/// </summary>
		/// <param name="_disabled">0 = csak az aktív sofőröket adja vissza; 1 = összes jármű; 2 = tiltott járművek </param>
		public async Task<IEnumerable<WDS_DriverItem>> GetDriversListAsync(int _disabled)
		{
			// The login parameters always come first, and the method's own parameters are appended
			// after them. The server reads each value by the name string given here, so a renamed
			// string changes the request even when the C# parameter keeps its name.
			var lstParams = GetLoginParameters();
			lstParams.Add(new IntParameter("disabled", _disabled));

			// ConfigureAwait(false) keeps the continuation off the caller's synchronization
			// context, so a caller that blocks on this task does not deadlock. Every method in
			// this file does the same.
			return await GetListAsync<WDS_DriverItem>("_getDriversList", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetDriversList3
		public async Task<IEnumerable<WDS_DriverItem2>> GetDriversList3Async(
			int _iddriver,
			string _oskod,
			int _disabled,
			int _rating)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new IntParameter("iddriver", _iddriver));
			lstParams.Add(new StringParameter("oskod", _oskod));
			lstParams.Add(new IntParameter("disabled", _disabled));
			lstParams.Add(new IntParameter("rating", _rating));

			return await GetListAsync<WDS_DriverItem2>("_getDriversList3", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetDrivingStyleRawData
		public async Task<IEnumerable<WDS_DrivingStyleRawDataItem>> GetDrivingStyleRawDataAsync(
			string _from,
			string _to,
			int[] _caridList)
		{
			var lstParams = GetLoginParameters();
			// The dates are passed on as raw strings, and their format is not checked here.
			lstParams.Add(new StringParameter("from", _from));
			lstParams.Add(new StringParameter("to", _to));
			// The car ids travel as one GenericParameter, because IntParameter and StringParameter
			// each carry a single value. This method does not check for a null or empty array.
			lstParams.Add(new GenericParameter<IEnumerable<int>>("caridList", _caridList));

			return await GetListAsync<WDS_DrivingStyleRawDataItem>("_getDrivingStyleRawData", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetDrivingStyle2
		/// <summary>
		/// Asynchronous version of GetDrivingStyle2
		/// </summary>
		public async Task<IEnumerable<WDS_FMS_DrivingStyleItem>> GetFMS_DrivingStyleAsync(
			int _idcar,
			string _casod,
			string _casdo)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new IntParameter("idcar", _idcar));
			lstParams.Add(new StringParameter("casod", _casod));
			lstParams.Add(new StringParameter("casdo", _casdo));

			return await GetListAsync<WDS_FMS_DrivingStyleItem>("_getFMS_DrivingStyle", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFile
		/// <summary>
		/// Fájl letöltése
		///
		/// Segédfüggvények .CSV file készítéséhez: 
		/// .CSV_SS.Value(idfile) file string és .CSV_SS.Save(fájlnév) file mentese 
		///
		/// Asynchronous version of GetFile
		/// </summary>
		public async Task<string> GetFileAsync(int _IdFile)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new IntParameter("IdFile", _IdFile));

			// The doc comment says this returns the file as a string for the CSV helpers. It sends
			// the same "IdFile" parameter as GetFileDDD_Async, and only the endpoint name differs.
			return await GetAsync<string>("_getFile", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFileDDD
		/// <summary>
		/// Fájl letöltése
		///
		/// Segédfüggvények .DDD file készítéséhez: 
		/// .BIN.Value(idfile) file string és .BIN.Save(fájlnév) file mentese 
		///
		/// Asynchronous version of GetFileDDD
		/// </summary>
		public async Task<string> GetFileDDD_Async(int _IdFile)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new IntParameter("IdFile", _IdFile));

			// Only the endpoint name sets this apart from GetFileAsync, so both calls accept the
			// same id.
			return await GetAsync<string>("_getFileDDD", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFileList2
		/// <summary>
		/// Fájl lista lekérése a kártyán lévő fájlokból
		/// 
		/// Asynchronous version of GetFileList2
		/// </summary>
		/// <param name="_Id">ha IdType="CAR" akkor IdCar, ha IdType="DRIVE" akkor IdDriver</param>
		/// <param name="_IdType">"CAR" vagy "DRIVE"</param>
		public async Task<IEnumerable<WDS_FileListItem>> GetFileList2Async(
			string _DateFrom,
			string _DateTo,
			int _Id,
			string _IdType)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new StringParameter("DateFrom", _DateFrom));
			lstParams.Add(new StringParameter("DateTo", _DateTo));
			// The server reads this id as a car or a driver according to _IdType, which is passed
			// on unchecked.
			lstParams.Add(new IntParameter("Id", _Id));
			lstParams.Add(new StringParameter("IdType", _IdType));

			return await GetListAsync<WDS_FileListItem>("_getFileList2", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFileList
		/// <summary>
		/// Fájl lista lekérése a kártyán lévő .ddd filokból. Csak jármű és és két dátum alapján
		/// 
		/// Asynchronous version of GetFileList
		/// </summary>
		public async Task<IEnumerable<WDS_FileListItem>> GetFileListAsync(
			string _DateFrom,
			string _DateTo,
			int _IdCar)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new StringParameter("DateFrom", _DateFrom));
			lstParams.Add(new StringParameter("DateTo", _DateTo));
			lstParams.Add(new IntParameter("IdCar", _IdCar));

			return await GetListAsync<WDS_FileListItem>("_getFileList", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFileListDDD
		/// <summary>
		/// Fájl lista lekérése a kártyán lévő .ddd filokból. Jármű, és sofőr, és két dátum alapján
		/// 
		/// Asynchronous version of GetFileListDDD
		/// </summary>
		public async Task<IEnumerable<WDS_FileListItem>> GetFileListDDD_Async(
			string _DateFrom,
			string _DateTo,
			int _IdCar,
			int _IdDriver)
		{
			var lstParams = GetLoginParameters();
			lstParams.Add(new StringParameter("DateFrom", _DateFrom));
			lstParams.Add(new StringParameter("DateTo", _DateTo));
			lstParams.Add(new IntParameter("IdCar", _IdCar));
			lstParams.Add(new IntParameter("IdDriver", _IdDriver));

			return await GetListAsync<WDS_FileListItem>("_getFileListDDD", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion

		#region GetFileType
		/// <summary>
		/// Asynchronous version of GetFileType
		/// </summary>
		public async Task<IEnumerable<WDS_FileTypeItem>> GetFileTypeAsync()
		{
			// This endpoint takes nothing beyond the login parameters.
			var lstParams = GetLoginParameters();
			return await GetListAsync<WDS_FileTypeItem>("_getFileType", lstParams.ToArray()).ConfigureAwait(false);
		}
		#endregion
	}
}
