/*
 * Runs the first group of library jobs over the SOAP path against a StandIn, using
 * WebdispecinkClient and WebdispecinkClientProxy side by side. Each test registers answers as
 * items, makes one or two calls and reads standIn.Last straight after the call it checks, because
 * the next call replaces it. Besides the typed results, the tests pin down how arguments are
 * formatted on the way out: id lists are joined with commas, DateTime values become fixed text and
 * numbers are written with a point. Write jobs that return an answer code expose APIReturnCode,
 * IsError and ErrorMessage.
 */
using System.Globalization;
using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Library;

/// <summary>Library jobs through the SOAP path (first half): each job as a caller uses it, against the stand-in.</summary>
public class SoapJobsATests
{
	/// <summary>
	/// The seconds of 5 and 0 are chosen to show that formatted DateTime parameters write their
	/// seconds without padding.
	/// </summary>
	static readonly DateTime From = new DateTime(2026, 12, 1, 6, 0, 5), To = new DateTime(2026, 12, 2, 18, 30, 0);

	/// <summary>A field of an object that the stand-in received as one parameter.</summary>
	static string Field(StandIn standIn, string parameter, string name) =>
		XElement.Parse("<p>" + standIn.Last[parameter] + "</p>").Elements().Single(e => e.Name.LocalName == name).Value;

