// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;

namespace WebdispecinkServer;

/// <summary>
/// Loopback HTTP stand-in for the Webdispecink service. Data file format:
/// <code>
/// &lt;data&gt;
///   &lt;account company="demo" username="user" password="secret" /&gt;
///   &lt;answer operation="_getCarsList2"&gt; child XML for SOAP (&lt;item&gt;s, a scalar or an object's elements) &lt;/answer&gt;
///   &lt;answer operation="SomeOtherOp"&gt;&lt;![CDATA[ raw text for other transports ]]&gt;&lt;/answer&gt;
/// &lt;/data&gt;
/// </code>
/// Other transports are added in further files of this partial class by implementing their family's hook (AddUrlCalls, …)
/// and adding to <see cref="handlers"/>; SOAP is the fallback.
/// </summary>
public partial class StandInServer : IDisposable
{
	readonly HttpListener listener = new();
	readonly XElement account;
	readonly XElement[] answers;
	readonly List<JournalEntry> journal = new();

	/// <summary>Request handlers asked in order with (context, request body); the first returning true has answered.</summary>
	protected readonly List<Func<HttpListenerContext, string, bool>> handlers = new();

	/// <summary>Creates a server on the given loopback port, answering from the data file.</summary>
	public StandInServer(int port, string dataFile) : this(port, XDocument.Load(dataFile)) { }

	/// <summary>Creates a server on the given loopback port, answering from an in-memory data document.</summary>
	public StandInServer(int port, XDocument data)
	{
		Url = $"http://127.0.0.1:{port}/";
		listener.Prefixes.Add(Url);
		account = data.Root?.Element("account") ?? new XElement("account");
		answers = data.Root?.Elements("answer").ToArray() ?? Array.Empty<XElement>();
		AddUrlCalls();
		AddJsonForms();
		AddTokenJson();
		AddAgentRest();
		AddRoutes();
		AddBasePathPosts();
		AddActionGateway();
	}

	// Hooks, one per transport family (README.md): each family's file implements its own and adds to handlers.
	partial void AddUrlCalls();
	partial void AddJsonForms();
	partial void AddTokenJson();
	partial void AddAgentRest();
	partial void AddRoutes();
	partial void AddBasePathPosts();
	partial void AddActionGateway();

	/// <summary>Base address, "http://127.0.0.1:PORT/".</summary>
	public string Url { get; }

	/// <summary>Snapshot of the requests received so far.</summary>
	public IReadOnlyList<JournalEntry> Journal { get { lock (journal) return journal.ToArray(); } }

	/// <summary>A currently free loopback TCP port.</summary>
	public static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		try { return ((IPEndPoint)l.LocalEndpoint).Port; }
		finally { l.Stop(); }
	}

	/// <summary>Starts listening; requests are handled concurrently in the background.</summary>
	public void Start()
	{
		listener.Start();
		Task.Run(Loop);
	}

	/// <summary>Stops listening.</summary>
	public void Stop()
	{
		if (listener.IsListening) listener.Stop();
	}

	/// <summary>Stops and releases the listener.</summary>
	public void Dispose()
	{
		Stop();
		listener.Close();
		GC.SuppressFinalize(this);
	}

	/// <summary>True when company, user name and password match the data file's account.</summary>
	public bool CheckAccount(string company, string username, string password) =>
		company == (string)account.Attribute("company") && username == (string)account.Attribute("username")
		&& password == (string)account.Attribute("password");

	/// <summary>Answer for an operation: child XML when it has elements, else its text (CDATA); null when absent.</summary>
	public string Answer(string operation)
	{
		var a = AnswerElement(operation);
		if (a == null) return null;
		return a.Elements().Any() ? string.Concat(a.Nodes().Select(n => n.ToString(SaveOptions.DisableFormatting))) : a.Value;
	}

	XElement AnswerElement(string operation) => answers.FirstOrDefault(a => (string)a.Attribute("operation") == operation);

	/// <summary>Adds an entry to the journal and prints it on the console.</summary>
	protected void Record(JournalEntry entry)
	{
		lock (journal) journal.Add(entry);
		Console.WriteLine(entry);
	}

	/// <summary>Sends a reply with the given status, content type and body (UTF-8) and closes the response.</summary>
	protected void Reply(HttpListenerContext ctx, int status, string contentType, string body)
	{
		var bytes = System.Text.Encoding.UTF8.GetBytes(body ?? "");
		ctx.Response.StatusCode = status;
		ctx.Response.ContentType = contentType;
		ctx.Response.ContentLength64 = bytes.Length;
		ctx.Response.OutputStream.Write(bytes);
		ctx.Response.Close();
	}

	async Task Loop()
	{
		while (listener.IsListening)
		{
			HttpListenerContext ctx;
			try { ctx = await listener.GetContextAsync(); }
			catch (Exception) { return; }
			_ = Task.Run(() => Handle(ctx));
		}
	}

	void Handle(HttpListenerContext ctx)
	{
		try
		{
			string body;
			using (var r = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? System.Text.Encoding.UTF8))
				body = r.ReadToEnd();
			foreach (var h in handlers)
				if (h(ctx, body)) return;
			Soap(ctx, body);
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.Message);
			try { Reply(ctx, 500, "text/plain; charset=utf-8", e.Message); } catch (Exception) { }
		}
	}
}
