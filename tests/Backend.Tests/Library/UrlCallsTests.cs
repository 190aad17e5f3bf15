using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Newtonsoft.Json.Linq;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The URL calls of WebdispecinkClientProxy.UrlCalls.cs: request/answer rules and error path.</summary>
public class UrlCallsTests
{
	static WebdispecinkClientProxy UrlClient(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.SytazoUrl = standIn.Server.Url + "sytazo/";
		client.WDispeckingUrl = standIn.Server.Url + "wd/";
		return client;
	}

	[Fact]
	public async Task UrlCallsPutVerbAddressArgumentsAndCredentialsWhereTheCodeSaysAndReadJson()
	{
		using var standIn = new StandIn(
			Answer("carrentalorder", "1"),
			Answer("company", "{\"kodf\":\"demo\",\"Name\":\"Demo s.r.o.\",\"Curr\":\"CZK\"}"),
			Answer("cars/trailer", "7"),
			Answer("analysisroute/carSpeeding", "[{\"idcar\":101,\"maxspeed\":97},{\"idcar\":101,\"maxspeed\":112}]"));
		var client = UrlClient(standIn);
		var log = new List<string>();
		// Every log line goes into the list, so the test can check that the password is masked.
		client.Logger = log.Add;

		Assert.Equal(1, await client.UpdateCarRentalOrderAsync(12, 101, "2026-12-01 08:00", null));
		// This call is expected to write two log lines, each showing pass=*** and never the real
		// password.
		Assert.Equal(2, log.Count(l => l.Contains("pass=***") && !l.Contains(Password)));
		var put = standIn.Last;
		Assert.Equal(("URL PUT", "carrentalorder"), (put.Transport, put.Operation));
		Assert.Equal("12", put["_orderId"]);
		// The order id goes as a named argument and the rest as a form-encoded body: the space
		// becomes +, the colon becomes %3A and the null date becomes an empty value.
		Assert.Equal("_carId=101&_dateCancel=2026-12-01+08%3A00&_dateVehicleAssign=", put.Body);
		// The credentials travel as kodf, username and pass.
		Assert.Equal((Company, Username, Password), (put["kodf"], put["username"], put["pass"]));

		var company = await client.GetCompanyAsync();
		Assert.Equal(("URL GET", "company"), (standIn.Last.Transport, standIn.Last.Operation));
		Assert.Equal(("Demo s.r.o.", "CZK"), (company.Name, company.Curr));

		Assert.Equal(7, await client.SetTrailer2Async(new WDS_Trailer2Item { IdT = 3, Identify = "1AB 2345" }));
		// The trailer object is sent as JSON inside a single argument.
		var trailer = JObject.Parse(standIn.Last["_TrailerItem"]);
		Assert.Equal((3, "1AB 2345"), ((int)trailer["IdT"], (string)trailer["Identify"]));

		var speeding = (await client.GetRouteCarSpeedingAsync(101, "2026-12-01T00:00:00Z", "2026-12-02T00:00:00Z")).ToList();
		Assert.Equal(new[] { 97, 112 }, speeding.Select(s => s.maxspeed));
		// Times given in ISO form are passed on unchanged.
		Assert.Equal("2026-12-01T00:00:00Z", standIn.Last["_time_from"]);
	}

	[Fact]
	public async Task UrlCallsSendDatesInDispecinkFormAndSurfaceRefusalsAsSenderRequestException()
	{
		using var standIn = new StandIn(Answer("driverdiet", "[]"));

		// The wrong password gives 401, but the journal still records the arguments: the ISO date
		// is sent as day-month-year hours-minutes-seconds, separated by hyphens.
		var wrong = await Assert.ThrowsAsync<SenderRequestException>(() =>
			UrlClient(standIn, "wrong").GetDriverDietsAsync("2026-12-01T06:30:00Z", "2026-12-02T18:00:00Z", 101, 0, 0));
		Assert.Equal((401, "Authorization failed"), (wrong.StatusCode, wrong.Message));
		Assert.Equal(("01-12-2026 06-30-00", "101"), (standIn.Last["_DateFrom"], standIn.Last["_IdCar"]));

		// fuelcards has no answer, so the call fails with 404 and the path appears in the message.
		var missing = await Assert.ThrowsAsync<SenderRequestException>(() => UrlClient(standIn).GetFuelCardsAsync());
		Assert.Equal(404, missing.StatusCode);
		Assert.Contains("fuelcards", missing.Message);
	}
}
