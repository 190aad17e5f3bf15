namespace BrasaLor.Webdispecink.Api.RESTApi
{
	/// <summary>
	/// Commands of the agent REST API (names the command of a call; the resource path is built by the caller)
	/// </summary>
	public enum ApiCommands
	{
		/// <summary>
		/// Member names go into error messages through command + ": ", so renaming one changes
		/// those texts.
		/// </summary>
		APISWAlarms2User,
		APICarSettingsChange,
		APICarConsumption,
		APICarConsumption2,
		APICarConsuptionDetail,
		APICarsPositionsGMT,
		APICarCostsChange,
		APICarStartWork,
		APIDriverRating,
		APIDriverRatingAccel,
		APIReachLeaveMess,
		APICarsAtribut,
		APICarsAtribut2,
		APIUpdateBook,
		APIOthersCarETA,
		APILogBookCrew,
		APIMobileAppsGet,
		APIMobileAppsSet,
		APIOthersTemperatures,
		APIOthersCarsPosition2,
		APIOthersActionsMessCar,
		APISysAPIDriverWorkTacho,
		APIDriverWorkTacho2,
		APIUser,
		APISysAPIDriver,
		APISysAPISet,
		APISysAPIRights,
		APISysAPICargroup,
		APIOthersAddress
	}
}
