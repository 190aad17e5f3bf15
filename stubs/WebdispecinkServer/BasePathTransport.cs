// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;
using System.Text.Json;

namespace WebdispecinkServer;

public partial class StandInServer
{
	/// <summary>
	/// BasePath POSTs: a JSON object (the arguments with kodf/username/pass) posted to base address + operation;
	/// the answer is <c>{"Data": ANSWER}</c> with the data file's raw JSON; 401 for wrong credentials, 404 with no answer.
	/// </summary>
	partial void AddBasePathPosts() => handlers.Add((ctx, body) =>
	{
		if (ctx.Request.HttpMethod != "POST" || ctx.Request.ContentType?.StartsWith("application/json") != true) return false;
		string op = ctx.Request.Url.Segments.Last();
		using var json = JsonDocument.Parse(body);
		var pars = json.RootElement.EnumerateObject()
			.Select(p => new KeyValuePair<string, string>(p.Name, p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText())).ToList();
		var entry = new JournalEntry("BasePath", op, pars, body);
		Record(entry);
		string answer = Answer(op);
		if (!CheckAccount(entry["kodf"], entry["username"], entry["pass"])) Reply(ctx, 401, "text/plain", "Authorization failed");
		else if (answer == null) Reply(ctx, 404, "text/plain", "No answer for operation " + op);
		else Reply(ctx, 200, "application/json", "{\"Data\":" + answer + "}");
		return true;
	});
}
