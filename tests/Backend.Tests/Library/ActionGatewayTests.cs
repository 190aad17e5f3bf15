using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The action gateway of WebdispecinkClientProxy.GatewayCalls.cs.</summary>
public class ActionGatewayTests
{
	static WebdispecinkClientProxy Client(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.GatewayUrl = standIn.Server.Url + "gateway";
		return client;
	}

	[Fact]
	public async Task SignsInOnceThenSendsEachActionWithItsArguments()
	{
		// SendRoutePlanToCar answers text that is not a number, so its result is expected to be 0.
		using var standIn = new StandIn(
			Answer("get_RouteCar", new XCData("[{\"IdRoute\":7,\"RouteName\":\"Praha - Brno\",\"IdCar\":101},{\"IdRoute\":8,\"IdCar\":101}]")),
			Answer("edit_RouteStop", new XCData("1")),
			Answer("SendRoutePlanToCar", new XCData("garbage")));
		var client = Client(standIn);

		var routes = (await client.GetRouteCarAsync(101, "2026-12-01 00:00", "2026-12-02 00:00")).ToList();
		int edited = await client.EditRouteStopAsync(new WDS_OptimalRouteStopItem { IdStop = 5, IdRoute = 7 });
		// Taken before the next call, so the plan request doesn't replace the edit request read
		// below.
		var edit = standIn.Last;
		int sent = await client.SendRoutePlanToCarAsync(101, "<plan/>");

		var journal = standIn.Server.Journal;
		// A single wds_login ahead of three actions shows that the session id is kept and reused.
		Assert.Equal(new[] { "wds_login", "get_RouteCar", "edit_RouteStop", "SendRoutePlanToCar" }, journal.Select(j => j.Operation));
		Assert.Equal(Company, journal[0]["_kodf"]);
		// The password is found in the body, so the sign-in is a POSTed form rather than a query.
		Assert.Contains("_pass=" + Password, journal[0].Body);
		Assert.Equal("101", journal[1]["_idcar"]);
		// The second route has no RouteName in its JSON, so it reads as null.
		Assert.Equal(new[] { "Praha - Brno", null }, routes.Select(r => r.RouteName));
		Assert.Equal(1, edited);
		Assert.Equal("5", XElement.Parse(edit["_stopItem"]).Element("IdStop").Value);
		Assert.Equal("JSON_XML", edit["format"]);
		// The plan call's arguments travel in the POSTed body.
		Assert.Contains("_IdCar=101", standIn.Last.Body);
		Assert.Equal(0, sent);
	}

	[Fact]
	public async Task RefusedSignInThrowsAuthorizationException()
	{
		using var standIn = new StandIn(Answer("del_RouteStop", new XCData("1")));

		await Assert.ThrowsAsync<AuthorizationException>(() => Client(standIn, "wrong").DeleteRouteStopAsync(5));
		Assert.Single(standIn.Server.Journal);
	}
}
