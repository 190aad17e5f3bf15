using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>The SOAP path: sign-in check, car list, and the request/response rules of the pipeline.</summary>
public class SoapPathTests
{
	[Fact]
	public async Task SignInCheckAcceptsTheAccountAndRefusesAWrongPassword()
	{
		using var standIn = new StandIn();
		var client = standIn.Client<WebdispecinkClient>();

		// Correct credentials return true, and the journal then shows the _login operation
		// carrying the company code as kodf; a wrong password returns false rather than throwing.
		Assert.True(await client.LoginSuccessAsync(Username, Password, Company));
		Assert.Equal("_login", standIn.Last.Operation);
		Assert.Equal(Company, standIn.Last["kodf"]);
		Assert.False(await client.LoginSuccessAsync(Username, "wrong", Company));
	}

	[Fact]
	public async Task CarListIsMappedIntoItsItems()
	{
		// The second item has no driver and adds online, so each item is mapped only from the
		// children it has. swnastav is 5000000000, above int.MaxValue of 2147483647, so the test
		// checks that a 64-bit value survives mapping.
		using var standIn = new StandIn(Answer("_getCarsList2",
			Item(("carid", 101), ("identifikator", "1AB 2345"), ("driver", "Jan Novak"), ("swnastav", 5000000000L)),
			Item(("carid", 102), ("identifikator", "2CD 6789"), ("online", 1))));

		var cars = (await standIn.Client<WebdispecinkClient>().GetCarListAsync()).ToList();

		Assert.Equal(new[] { 101, 102 }, cars.Select(c => c.carid));
		Assert.Equal("Jan Novak", cars[0].driver);
		Assert.Equal(5000000000L, cars[0].swnastav);
		Assert.Equal(1, cars[1].online);
	}

	[Fact]
	public async Task RequestBodyNamesTheMethodAndTypesAndEscapesTheParameters()
	{
		using var standIn = new StandIn(Answer("_test", 7));
		var client = standIn.Client<WebdispecinkClient>();

		// GetAsync is given the login parameters first, then an int, a float, a string with
		// XML-special characters and an int array.
		int result = await client.GetAsync<int>("_test", Login(new IntParameter("IdCar", 5), new FloatParameter("Km", 1.5f),
			new StringParameter("Text", "a < b & \"c\""), new GenericParameter<int[]>("ids", new[] { 3, 4 })));

		Assert.Equal(7, result);
		// The body is parsed as XML, so the escaped text must come out well formed; the operation
		// element is found by local name and must sit in the service namespace.
		var call = XDocument.Parse(standIn.Last.Body).Descendants().Single(e => e.Name.LocalName == "_test");
		Assert.Equal("urn://api.webdispecink.cz/webdisser_02", call.Name.NamespaceName);
		string Type(string name) => (string)call.Elements().Single(e => e.Name.LocalName == name).Attribute("type");
		Assert.Equal("xsd:int", Type("IdCar"));
		Assert.Equal("xsd:float", Type("Km"));
		Assert.Equal("xsd:string", Type("Text"));
		// Read back through the journal, the string arrives unescaped and the float arrives as 1.5
		// with a dot.
		Assert.Equal("a < b & \"c\"", standIn.Last["Text"]);
		Assert.Equal("1.5", standIn.Last["Km"]);
		// Each array element carries its own type, here xsd:int twice.
		Assert.Equal(new[] { "xsd:int", "xsd:int" }, call.Elements().Single(e => e.Name.LocalName == "ids").Elements().Select(e => (string)e.Attribute("type")));
		Assert.Equal(Company, standIn.Last["kodf"]);

		// SoapBodyCreator is also driven directly: a float given as 1,5 with a comma comes out as
		// 1.5, and the string value survives XML parsing.
		var creator = new SoapBodyCreator();
		creator.New("_test", "urn:t");
		creator.AddParameter("Text", "string", "a < b");
		creator.AddParameter("Km", "float", "1,5");
		var body = XElement.Parse(creator.Create());
		Assert.Equal(new[] { "a < b", "1.5" }, body.Elements().Select(e => e.Value));
	}

	[Fact]
	public async Task ListOfScalarsKeepsItsValues()
	{
		// The answer items are bare values rather than objects, so the proxy returns them as an
		// int list, the negative one included.
		using var standIn = new StandIn(Answer("_sendCar4way2", new XElement("item", 3), new XElement("item", -1)));

		var result = await standIn.Client<WebdispecinkClientProxy>()._sendCar4way2Async(1, "1AB 2345,2CD 6789");

		Assert.Equal(new[] { 3, -1 }, result);
	}

