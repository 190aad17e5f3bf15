/*
 * Runs the second group of library jobs over the SOAP path, covering user points, alarms,
 * statistics, files, tasks, routes, service partner cars, rental orders, fleet data, company data
 * and access logging. Each test registers answers as items, sometimes nested, then calls
 * WebdispecinkClientProxy or WebdispecinkClient and reads standIn.Last before the next call
 * replaces it. Sent reads an array parameter from the raw request body of a JournalEntry, as its
 * child elements, because such a parameter has no single text value. One test checks that service
 * partner calls reject missing values with their own exceptions, finding the StandIn journal empty
 * afterwards.
 */
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Exceptions;
using WebdispecinkServer;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>Library jobs through the SOAP path (second half): user points to company and access log.</summary>
public class SoapJobsBTests
{
	/// <summary>The child elements of a structured parameter (an array's items) as the stand-in received them.</summary>
	static XElement[] Sent(JournalEntry entry, string parameter) =>
		XDocument.Parse(entry.Body).Descendants().Single(e => e.Name.LocalName == parameter).Elements().ToArray();

	[Fact]
	public async Task UserPointsAreReadAndAPolygonIsSent()
	{
		using var standIn = new StandIn(
			Answer("_getUserPoints",
				Item(("idpoint", 12), ("Nazev", "Depot Brno"), ("Zs", 49.19), ("Zd", 16.61), ("Radius", 150)),
				Item(("idpoint", 13), ("Nazev", "Sklad Praha"), ("Vrstva", "Sklady"))),
			Answer("_setUserPointPoly", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var points = (await client.GetUserPointsAsync()).ToList();
		// StrPos goes as one text, while InsideStrPos is a string array sent as child elements.
		int result = await client.SetUserPointPoly(12, "16.60 49.18,16.62 49.20", new[] { "16.61 49.19", "16.615 49.195" });

		Assert.Equal(new[] { 12, 13 }, points.Select(p => p.idpoint));
		Assert.Equal("Depot Brno", points[0].Nazev);
		Assert.Equal(49.19f, points[0].Zs);
		Assert.Equal(150, points[0].Radius);
		Assert.Equal("Sklady", points[1].Vrstva);
		Assert.Equal(1, result);
		Assert.Equal("_setUserPointPoly", standIn.Last.Operation);
		Assert.Equal("12", standIn.Last["IdPoint"]);
		Assert.Equal("16.60 49.18,16.62 49.20", standIn.Last["StrPos"]);
		// Each inner position must arrive as its own element, in the order given.
		Assert.Equal(new[] { "16.61 49.19", "16.615 49.195" }, Sent(standIn.Last, "InsideStrPos").Select(e => e.Value));
	}

	[Fact]
	public async Task AlarmsAndSensorsReadTemperaturesAndSetAnAlarmWithItsAnswerCode()
	{
		using var standIn = new StandIn(
			Answer("_getTemperature", Item(("DateT", "2026-12-01 08:00"), ("T1", -18.5), ("T1isConnected", 1)), Item(("DateT", "2026-12-01 08:05"), ("T2", 4.25))),
			Answer("_setSWAlarms", -3));

		// The temperature range is passed as ready digit strings and sent unchanged.
		var temperatures = (await standIn.Client<WebdispecinkClientProxy>().GetTemperaturesAsync(101, "202612010800", "202612011000")).ToList();
		// SetSWAlarms comes from WebdispecinkClient and returns an answer-code result rather than
		// a plain int.
		var refused = await standIn.Client<WebdispecinkClient>().SetSWAlarms(101, 4, 1);

		Assert.Equal(new[] { "2026-12-01 08:00", "2026-12-01 08:05" }, temperatures.Select(t => t.DateT));
		Assert.Equal(-18.5f, temperatures[0].T1);
		Assert.Equal(1, temperatures[0].T1isConnected);
		Assert.Equal(4.25f, temperatures[1].T2);
		Assert.Equal("_setSWAlarms", standIn.Last.Operation);
		// The three int arguments map in order onto carid, key and value.
		Assert.Equal(new[] { "101", "4", "1" }, new[] { standIn.Last["carid"], standIn.Last["key"], standIn.Last["value"] });
		Assert.Equal(-3, refused.APIReturnCode);
		Assert.True(refused.IsError);
		// The answer -3 on this operation brings the message checked here.
		Assert.Equal("uživatel nemá práva na dané vozidlo", refused.ErrorMessage);
	}

	[Fact]
	public async Task StatisticsOfDriversAndCarsAreRead()
	{
		using var standIn = new StandIn(
			Answer("_getStaDrivers",
				Item(("iddriver", 7), ("Jmeno", "Jan"), ("Prijmeni", "Novak"), ("Celkem_km", 1234.5), ("Doba_jizdy", "20:15")),
				Item(("iddriver", 8), ("Jmeno", "Eva"), ("Soukrome_km", 12.5))),
			Answer("_getStaCars2", Item(("carid", 101), ("identifikator", "1AB 2345"), ("Tach_start", 1000.5), ("Tach_end", 1500))));

		var drivers = (await standIn.Client<WebdispecinkClientProxy>().GetStaDrivers(0, "202612010000", "202612312359")).ToList();
		// GetStaCars2Async takes DateTime values and formats them itself.
		var cars = (await standIn.Client<WebdispecinkClient>().GetStaCars2Async(101, new DateTime(2026, 12, 1, 8, 0, 0), new DateTime(2026, 12, 31, 18, 30, 5))).ToList();

		Assert.Equal(new[] { 7, 8 }, drivers.Select(d => d.iddriver));
		Assert.Equal("Novak", drivers[0].Prijmeni);
		Assert.Equal(1234.5f, drivers[0].Celkem_km);
		// Doba_jizdy is kept as text, so 20:15 is not parsed as a time.
		Assert.Equal("20:15", drivers[0].Doba_jizdy);
		Assert.Equal(12.5f, drivers[1].Soukrome_km);
		Assert.Equal("1AB 2345", cars.Single().identifikator);
		// Tach_end answered as the whole number 1500 is read as 1500f.
		Assert.Equal(1500f, cars[0].Tach_end);
		// Hour 8 is written without a leading zero and minutes keep two digits, but zero seconds
		// go as a single 0.
		Assert.Equal("01.12.2026 8:00:0", standIn.Last["casod"]);
		// Seconds of 5 go as 5, not 05.
		Assert.Equal("31.12.2026 18:30:5", standIn.Last["casdo"]);
		Assert.Equal("101", standIn.Last["carid"]);
	}

	[Fact]
	public async Task FilesAreListedAndAFileIsSent()
	{
		using var standIn = new StandIn(
			Answer("_getFileList",
				Item(("IdFile", 501), ("FileName", "C_20261201.ddd"), ("Size", "28 kB"), ("OrigDate", "2026-12-01")),
				Item(("IdFile", 502), ("FileName", "M_20261202.ddd"), ("IdCar", 101))),
			Answer("_sendFile", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var files = (await client.GetFileListAsync("2026-12-01", "2026-12-31", 101)).ToList();
		// The content text and the -1 values for car and driver are passed through unchanged.
		int sent = await client._sendFileAsync("Fmb.res", "card", "AAEC", -1, -1, 1);

		Assert.Equal(new[] { 501, 502 }, files.Select(f => f.IdFile));
		Assert.Equal("C_20261201.ddd", files[0].FileName);
		// Size stays text, so its unit is kept.
		Assert.Equal("28 kB", files[0].Size);
		Assert.Equal(101, files[1].IdCar);
		Assert.Equal(1, sent);
		Assert.Equal("_sendFile", standIn.Last.Operation);
		Assert.Equal(new[] { "Fmb.res", "card", "AAEC", "-1", "-1", "1" },
			new[] { "FileName", "Note", "Content", "IdCar", "IdDriver", "Type" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task TasksAndWorkLogsAreRead()
	{
		// The work log's list fields are answered with empty elements, except FileList, which
		// carries nested items.
		using var standIn = new StandIn(
			Answer("_getTask",
				Item(("IdTask", 31), ("IdCar", 101), ("Title", "STK"), ("DateTask", "2026-12-15"), ("BeforeKm", 500)),
				Item(("IdTask", 32), ("Title", "Oil change"), ("Status", 1))),
			Answer("_getCarWorkLogList4", Item(("IdWorkLogList", 9), ("TransporNo", "T-77"), ("Dist", 312.5),
				("CarCosts", ""), ("DriverWorkList", ""), ("BorderCross", ""), ("ActList", ""), ("ActionMessCar", ""),
				("FileList", new[] { Item(("IdFile", 501), ("FileName", "cmr.pdf")), Item(("IdFile", 502), ("FileName", "photo.jpg")) }))));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var tasks = (await client.GetTasksAsync(101, "202612010000", "202612312359", 0)).ToList();
		// The first argument goes as IdRoute, and Single requires the answer to hold exactly one
		// work log.
		var workLog = (await client.GetCarWorkLogList4Async(4711, 1)).Single();

		Assert.Equal(new[] { "STK", "Oil change" }, tasks.Select(t => t.Title));
		Assert.Equal(101, tasks[0].IdCar);
		Assert.Equal(500f, tasks[0].BeforeKm);
		Assert.Equal(1, tasks[1].Status);
		Assert.Equal("T-77", workLog.TransporNo);
		Assert.Equal(312.5f, workLog.Dist);
		Assert.Equal(new[] { "cmr.pdf", "photo.jpg" }, workLog.FileList.Select(f => f.FileName));
		// An empty ActList element reads as an empty list, not as null.
		Assert.Empty(workLog.ActList);
		Assert.Equal("4711", standIn.Last["IdRoute"]);
	}

	[Fact]
	public async Task OptimalRouteStopsAreReadAndAStopTimeIsSent()
	{
		using var standIn = new StandIn(
			Answer("_getRouteStop",
				Item(("IdStop", 1), ("IdRoute", 40), ("StopOrder", 1), ("Ew", 16.61), ("El", 49.19), ("City", "Brno")),
				Item(("IdStop", 2), ("IdRoute", 40), ("StopOrder", 2), ("City", "Praha"), ("Quantity", "12 pal"))),
			Answer("_setRouteTime", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var stops = (await client.GetOptimalRouteStopAsync(5, 40, 0)).ToList();
		// SetRouteTime takes its ids as strings and sends them unchanged, with the action and time
		// text after them.
		int result = await client.SetRouteTime("5", "40", "arrival", "2026-12-01 10:15");

		Assert.Equal(new[] { "Brno", "Praha" }, stops.Select(s => s.City));
		Assert.Equal(16.61f, stops[0].Ew);
		// Quantity is text, so 12 pal keeps its unit.
		Assert.Equal("12 pal", stops[1].Quantity);
		Assert.Equal(1, result);
		Assert.Equal("_setRouteTime", standIn.Last.Operation);
		Assert.Equal(new[] { "5", "40", "arrival", "2026-12-01 10:15" },
			new[] { "IdDelivery", "IdRoute", "Act", "ActTime" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task LandWorkReadsLpisNumbersAndDeletesAWorkSetting()
	{
		using var standIn = new StandIn(
			Answer("_getUser2LPIS", Item(("IdRec", 1), ("IdUser", 3), ("Number", "4301/12")), Item(("IdRec", 2), ("IdUser", 3), ("Number", "4302/7"))),
			Answer("_delLandWorkSett", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var lpis = (await client.GetUser2LPISAsync(3)).ToList();
		// _DeleteLandWorkSett calls the _delLandWorkSett operation and sends its id as IdWork.
		int deleted = await client._DeleteLandWorkSett(77);

		Assert.Equal(new[] { "4301/12", "4302/7" }, lpis.Select(l => l.Number));
		Assert.Equal(new[] { 1, 2 }, lpis.Select(l => l.IdRec));
		Assert.Equal(1, deleted);
		Assert.Equal("_delLandWorkSett", standIn.Last.Operation);
		Assert.Equal("77", standIn.Last["IdWork"]);
	}

	[Fact]
	public async Task StreetMaintenanceIsReadForACarAndPeriod()
	{
		using var standIn = new StandIn(Answer("_getStreetMaintenance",
			Item(("Input", "Sypani"), ("Duration", "01:20"), ("Distance", 25.5), ("Road_Class1", 10.25)),
			Item(("Input", "Radlice"), ("Status", "on"), ("Village_road", 3.5))));

		var items = (await standIn.Client<WebdispecinkClientProxy>().GetStreetMaintenanceAsync("202612010000", "202612020000", 101)).ToList();

		Assert.Equal(new[] { "Sypani", "Radlice" }, items.Select(i => i.Input));
		Assert.Equal(25.5f, items[0].Distance);
		Assert.Equal(10.25f, items[0].Road_Class1);
		Assert.Equal("on", items[1].Status);
		Assert.Equal(3.5f, items[1].Village_road);
		// The string arguments go as od and do, and the car id goes last as idcar.
		Assert.Equal(new[] { "202612010000", "202612020000", "101" }, new[] { "od", "do", "idcar" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task ServicePartnerListsCarsAndSetsACar()
	{
		using var standIn = new StandIn(
			Answer("_SPCarsList",
				Item(("VIN", "TMBJJ7NE0L0000001"), ("RZ", "1AB 2345"), ("Palivo1", "Diesel"), ("Spotreba1", 5.5), ("Carid", 101)),
				Item(("VIN", "TMBJJ7NE0L0000002"), ("RZ", "2CD 6789"), ("Vyrazeno", 1))),
			Answer("_SPSetCar", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var cars = (await client.GetSPCarsList(1, 0, 1)).ToList();
		// The float consumptions 5.5 and 6.25 must be written with a point. The third argument
		// goes as rz_nova.
		int result = await client.UpdateSPSetCar("TMBJJ7NE0L0000001", "1AB 2345", "3EF 1111", "Diesel", 5.5f, 6.25f);

		Assert.Equal(new[] { "1AB 2345", "2CD 6789" }, cars.Select(c => c.RZ));
		Assert.Equal(5.5f, cars[0].Spotreba1);
		Assert.Equal(101, cars[0].Carid);
		Assert.Equal(1, cars[1].Vyrazeno);
		Assert.Equal(1, result);
		Assert.Equal("_SPSetCar", standIn.Last.Operation);
		Assert.Equal(new[] { "TMBJJ7NE0L0000001", "1AB 2345", "3EF 1111", "Diesel", "5.5", "6.25" },
			new[] { "vin", "rz", "rz_nova", "palivo1", "spotreba1", "spotreba2" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task ServicePartnerRefusesAMissingValueBeforeAnyRequest()
	{
		// No answers are registered, so any request that got through would fail and would be
		// recorded.
		using var standIn = new StandIn();
		var client = standIn.Client<WebdispecinkClientProxy>();

		// Each call carries exactly one bad value: an empty VIN, a null third argument, an
		// odometer of 0 or a month of 0. Each must raise its own exception.
		await Assert.ThrowsAsync<VinNotFoundException>(() => client.UpdateSPActivCar("", "1AB 2345", "Novak", "Jan", "Diesel", 5.5f, 6f, 1, "SN1", 0, "2", "N1"));
		await Assert.ThrowsAsync<SpravceNotFoundException>(() => client.UpdateSPActivCar("VIN1", "1AB 2345", null, "Jan", "Diesel", 5.5f, 6f, 1, "SN1", 0, "2", "N1"));
		await Assert.ThrowsAsync<StavOdometruNotZeroException>(() => client.UpdateSPDeactivCar("VIN1", "1AB 2345", 0));
		await Assert.ThrowsAsync<MonthNotFoundException>(() => client.GetSPgetCarInfoBList(0, 2026));
		// The empty journal shows that all four checks ran before anything was sent.
		Assert.Empty(standIn.Server.Journal);
	}

	[Fact]
	public async Task CarRentalOrdersAreReadAndAnOrderIsUpdated()
	{
		using var standIn = new StandIn(
			Answer("_getCarRentalOrders",
				Item(("id", 7), ("ordernumber", "R-0007"), ("carid", 101), ("numberplate", "1AB 2345"), ("keystate", 2)),
				Item(("id", 8), ("ordernumber", "R-0008"), ("purpose", "2"), ("iscanceled", 1))),
			Answer("_updateCarRentalOrder", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var orders = (await client.GetCarRentalOrdersAsync("2026-12-01", "2026-12-31", new[] { 7, 8 })).ToList();
		// The int id list is sent as one child element per id, in order.
		Assert.Equal(new[] { "7", "8" }, Sent(standIn.Last, "orderidList").Select(e => e.Value));
		// The date text goes as dateCancel, and the last argument is not checked.
		int result = await client._updateCarRentalOrder(8, 102, "2026-12-02 09:00", "");

		Assert.Equal(new[] { "R-0007", "R-0008" }, orders.Select(o => o.ordernumber));
		Assert.Equal("1AB 2345", orders[0].numberplate);
		Assert.Equal(2, orders[0].keystate);
		Assert.Equal(1, orders[1].iscanceled);
		Assert.Equal(1, result);
		Assert.Equal("_updateCarRentalOrder", standIn.Last.Operation);
		Assert.Equal(new[] { "8", "102", "2026-12-02 09:00" }, new[] { "orderId", "carId", "dateCancel" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task WDFleetDataIsReadWithItsSettingsAndMessagesAndDriversAreSet()
	{
		using var standIn = new StandIn(
			Answer("_getWDFleetData", new XElement("IdCar", 101), new XElement("retCarEta", 1),
				new XElement("WDFleetSett", new XElement("IdDriver1", 7), new XElement("Maps", 2)),
				new XElement("RouteCar"),
				new XElement("Mess", Item(("MessId", 9001), ("MessBody", "Load at gate 3")), Item(("MessId", 9002), ("MessFrom", "dispatch")))),
			Answer("_setWDFleetDriver", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		// The flags go as string arrays, some of them empty, and none is checked on the request.
		var data = await client.GetWDFleetDataAsync(101, new[] { "1" }, new string[0], new[] { "1" }, new string[0], new[] { "1" }, 20, 0);
		int result = await client.SetWDFleetDriver(101, 7, 8);

		Assert.Equal(101, data.IdCar);
		Assert.Equal(7, data.WDFleetSett.IdDriver1);
		Assert.Equal(2, data.WDFleetSett.Maps);
		// An empty RouteCar element reads as an empty list.
		Assert.Empty(data.RouteCar);
		// MessId is read as a long, so the ids are compared as 9001L and 9002L.
		Assert.Equal(new[] { 9001L, 9002L }, data.Mess.Select(m => m.MessId));
		Assert.Equal("Load at gate 3", data.Mess[0].MessBody);
		Assert.Equal(1, result);
		Assert.Equal(new[] { "101", "7", "8" }, new[] { "IdCar", "IdDriver1", "IdDriver2" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task CompanyIsReadAndAccessIsLogged()
	{
		using var standIn = new StandIn(
			Answer("_getCompany", new XElement("kodf", "12345678"), new XElement("Name", "Demo s.r.o."), new XElement("Curr", "CZK"), new XElement("Lg", "cs")),
			Answer("_logAccess", new XElement("Logged", 1), new XElement("CurrentVersion", 42), new XElement("UserId", 3),
				new XElement("Mess", new XElement("item", "Update available"), new XElement("item", "Licence ends 2027-01-31"))));

		var company = await standIn.Client<WebdispecinkClient>().GetCompany();
		// Only four of the twelve arguments are checked: platform, DeviceMod, AppVersion and IMEI.
		// The last of these is passed as text and keeps all its digits.
		var access = await standIn.Client<WebdispecinkClientProxy>().LogAccessAsync(1, 34, "14", "Google", "Pixel 8", 5, "WD Fleet", 41, "356938035643809", "O2", "3", "3.0");

		Assert.Equal("Demo s.r.o.", company.Name);
		Assert.Equal("CZK", company.Curr);
		Assert.Equal("12345678", company.kodf);
		Assert.Equal(1, access.Logged);
		Assert.Equal(42, access.CurrentVersion);
		// Mess is read as a plain string list, one entry per item element.
		Assert.Equal(new[] { "Update available", "Licence ends 2027-01-31" }, access.Mess);
		Assert.Equal("_logAccess", standIn.Last.Operation);
		Assert.Equal(new[] { "1", "Pixel 8", "41", "356938035643809" }, new[] { "platform", "DeviceMod", "AppVersion", "IMEI" }.Select(n => standIn.Last[n]));
	}
}
