/*
 * Tests the SOAP envelopes that WebdispecinkClientProxy builds, posting them to the soap/ path of
 * a StandIn. The Client helper sets BaseSoapUrl as a plain property, so a test can later point the
 * same client at another path. Tests read standIn.Last straight after the call they check. They
 * compare both the parsed return values and the parameters the envelope carried, credentials
 * included.
 */
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The built SOAP envelopes of WebdispecinkClientProxy.BuiltSoapCalls.cs.</summary>
public class BuiltSoapTests
{
	static WebdispecinkClientProxy Client(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.BaseSoapUrl = standIn.Server.Url + "soap/";
		return client;
	}

	[Fact]
	public async Task SendsTheOperationWithItsArgumentsAndCredentialsAndReadsTheReturn()
	{
		using var standIn = new StandIn(
			Answer("GetMess4way", new XElement("IdMess", 12), new XElement("Done", 1), new XElement("Dt_db", "2026-12-01 10:00:00")),
			Answer("GetCarsFPosition", Item(("cd", 101), ("pt", "2026-12-01 10:00")), Item(("cd", 102))));
		var client = Client(standIn);

		var message = await client.GetMess4wayAsync(12);
		var request = standIn.Last;
		var positions = await client.GetCarsFPositionAsync(new[]
		{
			new WDS_UserLoginItem { kodf = "f1", username = "u1", pass = "p1" },
			new WDS_UserLoginItem { kodf = "f2", username = "u2", pass = "p2" },
		});

		Assert.Equal((12, 1, "2026-12-01 10:00:00"), (message.IdMess, message.Done, message.Dt_db));
		Assert.Equal("GetMess4way", request.Operation);
		// The single argument comes first, then kodf, username and pass are appended.
		Assert.Equal(new[] { "_idmess", "kodf", "username", "pass" }, request.Parameters.Select(p => p.Key));
		Assert.Equal("12", request["_idmess"]);
		Assert.Equal(new[] { 101, 102 }, positions.Select(p => p.cd));
		// The login array arrives as a run of sibling item elements, so it is wrapped in one root
		// element to make the fragment parseable.
		var logins = XElement.Parse("<a>" + standIn.Last["_UserLoginArr"] + "</a>").Elements("item").ToList();
		Assert.Equal(new[] { "u1", "u2" }, logins.Select(l => (string)l.Element("username")));
	}

	[Fact]
	public async Task FaultOfARefusedSignInSurfacesAsSenderRequestException()
	{
		using var standIn = new StandIn(Answer("SetCarAgro", 1));

		// A refused password comes back as a SOAP fault, which the client raises as
		// SenderRequestException carrying the server's message.
		var refused = await Assert.ThrowsAsync<SenderRequestException>(() => Client(standIn, "wrong").SetCarAgroAsync(101, 2));

		Assert.Equal("Authorization failed", refused.Message);
		var client = Client(standIn);
		// Misc/ is not a SOAP endpoint here, so the answer is a 404 that is not XML. That case
		// also surfaces as SenderRequestException, and the HTTP status code is kept on it.
		client.BaseSoapUrl = standIn.Server.Url + "Misc/";
		var notXml = await Assert.ThrowsAsync<SenderRequestException>(() => client.SetCarAgroAsync(101, 2));
		Assert.Equal(404, notXml.StatusCode);
	}
}
