using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using WDFileAgent.Gui;
using WDFileAgent.Gui.Properties;
using Xunit;
using static Backend.Tests.StandIn;

namespace Backend.Tests.Program;

/// <summary>The WDFileAgent program's jobs through its non-UI classes, on a database made as AppBootstrapper.CheckDatabase makes it.</summary>
public class ProgramTests : IDisposable
{
	/// <summary>
	/// Base64 of the bytes 1, 2 and 3, which _getFileDDD returns as the file content.
	/// </summary>
	static readonly string content = Convert.ToBase64String(new byte[] { 1, 2, 3 });
	/// <summary>
	/// One folder per test instance, holding the database, the downloaded files and the settings.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory("wdfileagent").FullName;

	static ProgramTests()
	{
		// EF6 reads Program/testhost.dll.config: the program's App.config less system.data, which .NET does not know.
		DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
		DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
	}

	public ProgramTests()
	{
		// the tables of AppBootstrapper.CheckDatabase, taken from its source
		string source;
		// The statements are read from the embedded source, so the tables follow it without a
		// second copy.
		using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("AppBootstrapper.cs")))
			source = reader.ReadToEnd();
		// DataDirectory is set to the test's folder, where the database file is created below.
		AppDomain.CurrentDomain.SetData("DataDirectory", dir);
		using var connection = new SQLiteConnection("Data Source=" + Path.Combine(dir, "WDFileAgent.db"));
		connection.Open();
		// Each double-quoted literal that starts with CREATE TABLE is executed as written.
		foreach (Match create in Regex.Matches(source, "\"(CREATE TABLE [^\"]+)\""))
			new SQLiteCommand(create.Groups[1].Value, connection).ExecuteNonQuery();
	}

	/// <summary>
	/// The recursive delete removes the database and every file the test wrote.
	/// </summary>
	public void Dispose() => Directory.Delete(dir, true);

	/// <summary>
	/// Builds a file list answer with one item per id, each file named C_{id}.ddd.
	/// </summary>
	static XElement Files(params int[] ids) => Answer("_getFileListDDD", ids.Select(id =>
		Item(("IdFile", id), ("IdCar", 7), ("IdDriver", 0), ("IdUser", 3), ("FileName", $"C_{id}.ddd"), ("Type", 1), ("OrigDate", "2024-01-02 10:00"))).ToArray());

	[Fact]
	public void StartTablesAreMappedByContextDB()
	{
		using (var db = new ContextDB())
		{
			db.Info.Add(new Info { Id = 1, AppVersion = "1.0.0.0" });
			// One row is older than six months and one is current, so the cleanup below keeps only
			// id 2.
			db.FileDDD.Add(new FileDDD { IdFile = 1, FileName = "old.ddd", Date = DateTime.Now.AddMonths(-7) });
			db.FileDDD.Add(new FileDDD { IdFile = 2, FileName = "new.ddd", Date = DateTime.Now });
			db.SaveChanges();
		}
		using (var db = new ContextDB())
		{
			var date = DateTime.Now.AddMonths(-6);
			db.FileDDD.RemoveRange(db.FileDDD.Where(a => a.Date < date));
			db.SaveChanges();
			Assert.Equal("1.0.0.0", db.Info.Single().AppVersion.Trim());
			Assert.Equal(2, db.FileDDD.Single().IdFile);
		}
	}

	[Fact]
	public async Task LoginKeepsTheUserAndRefusesAWrongPassword()
	{
		using var standIn = new StandIn();
		var helper = new FileDBHelper { ServiceUrl = standIn.Server.Url };

		Assert.False(await helper.LoginAsync(Company, Username, "wrong"));
		Assert.True(await helper.LoginAsync(Company, Username, Password));
		// A successful login leaves the user, password included, in the shared Instances.Instance.
		Assert.Equal(Company, Instances.Instance.LoggedUser.Company);
		Assert.Equal(Password, Instances.Instance.LoggedUser.Password);
	}

	[Fact]
	public async Task DownloadNewWritesAndRecordsTheFilesAndSkipsThemNextTime()
	{
		using var standIn = new StandIn(Files(11, 12), Answer("_getFileDDD", content));
		var helper = new FileDBHelper { ServiceUrl = standIn.Server.Url };
		var user = new LoggedUser(Company, Username, Password);
		var log = new List<LogItem>();

		// Both listed files are fetched and written, and the list is requested only once.
		Assert.Equal(2, await helper.DownloadNewAsync(user, dir, log.Add));
		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "C_12.ddd")));
		Assert.Single(standIn.Server.Journal, j => j.Operation == "_getFileListDDD");
		DateTime last;
		using (var db = new ContextDB())
		{
			Assert.Equal(new[] { 11, 12 }, db.FileDDD.Select(f => f.IdFile).OrderBy(i => i));
			// The download time is recorded in the State table.
			last = db.State.Single().LastDownload;
		}

		// The second run downloads nothing new: the file fetch count stays at 2, and the list
		// request starts from the recorded time in yyyyMMddHHmmss form.
		Assert.Equal(0, await helper.DownloadNewAsync(user, dir, log.Add));
		Assert.Equal(2, standIn.Server.Journal.Count(j => j.Operation == "_getFileDDD"));
		Assert.Equal(last.ToString("yyyyMMddHHmmss"), standIn.Last["DateFrom"]);
		Assert.DoesNotContain(log, l => l.Type == LogMessageType.Error);
	}

	[Fact]
	public async Task DownloadIntervalSendsItsDatesAndReportsABadFile()
	{
		// The file content returned here is not valid base64.
		using var standIn = new StandIn(Files(21), Answer("_getFileDDD", "not base64!"));
		var log = new List<LogItem>();

		var count = await new FileDBHelper { ServiceUrl = standIn.Server.Url }.DownloadIntervalAsync(
			new LoggedUser(Company, Username, Password), new DateTime(2024, 1, 1), new DateTime(2024, 1, 31, 23, 59, 59), dir, log.Add);

		// The bad file is not counted, is logged as an error and leaves no row, and the interval
		// dates are sent in yyyyMMddHHmmss form.
		Assert.Equal(0, count);
		var list = standIn.Server.Journal.First(j => j.Operation == "_getFileListDDD");
		Assert.Equal(("20240101000000", "20240131235959"), (list["DateFrom"], list["DateTo"]));
		Assert.Contains(log, l => l.Type == LogMessageType.Error && l.Message.Contains(Resources.BadFile));
		using var db = new ContextDB();
		Assert.Empty(db.FileDDD);
	}

	[Fact]
	public void SettingsAreSavedAndReadBack()
	{
		// The test does not create the settings subfolder before saving.
		var path = Path.Combine(dir, "settings", SettingsManager.SettingsFileName);
		var manager = new SettingsManager(path);
		manager.Settings.General = new GeneralSettings { SettingsTempDir = dir, Language = "Česky", AppLicenceKey = "KEY", NewUserPasword = "pw" };
		manager.SaveOptions();

		// A new manager reads the file back with all four values intact.
		var read = new SettingsManager(path).Settings.General;
		Assert.Equal((dir, "Česky", "KEY", "pw"), (read.SettingsTempDir, read.Language, read.AppLicenceKey, read.NewUserPasword));
	}
}
