using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The agent REST transport: GET of Url + APIxxx, agent credentials and parameters in the query, XML answers.</summary>
public class AgentRestTests
{
	static WebdispecinkClientProxy Client(StandIn standIn, string password = Password)
	{
		var client = standIn.Client<WebdispecinkClientProxy>(password);
		client.Url = standIn.Server.Url;
		return client;
	}

	[Fact]
	public async Task RequestGetsTheResourceWithAgentAndParametersInTheQueryAndReadsTheXmlAnswer()
	{
		// The password holds "&", "#", " " and "+". Unescaped in a query, "&" would split a field,
		// "#" would start a fragment and "+" would decode as a space, so a match proves that the
		// query is escaped.
		using var standIn = new StandIn("se&cret #1+",
			Answer("APIUsersChange", new XElement("result", 1)),
			Answer("APICarConsumption2", new XElement("item", new XElement("IdCar", 101), new XElement("CarCode", "1AB 2345"), new XElement("FuelCard", 12.5))),
			Answer("APICarConsumption", new XElement("items", Item(("IdCar", 101), ("Spotreba", 6.5)), Item(("IdCar", 102), ("Dist_km", 120.5)))));
		var client = Client(standIn, "se&cret #1+");

		// The item's fields map to the query names asserted below: IdUser to UsIdUser, Username to
		// UsDeviceLogin, Pwd to UsDevicePass, Mobil to UsTel, while UsBlock and IdAgent keep their
		// names.
		int changed = await client.UpdateUserAsync(new WDS_UserItem { IdUser = 7, Username = "novak", Pwd = "p&w #2", Mobil = "+420 777", UsBlock = 1, IdAgent = 3 });
		var call = standIn.Last;
		var item = await client.GetCarConsumption2Async(101, "2026-12-01", "2026-12-31");
		var list = (await client.GetCarConsumptionAsync(102, "2026-12-01", "2026-12-31")).ToList();

		Assert.Equal(1, changed);
		Assert.Equal(("AgentREST", "APIUsersChange"), (call.Transport, call.Operation));
		Assert.Equal((Username, "se&cret #1+"), (call["_agent-login"], call["_agent-password"]));
		Assert.Equal(new[] { "7", "novak", "p&w #2", "+420 777", "1", "3" },
			new[] { "UsIdUser", "UsDeviceLogin", "UsDevicePass", "UsTel", "UsBlock", "IdAgent" }.Select(n => call[n]));
		Assert.Equal(("APICarConsumption", "102", "2026-12-31"), (standIn.Last.Operation, standIn.Last["_IdCar"], standIn.Last["_DateEnd"]));
		// A lone item element is read into one object, with FuelCard as a float, so 12.5 compares
		// as 12.5f.
		Assert.Equal((101, "1AB 2345", 12.5f), (item.IdCar, item.CarCode, item.FuelCard));
		// The items element gives one object per item. Each object keeps only its own fields,
		// Spotreba on the first and Dist_km on the second.
		Assert.Equal(new[] { 101, 102 }, list.Select(c => c.IdCar));
		Assert.Equal(6.5f, list[0].Spotreba);
		Assert.Equal(120.5f, list[1].Dist_km);
	}

	[Fact]
	public async Task WrongAgentOrMissingAnswerSurfacesAsSenderRequestExceptionWithItsStatus()
	{
		using var standIn = new StandIn(Answer("APICarStartWork", new XElement("result", 1)));

		var wrong = await Assert.ThrowsAsync<SenderRequestException>(() => Client(standIn, "wrong").SetCarSwSettingAsync(101, 1));
		var missing = await Assert.ThrowsAsync<SenderRequestException>(() => Client(standIn).GetCarAtributAsync());

		Assert.Equal(401, wrong.StatusCode);
		Assert.Contains("Authorization failed", wrong.Message);
		Assert.Equal(404, missing.StatusCode);
		// The operation name in the message shows that GetCarAtributAsync asks for APICarsAtribut,
		// which the data lacks, hence the 404.
		Assert.Contains("APICarsAtribut", missing.Message);
	}
}
