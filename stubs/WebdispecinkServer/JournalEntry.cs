// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
namespace WebdispecinkServer;

/// <summary>One request received by the stand-in server.</summary>
public sealed class JournalEntry
{
	/// <summary>Creates an entry.</summary>
	public JournalEntry(string transport, string operation, IReadOnlyList<KeyValuePair<string, string>> parameters, string body)
	{
		Transport = transport;
		Operation = operation;
		Parameters = parameters ?? Array.Empty<KeyValuePair<string, string>>();
		Body = body;
	}

	/// <summary>Transport family, "SOAP" for SOAP requests.</summary>
	public string Transport { get; }

	/// <summary>Operation name (for SOAP the local name of the first element of the Body).</summary>
	public string Operation { get; }

	/// <summary>Parameters in order of arrival; repeated names keep all their values.</summary>
	public IReadOnlyList<KeyValuePair<string, string>> Parameters { get; }

	/// <summary>Raw request body text.</summary>
	public string Body { get; }

	/// <summary>First value of the named parameter, or null.</summary>
	public string this[string name] => Parameters.FirstOrDefault(p => p.Key == name).Value;

	/// <inheritdoc />
	public override string ToString() =>
		$"{Transport} {Operation}({string.Join(", ", Parameters.Select(p => p.Key + "=" + Cut(p.Value)))})";

	static string Cut(string s) => s == null || s.Length <= 40 ? s : s.Substring(0, 40) + "...";
}
