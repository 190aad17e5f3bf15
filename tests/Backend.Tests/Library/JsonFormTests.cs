/*
 * Checks the JSON form transport of WebdispecinkClient, where LoginAsync has to run first. Login
 * stores the returned userId in UserID, and later calls send it as pUserID in the form body.
 * Answers are read either from a value envelope that holds a list or from a bare value. A refused
 * login returns false and leaves UserID at 0, and calls made afterwards fail with Unauthorized. An
 * operation that has no registered answer fails with NotFound.
 */
using System.Net;
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The JSON form POST transport of WebdispecinkClient: request/answer rules and its error path.</summary>
public class JsonFormTests
{
	/// <summary>
	/// No credentials are given here, unlike on the other transports, so sign-in happens only
	/// through LoginAsync.
	/// </summary>
	static WebdispecinkClient JsonClient(StandIn standIn) => new WebdispecinkClient { JsonFormUrl = standIn.Server.Url + "json/" };

	[Fact]
	public async Task JsonFormPostsTheFormToBasePlusMethodAndReadsEnvelopeBareValueAndLogin()
	{
		using var standIn = new StandIn(Answer("Login", new XCData("{\"userId\":7}")),
			Answer("GetCarsIDPosition", new XCData("{\"value\":[{\"cd\":101,\"sd\":50,\"LN\":\"Brno\"},{\"cd\":102,\"sd\":0,\"LN\":\"Praha\"}]}")),
			Answer("GetCarsListGeneral", new XCData("{\"value\":[{\"CarId\":101,\"VIN\":\"TMB1\"},{\"CarId\":102,\"VIN\":\"TMB2\"}]}")),
			Answer("UpdateDriver2", new XCData("12")));
		var client = JsonClient(standIn);

		Assert.True(await client.LoginAsync(Company, Username, Password));
		Assert.Equal(7, client.UserID);
		// Login posts the password as a plain form field named password.
		Assert.Equal(("JsonForm", "Login", Password), (standIn.Last.Transport, standIn.Last.Operation, standIn.Last["password"]));

		var positions = (await client.GetCarsIDPositionAsync(new[] { "101", "102" })).ToList();
		// The car ids are joined with a comma and then form-encoded, so 101 and 102 become
		// 101%2C102, placed after pUserID=7.
		Assert.Equal("pUserID=7&carsIds=101%2C102", standIn.Last.Body);
		Assert.Equal(new[] { 101, 102 }, positions.Select(p => p.cd));
		Assert.Equal(new[] { "Brno", "Praha" }, positions.Select(p => p.LN));
		await client.GetCarsIDPositionAsync(new string[0]);
		// An empty id list still sends the carsIds key, with an empty value.
		Assert.Equal("pUserID=7&carsIds=", standIn.Last.Body);

		var cars = (await client.GetCarsListGeneralAsync(102)).ToList();
		Assert.Equal(("GetCarsListGeneral", "102"), (standIn.Last.Operation, standIn.Last["carId"]));
		Assert.Equal(new[] { "TMB1", "TMB2" }, cars.Select(c => c.VIN));

		Assert.Equal(12, await client.UpdateDriver2Async(new WDS_DriverItem { iddriver = 5, jmeno = "Jan" }));
		// The whole driver item goes as one JSON text in the item field, next to pUserID.
		Assert.Contains("\"jmeno\":\"Jan\"", standIn.Last["item"]);
		Assert.Equal("7", standIn.Last["pUserID"]);
	}

	[Fact]
	public async Task WrongPasswordRefusesLoginAndCallsWithoutSignInFail()
	{
		using var standIn = new StandIn(Answer("Login", new XCData("{\"userId\":7}")), Answer("GetDriversList", new XCData("{\"value\":[]}")));
		var client = JsonClient(standIn);

		Assert.False(await client.LoginAsync(Company, Username, "wrong"));
		Assert.Equal(0, client.UserID);
		var refused = await Assert.ThrowsAsync<HttpRequestException>(() => client.GetDriversListAsync());
		Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);

		Assert.True(await client.LoginAsync(Company, Username, Password));
		// No answer for GetCompany is registered, so a signed-in call gets 404 rather than 401.
		var missing = await Assert.ThrowsAsync<HttpRequestException>(() => client.GetCompanyAsync());
		Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
	}
}
