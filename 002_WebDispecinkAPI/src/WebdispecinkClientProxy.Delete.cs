/*
 * Sends delete requests to a remote service, with one async method for each remote operation. Each
 * method gets a parameter collection from GetLoginParameters and adds the identifiers it was given
 * as named int or string parameters. It then passes them as an array, together with an operation
 * name, to GetAsync<int> and returns the int it yields. No fields are read or written here, and
 * the methods do not depend on each other or on call order.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
public partial class WebdispecinkClientProxy: WebdispecinkBase

{
	public async Task<int> _DeleteLandCropSett(int _IdCrop) 
	{	
		var parameters = GetLoginParameters();
		// The key is added after the login parameters, so one request carries both. The name
		// string "IdCrop" is sent exactly as written.
		parameters.Add(new IntParameter("IdCrop", _IdCrop));		
		// ConfigureAwait(false) lets the method resume without returning to the caller's
		// synchronization context. The int comes back exactly as GetAsync produced it.
		return await GetAsync<int>("_delLandCropSett", parameters.ToArray()).ConfigureAwait(false);
	}

/// <summary>
/// Delete
/// </summary>
public async Task<int> _DeleteLandCropStatusSett(int _IdStatus) 
{	var parameters = GetLoginParameters();
	parameters.Add(new IntParameter("IdStatus", _IdStatus));
return await GetAsync<int>("_delLandCropStatusSett",parameters.ToArray()).ConfigureAwait(false);
}

	/// <summary>
	/// Unlike _DeleteLandToolSett, this variant takes a string key, sends it under the name
	/// Identify, and calls _delLandToolSett2.
	/// </summary>
	public async Task<int> _DeleteLandToolSett2(string _Identify) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new StringParameter("Identify", _Identify));		
		return await GetAsync<int>("_delLandToolSett2", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _DeleteLandToolSett(int _IdTool) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("IdTool", _IdTool));		
		return await GetAsync<int>("_delLandToolSett", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _DeleteLandWorkSett(int _IdWork) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("IdWork", _IdWork));		
		return await GetAsync<int>("_delLandWorkSett", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _DeletePurposeSett(int _IdRecPurpose) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("IdRecPurpose", _IdRecPurpose));		
		return await GetAsync<int>("_delPurposeSett", parameters.ToArray()).ConfigureAwait(false);
	}

	/// <summary>
	/// Adds two keys after the login parameters, IdUser first and then IdRec.
	/// </summary>
	public async Task<int> _DeleteUser2LPIS(int _IdUser,int _IdRec) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("IdUser", _IdUser));		
		parameters.Add(new IntParameter("IdRec", _IdRec));		
		return await GetAsync<int>("_delUser2LPIS", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _DeleteUserPointAction(int _IdPointAction) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("IdPointAction", _IdPointAction));		
		return await GetAsync<int>("_delUserPointAction", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _DeleteUserPointRight(string _idpoint) 
	{	
		var parameters = GetLoginParameters();
		// The parameter name here is lowercase idpoint and is sent exactly as spelled.
		parameters.Add(new StringParameter("idpoint", _idpoint));		
		return await GetAsync<int>("_delUserPointRight", parameters.ToArray()).ConfigureAwait(false);
	}
	/// <summary>
	/// Same as _DeleteUserPointRight, but it adds iduser as a second string parameter and calls
	/// _delUserPointRightF2U.
	/// </summary>
	public async Task<int> _DeleteUserPointRightF2U(string _idpoint,string _iduser) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new StringParameter("idpoint", _idpoint));		
		parameters.Add(new StringParameter("iduser", _iduser));		
		return await GetAsync<int>("_delUserPointRightF2U", parameters.ToArray()).ConfigureAwait(false);
	}
	/// <summary>
	/// From here on, the operation names start with _delete instead of _del and match the method
	/// names exactly.
	/// </summary>
	public async Task<int> _deleteDelivery(int _idDelivery) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("idDelivery", _idDelivery));		
		return await GetAsync<int>("_deleteDelivery", parameters.ToArray()).ConfigureAwait(false);
	}

	public async Task<int> _deleteRoute(int _idRoute) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("idRoute", _idRoute));		
		return await GetAsync<int>("_deleteRoute", parameters.ToArray()).ConfigureAwait(false);
	}
	public async Task<int> _deleteRouteStop(int _idStop) 
	{	
		var parameters = GetLoginParameters();
		parameters.Add(new IntParameter("idStop", _idStop));		
		return await GetAsync<int>("_deleteRouteStop", parameters.ToArray()).ConfigureAwait(false);
	}
}
}