	[Fact]
	public async Task SoapFaultSurfacesAsSenderRequestException()
	{
		using var standIn = new StandIn(Answer("_getCarsList2"));

		// With the wrong password the server's refusal comes back as status 500 with the message
		// Authorization failed.
		var wrong = await Assert.ThrowsAsync<SenderRequestException>(() => standIn.Client<WebdispecinkClient>("wrong").GetCarListAsync());
		Assert.Equal("Authorization failed", wrong.Message);
		Assert.Equal(500, wrong.StatusCode);
		var missing = await Assert.ThrowsAsync<SenderRequestException>(() => standIn.Client<WebdispecinkClient>().GetAsync<int>("_unknown", Login()));
		Assert.Contains("_unknown", missing.Message);
		var client = standIn.Client<WebdispecinkClient>();
		// Pointing the URL at a path with no answer gives 404, and the message names that path
		// without its trailing slash.
		client.SoapClient.Url = standIn.Server.Url + "Misc/None/";
		var notXml = await Assert.ThrowsAsync<SenderRequestException>(() => client.GetCarListAsync());
		Assert.Equal((404, "No answer for operation Misc/None"), (notXml.StatusCode, notXml.Message));
	}

	[Fact]
	public async Task NestedObjectAndArrayInAnAnswerAreMapped()
	{
		// One answer nests an object inside the report and the other nests an array inside a list
		// item, and both are read through one client.
		using var standIn = new StandIn(
			Answer("_getPerfectDriveReport", new XElement("recommendation", new XElement("first", "brake less"), new XElement("second", "shift up"))),
			Answer("_getStatRPM", Item(("time", "2026-12-01"), ("step", 500), ("values", new[] { new XElement("item", 10), new XElement("item", 20) }))));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var report = await client._getPerfectDriveReport(3, 101, "2026-12-01T00:00:00", "2026-12-02T00:00:00");
		// Single is used because the answer holds exactly one item.
		var histogram = (await client.GetStatRPMAsync(101, "20261201", "20261202")).Single();

		Assert.Equal("brake less", report.recommendation.first);
		Assert.Equal("shift up", report.recommendation.second);
		Assert.Equal(500, histogram.step);
		Assert.Equal(new[] { 10, 20 }, histogram.values);
	}

	[Fact]
	public async Task AMissingElementOfAnObjectPropertyIsAMapperError()
	{
		// The report answer holds only one scalar element, so mapping fails, and the parser
		// exception carries the MapperException as its inner exception.
		using var standIn = new StandIn(Answer("_getPerfectDriveReport", new XElement("zt0_t_stay_idle_t_r_eng", 1.5)));

		var error = await Assert.ThrowsAsync<ResponseParserException>(() => standIn.Client<WebdispecinkClientProxy>()._getPerfectDriveReport(3, 101, "", ""));

		Assert.IsType<MapperException>(error.InnerException);
	}

	[Fact]
	public async Task AValueThatDoesNotConvertIsAMapperError()
	{
		// The first item maps, but carid abc in the second cannot become an int, and the inner
		// message quotes the bad value.
		using var standIn = new StandIn(Answer("_getCarsList2", Item(("carid", 101)), Item(("carid", "abc"))));

		var error = await Assert.ThrowsAsync<ResponseParserException>(() => standIn.Client<WebdispecinkClient>().GetCarListAsync());

		Assert.IsType<MapperException>(error.InnerException);
		Assert.Contains("abc", error.InnerException.Message);
	}

	/// <summary>
	/// Mapping target with an enum, a nullable enum and a list of nullable ints, used only by the
	/// test below.
	/// </summary>
	public class RightsItem { public RightsMode Mode { get; set; } public RightsMode? Next { get; set; } public List<int?> Counts { get; set; } }

	[Fact]
	public async Task AnEnumOrNullableIsMappedFromItsValue()
	{
		// XElementMapper is used directly: Mode maps from the name Add, Next from the number 0,
		// which the assert shows is Remove, and Counts takes its child whatever the element is
		// named.
		var item = new XElementMapper(null).Map<RightsItem>(XElement.Parse("<item><Mode>Add</Mode><Next>0</Next><Counts><a>3</a></Counts></item>"));

		Assert.Equal((RightsMode.Add, RightsMode.Remove, 3), (item.Mode, item.Next, item.Counts.Single()));
		using var standIn = new StandIn(Answer("_test", 1));
		var client = standIn.Client<WebdispecinkClient>();
		// Through the client, the answer 1 maps to RightsMode.Add, and the same answer read as
		// int? gives 1.
		Assert.Equal(RightsMode.Add, await client.GetAsync<RightsMode>("_test", Login()));
		Assert.Equal(1, await client.GetAsync<int?>("_test", Login()));
	}

	[Fact]
	public async Task AnAnswerThatIsNotXmlIsAResponseParserException()
	{
		// The answer is CDATA text rather than XML, and the exception keeps that raw text in
		// ResponseText.
		using var standIn = new StandIn(Answer("Misc/Answer", new XCData("not xml")));
		var client = standIn.Client<WebdispecinkClient>();
		client.SoapClient.Url = standIn.Server.Url + "Misc/Answer/";

		var error = await Assert.ThrowsAsync<ResponseParserException>(() => client.GetCarListAsync());

		Assert.Equal("not xml", error.ResponseText);
	}
}
