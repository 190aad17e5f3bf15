// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;

namespace WebdispecinkServer;

public partial class StandInServer
{
	const string JsonFormPath = "/json/", JsonType = "application/json; charset=utf-8";

	/// <summary>Session cookie value that a successful JSON form Login gives.</summary>
	readonly string jsonSession = Guid.NewGuid().ToString("N");

	/// <summary>
	/// JSON form POST: POST {Url}json/{operation}, parameters = the form fields, answer = the operation's text (JSON).
	/// Login checks company/username/password: wrong ones get {"userId":0}, right ones the answer and a session cookie,
	/// which every other operation needs (else HTTP 401); no answer in the data file gives HTTP 404.
	/// </summary>
	partial void AddJsonForms() => handlers.Add((ctx, body) =>
	{
		string path = ctx.Request.Url.AbsolutePath;
		if (ctx.Request.HttpMethod != "POST" || !path.StartsWith(JsonFormPath)) return false;
		string op = path.Substring(JsonFormPath.Length);
		var pars = body.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).Select(p =>
			new KeyValuePair<string, string>(WebUtility.UrlDecode(p[0]), p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "")).ToList();
		var entry = new JournalEntry("JsonForm", op, pars, body);
		Record(entry);

		if (op == "Login")
		{
			if (!CheckAccount(entry["company"], entry["username"], entry["password"])) { Reply(ctx, 200, JsonType, "{\"userId\":0}"); return true; }
			ctx.Response.SetCookie(new Cookie("WDSession", jsonSession, "/"));
		}
		else if (ctx.Request.Cookies["WDSession"]?.Value != jsonSession) { Reply(ctx, 401, JsonType, "{\"error\":\"Not signed in\"}"); return true; }
		string answer = Answer(op);
		if (answer == null) Reply(ctx, 404, JsonType, "{\"error\":\"No answer for operation " + op + "\"}");
		else Reply(ctx, 200, JsonType, answer);
		return true;
	});
}
