using System.Xml.Linq;
using BrasaLor.Webdispecink.Api;
using WebdispecinkServer;

namespace Backend.Tests;

/// <summary>The stand-in server started in-process with the test's own data, and clients pointed at it.</summary>
public sealed class StandIn : IDisposable
{
	/// <summary>
	/// The single account in the server's data. Client and Login both use these names.
	/// </summary>
	public const string Company = "demo", Username = "user", Password = "secret";

	public StandInServer Server { get; }

	/// <summary>
	/// The account's password is Password, so clients made by Client() with its default sign in.
	/// </summary>
	public StandIn(params XElement[] answers) : this(Password, answers) { }

	/// <summary>The stand-in with the account's password given.</summary>
	public StandIn(string password, params XElement[] answers)
	{
		var data = new XDocument(new XElement("data",
			new XElement("account", new XAttribute("company", Company), new XAttribute("username", Username), new XAttribute("password", password)),
			answers));
		// Each instance takes its own free port, so tests can run side by side.
		Server = new StandInServer(StandInServer.FreePort(), data);
		Server.Start();
	}

	/// <summary>An answer element: child XML (or text) that the operation returns.</summary>
	public static XElement Answer(string operation, params object[] content) =>
		new XElement("answer", new XAttribute("operation", operation), content);

	/// <summary>A list item of an answer, with one child element per name/value pair.</summary>
	public static XElement Item(params (string Name, object Value)[] fields) =>
		new XElement("item", fields.Select(f => new XElement(f.Name, f.Value)));

	/// <summary>A client signed in with the stand-in's account, its SOAP path pointed at the stand-in.</summary>
	public T Client<T>(string password = Password) where T : WebdispecinkBase, new()
	{
		var client = new T { Company = Company, Username = Username, Password = password };
		// Only the SOAP URL is set here; each test class points the other service URLs itself.
		client.SoapClient.Url = Server.Url;
		return client;
	}

	/// <summary>The login parameters that every SOAP call sends first, followed by the given ones.</summary>
	public static IParameter[] Login(params IParameter[] parameters) =>
		new IParameter[] { new StringParameter("kodf", Company), new StringParameter("username", Username), new StringParameter("pass", Password) }
			.Concat(parameters).ToArray();

	/// <summary>The last request the stand-in received.</summary>
	public JournalEntry Last => Server.Journal.Last();

	public void Dispose() => Server.Dispose();
}
