/*
 * Drives the BasePath transport of WebdispecinkClientProxy against a StandIn that replies by
 * operation name. Each test reads standIn.Last right after a call, because the next call replaces
 * it. It then checks the operation, the parameters and the typed result, or checks that a refused
 * password throws.
 */
using System.Net.Http;
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The BasePath POSTs of WebdispecinkClientProxy.BasePathCalls.cs.</summary>
public class BasePathTransportTests
{
	static WebdispecinkClientProxy Client(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.BasePath = standIn.Server.Url + "api/";
		return client;
	}

	[Fact]
	public async Task PostsTheArgumentsAsJsonToTheOperationAndReadsData()
	{
		using var standIn = new StandIn(
			Answer("GetSpread1", new XCData("[{\"Datum\":\"2026-12-01\",\"Davka\":20,\"Rezim\":\"sul\"},{\"Datum\":\"2026-12-02\",\"Davka\":15}]")),
			Answer("SetCarLock", new XCData("1")));
		var client = Client(standIn);

		var spreads = (await client.GetSpread1Async("202612010000", "202612020000", 101)).ToList();
		var request = standIn.Last;
		int locked = await client.SetCarLockAsync(101, "2026-12-01");

		Assert.Equal(new[] { 20, 15 }, spreads.Select(s => s.Davka));
		Assert.Equal("sul", spreads[0].Rezim);
		Assert.Equal(("BasePath", "GetSpread1"), (request.Transport, request.Operation));
		// Arguments come first in their declared order, and the credentials kodf, username and
		// pass are appended after them.
		Assert.Equal(new[] { "od", "do", "idcar", "kodf", "username", "pass" }, request.Parameters.Select(p => p.Key));
		Assert.Equal("101", request["idcar"]);
		Assert.Equal(1, locked);
		Assert.Equal("2026-12-01", standIn.Last["datumlock"]);
	}

	[Fact]
	public async Task RefusedCredentialsThrow()
	{
		using var standIn = new StandIn(Answer("SetCarLock", new XCData("1")));

		// On this transport a refused password surfaces as HttpRequestException, not as a typed
		// library exception.
		await Assert.ThrowsAsync<HttpRequestException>(() => Client(standIn, "wrong").SetCarLockAsync(101, "2026-12-01"));
	}
}
