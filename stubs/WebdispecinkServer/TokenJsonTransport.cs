// Stand-in for the Webdispecink service's token JSON (request-response) transport, written for this project's tests; not the real service.
using System.Net;
using System.Text.Json;

namespace WebdispecinkServer;

public partial class StandInServer
{
	/// <summary>Path under which the token JSON service answers: POST {Url}RequestResponseService/{operation}.</summary>
	public const string TokenJsonPath = "/RequestResponseService/";

	/// <summary>
	/// Token JSON: operation = last path segment, parameters = the JSON object of the body. GetLoginToken checks
	/// _kodf/_username/_pass and answers its data-file answer; other operations need a _token that this answer holds.
	/// Refusals are HTTP 401 (404 for a missing answer) with {"Error": message}.
	/// </summary>
	partial void AddTokenJson() => handlers.Add((ctx, body) =>
	{
		var path = ctx.Request.Url?.AbsolutePath ?? "";
		if (ctx.Request.HttpMethod != "POST" || !path.StartsWith(TokenJsonPath)) return false;
		string op = path.Substring(TokenJsonPath.Length);
		var pars = JsonDocument.Parse(body).RootElement.EnumerateObject()
			.Select(p => new KeyValuePair<string, string>(p.Name, p.Value.GetString())).ToList();
		var entry = new JournalEntry("TokenJson", op, pars, body);
		Record(entry);

		string login = Answer("GetLoginToken"), answer = Answer(op), token = entry["_token"];
		if (op == "GetLoginToken" ? !CheckAccount(entry["_kodf"], entry["_username"], entry["_pass"])
			: string.IsNullOrEmpty(token) || login == null || !login.Contains("\"" + token + "\""))
			JsonError(ctx, 401, op == "GetLoginToken" ? "Authorization failed" : "Invalid token");
		else if (answer == null) JsonError(ctx, 404, "No answer for operation " + op);
		else Reply(ctx, 200, "application/json; charset=utf-8", answer);
		return true;
	});

	void JsonError(HttpListenerContext ctx, int status, string message) =>
		Reply(ctx, status, "application/json; charset=utf-8", JsonSerializer.Serialize(new { Error = message }));
}