	[Fact]
	public async Task CarsAndCarGroupsAreReadAndACarIsUpdated()
	{
		using var standIn = new StandIn(
			Answer("_getCargroups", Item(("CargroupId", 7), ("GroupName", "Brno"), ("NumDrivers", 4)), Item(("CargroupId", 8), ("OwnerGroup", 7), ("GroupName", "Praha"))),
			Answer("_getCarsListGeneral", Item(("CarId", 101), ("Identifikator", "1AB 2345"), ("VIN", "TMBJJ7NE0J0123456"), ("Spotreba_TP", 6.4))),
			Answer("_updateCars", 1));
		var client = standIn.Client<WebdispecinkClient>();

		var groups = (await client.GetCarGeneralGroups()).ToList();
		var car = (await client.GetCarFullList(101)).Single();
		// This is checked before UpdateCars replaces standIn.Last. The car id goes to
		// _getCarsListGeneral as IdCar but goes to _updateCars as carid.
		Assert.Equal("101", standIn.Last["IdCar"]);
		int updated = await client.UpdateCars(101, "1AB 2345", "12", "+420600100200");

		Assert.Equal(new[] { "Brno", "Praha" }, groups.Select(g => g.GroupName));
		Assert.Equal(4, groups[0].NumDrivers);
		Assert.Equal(7, groups[1].OwnerGroup);
		Assert.Equal("TMBJJ7NE0J0123456", car.VIN);
		// Spotreba_TP is read as a float, so 6.4 is compared as 6.4f.
		Assert.Equal(6.4f, car.Spotreba_TP);
		Assert.Equal(1, updated);
		Assert.Equal("_updateCars", standIn.Last.Operation);
		// The four arguments map in order onto carid, identifikator, iddriver and mobil, and the
		// driver id is passed in as text.
		Assert.Equal(new[] { "101", "1AB 2345", "12", "+420600100200" }, new[] { "carid", "identifikator", "iddriver", "mobil" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task PositionsOfCarsAreReadAndAPositionIsWritten()
	{
		using var standIn = new StandIn(
			Answer("_getCarsIDPosition", Item(("cd", 101), ("Zs", 49.195), ("Zd", 16.608), ("sd", 87), ("LN", "Brno, Husova")), Item(("cd", 102), ("Km", 123456.5), ("st", "parked"))),
			Answer("_setCarIDPositions", 1));

		var positions = (await standIn.Client<WebdispecinkClient>().GetCarIDPositionAsync(new[] { "101", "102" })).ToList();
		// The two ids are joined into one comma-separated carid_list value.
		Assert.Equal("101,102", standIn.Last["carid_list"]);
		// This write goes through WebdispecinkClientProxy and takes the time as ready text. The
		// floats 49.195 and 16.608 must arrive written with a point.
		int written = await standIn.Client<WebdispecinkClientProxy>().setCarIDPositions(101, "2026-12-01 06:00:05", 49.195f, 16.608f, 87, "a=1", 0, "at depot");

		Assert.Equal(new[] { 101, 102 }, positions.Select(p => p.cd));
		Assert.Equal(49.195f, positions[0].Zs);
		Assert.Equal(87, positions[0].sd);
		Assert.Equal("Brno, Husova", positions[0].LN);
		Assert.Equal(123456.5f, positions[1].Km);
		Assert.Equal("parked", positions[1].st);
		Assert.Equal(1, written);
		Assert.Equal("_setCarIDPositions", standIn.Last.Operation);
		// Only six of the eight arguments are checked here; the a=1 and 0 arguments are not.
		Assert.Equal(new[] { "101", "2026-12-01 06:00:05", "49.195", "16.608", "87", "at depot" },
			new[] { "carid", "postime", "fearthwidth", "fearthlength", "speed", "textmess" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task RoutePositionsOfADayAndTheRideSummaryAreRead()
	{
		// _getRouteSum answers with two containers, PosData and AccelData. Each holds its own
		// items, and they are read into separate lists on the result.
		using var standIn = new StandIn(
			Answer("_getDatePositions", Item(("Datum", "2026-12-01 06:00:05"), ("Zs", 49.19), ("Rychlost", 50), ("Id_jizda", 9000000001L)), Item(("Datum", "2026-12-01 06:01:05"), ("Poc_satelitu", 9))),
			Answer("_getRouteSum",
				new XElement("PosData", Item(("Datum", "2026-12-01 06:00:05"), ("Rychlost", 42)), Item(("Datum", "2026-12-01 06:02:05"), ("Rychlost", 61))),
				new XElement("AccelData", Item(("IdCar", 101), ("Direction", "left"), ("Intensity", 3)))));
		var client = standIn.Client<WebdispecinkClient>();

		var day = (await client.Routes_GetPositions(101, From)).ToList();
		// Routes_GetPositions sends only the day of From, as a two-digit day and month with a
		// four-digit year, and drops its time of day.
		Assert.Equal("01.12.2026", standIn.Last["DateLocal"]);
		var ride = await client.Routes_GetPositionsSum(9000000001L);

		// The ride id 9000000001 is above the int maximum of 2147483647, so idRide and Id_jizda
		// must carry it as a long, with every digit kept.
		Assert.Equal("9000000001", standIn.Last["idRide"]);
		Assert.Equal(9000000001L, day[0].Id_jizda);
		Assert.Equal(50, day[0].Rychlost);
		Assert.Equal(9, day[1].Poc_satelitu);
		Assert.Equal(new[] { 42, 61 }, ride.PosData.Select(p => p.Rychlost));
		Assert.Equal("left", ride.AccelData.Single().Direction);
		Assert.Equal(3, ride.AccelData.Single().Intensity);
	}

	[Fact]
	public async Task LogBookOfACarIsRead()
	{
		using var standIn = new StandIn(Answer("_getCarLogBook",
			Item(("Den", "01.12.2026"), ("Mistood", "Brno"), ("Mistodo", "Praha"), ("Vzdalenost", 205.3), ("Id_jizda", 9000000001L), ("Ridic", "Jan Novak")),
			Item(("Den", "02.12.2026"), ("Mistood", "Praha"), ("Tach_end", 123662.1), ("iddriver", 12))));

		var rides = (await standIn.Client<WebdispecinkClientProxy>().GetCarLogbookAsync(101, "2026-12-01", "2026-12-02")).ToList();

		// This proxy method takes its dates as strings and sends them unchanged as casod and
		// casdo.
		Assert.Equal(new[] { "101", "2026-12-01", "2026-12-02" }, new[] { "carid", "casod", "casdo" }.Select(n => standIn.Last[n]));
		Assert.Equal(new[] { "Brno", "Praha" }, rides.Select(r => r.Mistood));
		Assert.Equal(205.3f, rides[0].Vzdalenost);
		Assert.Equal(9000000001L, rides[0].Id_jizda);
		Assert.Equal("Jan Novak", rides[0].Ridic);
		Assert.Equal(123662.1f, rides[1].Tach_end);
		Assert.Equal(12, rides[1].iddriver);
	}

	[Fact]
	public async Task LogBookEditSendsTheRideAndReadsTheAnswerCode()
	{
		// Each operation has one registered answer, so a code of -2 for the driver edit and 1 for
		// the book edit are both served by the same StandIn.
		using var standIn = new StandIn(Answer("_updateBookDriver", -2), Answer("_updBook", 1));
		var client = standIn.Client<WebdispecinkClient>();

		// UpdateBookDriver sends the ride id, the driver id and a free-text name for another
		// driver.
		var refused = await client.UpdateBookDriver(555, 12, "Petr Svoboda");

		Assert.Equal("_updateBookDriver", standIn.Last.Operation);
		Assert.Equal(new[] { "555", "12", "Petr Svoboda" }, new[] { "idjizda", "iddriver", "other_driver" }.Select(n => standIn.Last[n]));
		// A negative answer code sets IsError and brings the fixed message that belongs to code
		// -2.
		Assert.Equal(-2, refused.APIReturnCode);
		Assert.True(refused.IsError);
		Assert.Equal("uživatel nemá dostatečná oprávnění na konkrétní jízdy", refused.ErrorMessage);

		// OutDate lies before InDate on the same day, which gives the Time value checked below.
		var done = await client.UpdateBookAsync(new WDS_LogBookItem { IdBook = 555, iddriver = 12, InOdo = 45210.3, OutOdo = 45300.5,
			InDate = new DateTime(2026, 12, 1, 9, 30, 0), OutDate = new DateTime(2026, 12, 1, 8, 0, 0), IsPrivate = true, Purpose = "Servis" });
		// IdBook goes as Ref and Purpose as Full. Each DateTime is split into a yyyyMMdd date and
		// an HHmmss time, so 9:30 becomes 093000. IsPrivate true goes as 1, and Yes, which is not
		// set, goes as 0. Time is 90: the minutes from OutDate at 8:00 to InDate at 9:30.
		Assert.Equal(new[] { "555", "12", "45210.3", "45300.5", "20261201", "093000", "20261201", "080000", "0", "1", "Servis", "90" },
			new[] { "Ref", "IdDriver", "InOdo", "OutOdo", "DateIn", "TimeIn", "DateOut", "TimeOut", "Yes", "Private", "Full", "Time" }.Select(n => standIn.Last[n]));
		Assert.Equal(1, done.APIReturnCode);
		Assert.False(done.IsError);
		// A success code of 1 leaves ErrorMessage null.
		Assert.Null(done.ErrorMessage);

		// cs-CZ uses a comma as its decimal separator, yet InOdo must still go as 45300.5. The
		// culture set here stays in effect for the rest of the test.
		CultureInfo.CurrentCulture = new CultureInfo("cs-CZ");
		await client.UpdateBookAsync(new WDS_LogBookItem { IdBook = 556, InOdo = 45300.5, InDate = new DateTime(2026, 12, 1, 9, 30, 0) });
		// An OutDate that was never set goes as empty DateOut and TimeOut values.
		Assert.Equal(new[] { "45300.5", "", "" }, new[] { "InOdo", "DateOut", "TimeOut" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task BookPurposeIsSentAsOneItem()
	{
		using var standIn = new StandIn(Answer("_setBookPurposeSett", 31));

		// IdP 0 and an ampersand in TextEN must survive being serialized into one structured
		// parameter.
		int id = await standIn.Client<WebdispecinkClientProxy>()._setBookPurposeSett(new WDS_BookPurposeSettItem { IdP = 0, TextCZ = "Služební cesta", TextEN = "Business trip & meeting", IdUser = 4 });

		Assert.Equal(31, id);
		Assert.Equal("_setBookPurposeSett", standIn.Last.Operation);
		// Field wraps the parameter's XML text in one root element and picks the single child with
		// each name, so a missing or repeated field fails the test.
		Assert.Equal(new[] { "Služební cesta", "Business trip & meeting", "4" },
			new[] { "TextCZ", "TextEN", "IdUser" }.Select(n => Field(standIn, "BookPurposeSettItem", n)));
		// The serialized item must not carry any element called Fields.
		Assert.DoesNotContain("Fields", standIn.Last["BookPurposeSettItem"]);
	}

	[Fact]
	public async Task CostsAreReadAndACostIsDeletedWithItsAnswerCode()
	{
		using var standIn = new StandIn(
			Answer("_getCarCosts", Item(("Datum", "2026-12-01"), ("Typ", "PHM"), ("Mnozstvi", 45.2), ("Cenacelkem", 1820.5), ("IdCost", 7000000001L)), Item(("Datum", "2026-12-02"), ("Typ", "myti"), ("Mena", "CZK"))),
			Answer("_delCarCosts", -3));
		var client = standIn.Client<WebdispecinkClient>();

		var costs = (await client.GetCarCostAsync(101, From, To)).ToList();
		// GetCarCostAsync writes From and To as day.month.year, followed by an unpadded hour and
		// unpadded seconds. So 6:00:05 becomes 6:00:5 and 18:30:00 becomes 18:30:0.
		Assert.Equal(new[] { "101", "01.12.2026 6:00:5", "02.12.2026 18:30:0" }, new[] { "carid", "casod", "casdo" }.Select(n => standIn.Last[n]));
		var refused = await client.DelCarCostAsync(101, 7000000001L);

		Assert.Equal(new[] { "PHM", "myti" }, costs.Select(c => c.Typ));
		Assert.Equal(45.2f, costs[0].Mnozstvi);
		Assert.Equal(1820.5f, costs[0].Cenacelkem);
		Assert.Equal(7000000001L, costs[0].IdCost);
		Assert.Equal("CZK", costs[1].Mena);
		// The cost id 7000000001 exceeds the int range and is sent in full.
		Assert.Equal(new[] { "101", "7000000001" }, new[] { "IdCar", "IdCost" }.Select(n => standIn.Last[n]));
		Assert.Equal(-3, refused.APIReturnCode);
		Assert.True(refused.IsError);
		// The same code -3 brings a different message from _setSWAlarms in SoapJobsBTests, so the
		// message looked up depends on the operation as well as the code.
		Assert.Equal("kniha jízd je již uzamčená proti zápisu", refused.ErrorMessage);
	}

	[Fact]
	public async Task FuelStatusIsReadAndConsumptionIsReset()
	{
		using var standIn = new StandIn(
			Answer("_getFuelStatus", Item(("IdCar", 101), ("Date", "2026-12-01 06:00:05"), ("Fuel", 41.5), ("Temp", -3.5)), Item(("IdCar", 101), ("Fuel", 38.25), ("Type", 2))),
			Answer("_resetCons", 1));
		var client = standIn.Client<WebdispecinkClientProxy>();

		var fuel = (await client._getFuelStatus(101, "2026-12-01", "2026-12-02")).ToList();
		// _getFuelStatus takes its dates as strings and passes them unchanged, under the names
		// DateFrom and DateTo.
		Assert.Equal(new[] { "101", "2026-12-01", "2026-12-02" }, new[] { "IdCar", "DateFrom", "DateTo" }.Select(n => standIn.Last[n]));
		int reset = await client.ResetCons(101, 2);

		Assert.Equal(new[] { 41.5f, 38.25f }, fuel.Select(f => f.Fuel));
		// Negative readings such as -3.5 keep their sign when read.
		Assert.Equal(-3.5f, fuel[0].Temp);
		Assert.Equal(2, fuel[1].Type);
		Assert.Equal(1, reset);
		Assert.Equal("_resetCons", standIn.Last.Operation);
		// ResetCons sends the car id as IdCar and its second argument as type.
		Assert.Equal(new[] { "101", "2" }, new[] { "IdCar", "type" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task MessagesAreReadAndAMessageStatusIsSet()
	{
		using var standIn = new StandIn(
			Answer("_getMess", Item(("Idcar", 101), ("MessBody", "Arrived"), ("MessId", 8000000001L), ("Ew", 16.6)), Item(("Idcar", 101), ("MessBody", "Loading"), ("MessType", 2))),
			Answer("_setMessStatus", 1));

		var messages = (await standIn.Client<WebdispecinkClient>().GetMess(101, From, To, 1)).ToList();
		// Only From is checked, as datefrom, in the same unpadded-seconds format as
		// GetCarCostAsync. The type argument 1 is sent as given.
		Assert.Equal(new[] { "101", "01.12.2026 6:00:5", "1" }, new[] { "idcar", "datefrom", "type" }.Select(n => standIn.Last[n]));
		// _setMessStatus is on WebdispecinkClientProxy. It sends its four arguments in order as
		// messId, messType, status and actiontime.
		int status = await standIn.Client<WebdispecinkClientProxy>()._setMessStatus(81, 2, 3, "2026-12-01 06:00:05");

		Assert.Equal(new[] { "Arrived", "Loading" }, messages.Select(m => m.MessBody));
		// MessId 8000000001 needs a long, so it is compared as 8000000001L.
		Assert.Equal(8000000001L, messages[0].MessId);
		Assert.Equal(16.6f, messages[0].Ew);
		Assert.Equal(2, messages[1].MessType);
		Assert.Equal(1, status);
		Assert.Equal(new[] { "81", "2", "3", "2026-12-01 06:00:05" }, new[] { "messId", "messType", "status", "actiontime" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task PushRegistrationSendsTheTokenAndItsCarsAndIsRemoved()
	{
		using var standIn = new StandIn(Answer("_setIDGCM", 1), Answer("_delIDGCM", 1));
		var client = standIn.Client<WebdispecinkClient>();

		Assert.Equal(1, await client.SetIdGcmAsync("tok-123", 2, 5, "phone of Jan", new[] { "101", "102" }));
		Assert.Equal("_setIDGCM", standIn.Last.Operation);
		// The car id array is joined into the single CarsList value 101,102. Platform and AppCode
		// go as their numbers.
		Assert.Equal(new[] { "tok-123", "2", "5", "phone of Jan", "101,102" }, new[] { "IdGCM", "Platform", "AppCode", "note", "CarsList" }.Select(n => standIn.Last[n]));
		// Removing the registration sends only the token, as IdGCM.
		Assert.Equal(1, await client.DelIDGCMAsync("tok-123"));
		Assert.Equal("_delIDGCM", standIn.Last.Operation);
		Assert.Equal("tok-123", standIn.Last["IdGCM"]);
	}

	[Fact]
	public async Task DriversAreReadAndADriverIsUpdated()
	{
		using var standIn = new StandIn(
			Answer("_getDriversList", Item(("iddriver", 12), ("jmeno", "Jan"), ("prijmeni", "Novak"), ("pracdoba", 8.5)), Item(("iddriver", 13), ("jmeno", "Petr"), ("disabled", 1))),
			Answer("_updateDriver", 1));
		var client = standIn.Client<WebdispecinkClient>();

		var drivers = (await client.GetDriversList()).ToList();
		int updated = await client.UpdateDriver(12, "Jan", "Novák", "+420600100200", "0A1B2C");

		Assert.Equal(new[] { 12, 13 }, drivers.Select(d => d.iddriver));
		Assert.Equal("Novak", drivers[0].prijmeni);
		// pracdoba is read as a float, so 8.5 survives.
		Assert.Equal(8.5f, drivers[0].pracdoba);
		Assert.Equal(1, drivers[1].disabled);
		Assert.Equal(1, updated);
		Assert.Equal("_updateDriver", standIn.Last.Operation);
		// The arguments map in order onto iddriver, r_jmeno, r_prijmeni, mobil and dallas, and the
		// accented surname passes through unchanged.
		Assert.Equal(new[] { "12", "Jan", "Novák", "+420600100200", "0A1B2C" }, new[] { "iddriver", "r_jmeno", "r_prijmeni", "mobil", "dallas" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task DriverRatingIsReadAndAttendanceIsWritten()
	{
		using var standIn = new StandIn(
			Answer("_getDriverRatingAccel", Item(("IdDriver", 12), ("Dist_km", 205.3), ("Rating", 87.5), ("Time1", 30)), Item(("IdDriver", 12), ("Rating", 91), ("Curve2", 0.25))),
			Answer("_setAttendance", 1));
		var client = standIn.Client<WebdispecinkClient>();

		var rating = (await client.GetDriverRatingAccel(12, 101, From, To, 0)).ToList();
		// DateTo is formatted like the other DateTime parameters, so 18:30:00 goes as 18:30:0. Sum
		// 0 is sent as given.
		Assert.Equal(new[] { "12", "101", "02.12.2026 18:30:0", "0" }, new[] { "IdDriver", "IdCar", "DateTo", "Sum" }.Select(n => standIn.Last[n]));
		// _setAttendance is on WebdispecinkClientProxy and takes its time as ready text, sent as
		// DateLog.
		int attendance = await standIn.Client<WebdispecinkClientProxy>()._setAttendance("2026-12-01 06:00:05", "0A1B2C", 1, "shift start");

		Assert.Equal(new[] { 87.5f, 91f }, rating.Select(r => r.Rating));
		Assert.Equal(205.3f, rating[0].Dist_km);
		Assert.Equal(30, rating[0].Time1);
		// Curve2 0.25 shows that fractional values are read into floats.
		Assert.Equal(0.25f, rating[1].Curve2);
		Assert.Equal(1, attendance);
		Assert.Equal(new[] { "2026-12-01 06:00:05", "0A1B2C", "1", "shift start" }, new[] { "DateLog", "Dallas", "Type", "Mess" }.Select(n => standIn.Last[n]));
	}

	[Fact]
	public async Task UsersAreReadAndRightsToCarsAreSetWithTheirAnswerCode()
	{
		using var standIn = new StandIn(
			Answer("_getUsers", Item(("IdUser", 4), ("Username", "dispatch"), ("UserRights", 2), ("CarsRead", "101,102")), Item(("IdUser", 5), ("Username", "driver"), ("ValidTo", "2027-01-01"))),
			Answer("_setRightsUser2Car", -1), Answer("_updateUser", 1));
		var client = standIn.Client<WebdispecinkClient>();

		var users = (await client.GetUsersAsync()).ToList();
		// SetRightsUser2CarAsync joins the car ids into strCarsId, and the answer -1 brings its
		// own fixed message.
		var refused = await client.SetRightsUser2CarAsync(5, 1, new[] { "101", "102" });

		Assert.Equal(new[] { "dispatch", "driver" }, users.Select(u => u.Username));
		Assert.Equal(2, users[0].UserRights);
		// CarsRead stays a comma-separated string on the user item and is not split.
		Assert.Equal("101,102", users[0].CarsRead);
		Assert.Equal("2027-01-01", users[1].ValidTo);
		Assert.Equal("_setRightsUser2Car", standIn.Last.Operation);
		Assert.Equal(new[] { "5", "1", "101,102" }, new[] { "IdUser", "Rights", "strCarsId" }.Select(n => standIn.Last[n]));
		Assert.Equal(-1, refused.APIReturnCode);
		Assert.True(refused.IsError);
		Assert.Equal("uživatel nemá práva admin", refused.ErrorMessage);

		Assert.Equal(1, await client.UpdateUserAsync(new WDS_UserItem { IdUser = 5, Username = "driver2" }));
		// The user item is serialized into the UserItem parameter, and Field reads its Username
		// back from there.
		Assert.Equal(("_updateUser", "driver2"), (standIn.Last.Operation, Field(standIn, "UserItem", "Username")));
		// A null item throws ArgumentNullException.
		await Assert.ThrowsAsync<ArgumentNullException>(() => client.UpdateUserAsync(null));
	}
}
