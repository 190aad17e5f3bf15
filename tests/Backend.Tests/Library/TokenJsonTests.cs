using System.Net;
using BrasaLor.Webdispecink.Api;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The token JSON (request-response) service of WebdispecinkClientProxy: its request/response rules and error path.</summary>
public class TokenJsonTests
{
	/// <summary>
	/// Login answer holding the token t-42 and the user id 42, which LoginAsync returns.
	/// </summary>
	const string Token = "{\"Result\":{\"token\":\"t-42\",\"id_user\":42}}";

	static WebdispecinkClientProxy Client(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		// StandIn.Client sets only the SOAP URL, so the JSON service URL is set here.
		client.RequestResponseServiceUrl = standIn.Server.Url + "RequestResponseService/";
		return client;
	}

	[Fact]
	public async Task LoginTokenIsCarriedAndArgumentsAndAnswersFollowTheOperation()
	{
		using var standIn = new StandIn(Answer("GetLoginToken", Token),
			Answer("GetCarsList", "{\"Result\":[{\"carid\":101,\"auto_ready\":\"1\",\"bagaz\":\"12 500 l\"},{\"carid\":102,\"auto_ready\":\"\",\"bagaz\":null}]}"),
			Answer("GetRoutePositions", "{\"WDS_Position\":[{\"Id_jizda\":7,\"Rychlost\":50},{\"Id_jizda\":7,\"Rychlost\":80}]}"),
			Answer("GetRoutePositions2", "{\"Result\":{\"PosData\":[{\"Rychlost\":42}]}}"));
		var client = Client(standIn);

		Assert.Equal(42, await client.LoginAsync());
		// Login sends the company, user and password as _kodf, _username and _pass.
		Assert.Equal(("GetLoginToken", Company, Username, Password), (standIn.Last.Operation, standIn.Last["_kodf"], standIn.Last["_username"], standIn.Last["_pass"]));

		var cars = (await client.GetCarsList2Async(0)).ToList();
		// After login, calls carry _token and no _pass; GetCarsList2Async sends the GetCarsList
		// operation with _activeOnly set to 0.
		Assert.Equal(("GetCarsList", "0", "t-42", null), (standIn.Last.Operation, standIn.Last["_activeOnly"], standIn.Last["_token"], standIn.Last["_pass"]));
		Assert.Equal(new[] { 101, 102 }, cars.Select(c => c.carid));
		// The 2 variant normalizes values: an empty auto_ready becomes 0, bagaz 12 500 l becomes
		// 12500 and a null becomes 0, while GetCarsListAsync keeps the raw values.
		Assert.Equal(new[] { "1", "0" }, cars.Select(c => c.auto_ready));
		Assert.Equal(new[] { "12500", "0" }, cars.Select(c => c.bagaz));
		var plain = (await client.GetCarsListAsync()).ToList();
		Assert.Equal(new[] { 101, 102 }, plain.Select(c => c.carid));
		Assert.Equal(new[] { "12 500 l", null }, plain.Select(c => c.bagaz));

		// This answer lists the positions under WDS_Position rather than Result, and they still
		// map.
		var positions = (await client.GetRoutePositionsAsync(7)).ToList();
		Assert.Equal("7", standIn.Last["_idjizda"]);
		Assert.Equal(new[] { 50, 80 }, positions.Select(p => p.Rychlost));
		var sum = await client.GetRoutePositions2Async(7);
		Assert.Equal(("GetRoutePositions2", 42), (standIn.Last.Operation, sum.PosData.Single().Rychlost));
	}

	[Fact]
	public async Task WrongPasswordMissingTokenAndMissingAnswerAreRefusedWithTheirStatus()
	{
		using var standIn = new StandIn(Answer("GetLoginToken", Token));

		// A wrong password here gives 401, not the 500 of the SOAP path.
		var wrong = await Assert.ThrowsAsync<SenderRequestException>(() => Client(standIn, "wrong").LoginAsync());
		Assert.Equal((int)HttpStatusCode.Unauthorized, wrong.StatusCode);
		Assert.Contains("Authorization failed", wrong.Message);

		var client = Client(standIn);
		// A call made before login is refused with 401, and the journal shows the empty end time
		// was still sent, as 0.
		var noToken = await Assert.ThrowsAsync<SenderRequestException>(() => client.GetCarCostsAsync(101, "2026-12-01", ""));
		Assert.Equal((int)HttpStatusCode.Unauthorized, noToken.StatusCode);
		Assert.Equal(("GetCarCosts", "2026-12-01", "0"), (standIn.Last.Operation, standIn.Last["_casod"], standIn.Last["_casdo"]));

		await client.LoginAsync();
		var missing = await Assert.ThrowsAsync<SenderRequestException>(() => client.GetCarCostsAsync(101, "2026-12-01", "2026-12-02"));
		Assert.Equal((int)HttpStatusCode.NotFound, missing.StatusCode);
		Assert.Contains("GetCarCosts", missing.Message);
	}
}
