// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;

namespace WebdispecinkServer;

public partial class StandInServer
{
	readonly HashSet<string> sessions = new();

	/// <summary>
	/// Action gateway: GET query or POSTed form with <c>action</c> and its <c>_</c>-prefixed arguments.
	/// <c>wds_login</c> answers a session id (0 for wrong credentials); other actions need a known <c>sid</c> (else 401)
	/// and answer the data file's raw text (404 with no answer).
	/// </summary>
	partial void AddActionGateway() => handlers.Add((ctx, body) =>
	{
		var query = ctx.Request.HttpMethod == "POST" ? body : ctx.Request.Url.Query.TrimStart('?');
		var fields = query.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split('=', 2))
			.Select(f => new KeyValuePair<string, string>(WebUtility.UrlDecode(f[0]), WebUtility.UrlDecode(f.Length > 1 ? f[1] : ""))).ToList();
		string action = fields.FirstOrDefault(f => f.Key == "action").Value;
		if (action == null || ctx.Request.ContentType?.Contains("xml") == true) return false;
		var entry = new JournalEntry("Gateway", action, fields.Where(f => f.Key != "action").ToList(), body);
		Record(entry);
		if (action == "wds_login")
		{
			string sid = CheckAccount(entry["_kodf"], entry["_username"], entry["_pass"]) ? Guid.NewGuid().ToString("N") : "0";
			lock (sessions) sessions.Add(sid);
			Reply(ctx, 200, "text/plain", sid);
			return true;
		}
		bool known;
		lock (sessions) known = entry["sid"] != "0" && sessions.Contains(entry["sid"] ?? "");
		string answer = Answer(action);
		if (!known) Reply(ctx, 401, "text/plain", "Login first");
		else if (answer == null) Reply(ctx, 404, "text/plain", "No answer for action " + action);
		else Reply(ctx, 200, "application/json", answer);
		return true;
	});
}
