/*
 * Checks the route transport of WebdispecinkClientProxy, where each operation name is a path such
 * as Files/GetDDD under RouteUrl. GET routes put their arguments in the query and send an empty
 * body, while POST routes send a form. Answers are read as JSON lists or as bare numbers. A failed
 * call does not throw: it writes one line through Logger and returns the failure value of its
 * return type.
 */
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The route GET / form POST transport of WebdispecinkClientProxy: its request and answer rules and its error path.</summary>
public class RouteTransportTests
{
	static WebdispecinkClientProxy Routes(StandIn standIn, string password = Password, List<string> log = null)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.RouteUrl = standIn.Server.Url;
		// Logger takes each log line as a string. A null list leaves it null, and with that
		// nothing is logged.
		client.Logger = log == null ? null : log.Add;
		return client;
	}

	[Fact]
	public async Task RouteGetsSendTheQueryPostsSendTheFormAndJsonAnswersAreRead()
	{
		using var standIn = new StandIn(
			Answer("Files/GetDDD", new XCData("""[{"IdFile":7,"FileName":"a.ddd"},{"IdFile":8,"FileName":"b.ddd"}]""")),
			Answer("Maps/Set1", new XCData("12")),
			Answer("wdFleet/SetBookPurposeSett", new XCData("4")),
			Answer("Misc/GCM2del", new XCData("1")),
			Answer("Files/SetType", new XCData("3")));
		var client = Routes(standIn);

		var files = (await client.GetFileListDDDAsync("2026-12-01", "2026-12-02", 101, 5)).ToList();
		Assert.Equal(new[] { 7, 8 }, files.Select(f => f.IdFile));
		Assert.Equal("b.ddd", files[1].FileName);
		// The last value in the tuple checks that a GET sends no body.
		Assert.Equal(("Files/GetDDD", "101", "5", "2026-12-02", ""), (standIn.Last.Operation, standIn.Last["IdCar"], standIn.Last["IdDriver"], standIn.Last["dateto"], standIn.Last.Body));

		Assert.Equal(12, await client.SetUserPointPolyAsync(3, "49.1 16.2", new[] { "49.2 16.3", "49.3 16.4" }));
		Assert.Equal(("Maps/Set1", "3", "49.1 16.2"), (standIn.Last.Operation, standIn.Last["IdPoint"], standIn.Last["StrPos"]));
		// An array argument is sent as the same key repeated once per element, in order, so both
		// inner positions arrive as separate InsideStrPos entries.
		Assert.Equal(new[] { "49.2 16.3", "49.3 16.4" }, standIn.Last.Parameters.Where(p => p.Key == "InsideStrPos").Select(p => p.Value));

		Assert.Equal(4, await client.SetBookPurposeSettAsync(new WDS_BookPurposeSettItem { IdP = 4, TextCZ = "Služební cesta" }));
		// TextEN was never set on the item but is still sent, as an empty value.
		Assert.Equal(("4", "Služební cesta", ""), (standIn.Last["IdP"], standIn.Last["TextCZ"], standIn.Last["TextEN"]));

		// push registration goes without the client's authorisation
		Assert.Equal(1, await Routes(standIn, "wrong").DelIDGCMAsync("gcm-1", "code-1", "imei-1"));
		Assert.Equal(("Misc/GCM2del", "gcm-1", "imei-1"), (standIn.Last.Operation, standIn.Last["idgcm"], standIn.Last["imei"]));

		// free text keeps its ampersand, hash and plus
		Assert.Equal(3, await client.SetFileTypeAsync(3, "Nafta & olej #1+2"));
		// The name must round-trip exactly through form encoding, so characters that mean
		// something in a query or form keep their literal value.
		Assert.Equal(("3", "Nafta & olej #1+2"), (standIn.Last["idtype"], standIn.Last["name"]));
	}

	[Fact]
	public async Task FailedRouteCallIsLoggedAndReturnsTheFailureValue()
	{
		using var standIn = new StandIn(Answer("Files/Del", new XCData("1")));
		var log = new List<string>();

		// A refused password makes DelFile return -1, and an operation with no registered answer
		// makes GetFileDDDAsync return null.
		Assert.Equal(-1, await Routes(standIn, "wrong", log).DelFileAsync(9));
		Assert.Null(await Routes(standIn, log: log).GetFileDDDAsync(9));

		Assert.Equal(2, log.Count);
		// Each log line starts with the call's label, then the HTTP status and the server's
		// message. Here that is 401 for the refused sign-in and 404 for the missing answer.
		Assert.StartsWith("DelFile: 401 Authorization failed", log[0]);
		Assert.StartsWith("GetFileDDDAsync: 404 No answer for operation Files/GetFileDDD", log[1]);
	}
}
