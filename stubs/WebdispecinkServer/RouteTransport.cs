// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;
using System.Text;

namespace WebdispecinkServer;

public partial class StandInServer
{
	static readonly string[] RouteControllers = { "Misc", "Files", "Maps", "wdFleet" };

	/// <summary>
	/// Routes: GET of "/{Controller}/{Action}/?query" or POST of a form to "/{Controller}/{Action}/"; operation = "Controller/Action",
	/// parameters = the query's then the form's fields. Basic authorisation "company\username:password" is required (HTTP 401 when wrong)
	/// except for the Misc controller; answer = the data file's text as is (HTTP 404 when it has none).
	/// </summary>
	partial void AddRoutes() => handlers.Add((ctx, body) =>
	{
		var path = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
		if (path.Length != 2 || !RouteControllers.Contains(path[0])) return false;
		string op = path[0] + "/" + path[1];
		var pars = RoutePairs(ctx.Request.Url.Query.TrimStart('?')).Concat(ctx.Request.HttpMethod == "POST" ? RoutePairs(body) : []).ToList();
		Record(new JournalEntry("Route", op, pars, body));

		string auth = ctx.Request.Headers["Authorization"] ?? "";
		string[] user = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..])).Split(':', 2) : [""];
		string[] login = user[0].Split('\\', 2);
		if (path[0] != "Misc" && (user.Length < 2 || login.Length < 2 || !CheckAccount(login[0], login[1], user[1])))
			Reply(ctx, 401, "text/plain; charset=utf-8", "Authorization failed");
		else if (Answer(op) is string answer)
			Reply(ctx, 200, "application/json; charset=utf-8", answer);
		else
			Reply(ctx, 404, "text/plain; charset=utf-8", "No answer for operation " + op);
		return true;
	});

	static IEnumerable<KeyValuePair<string, string>> RoutePairs(string form) => form.Split('&', StringSplitOptions.RemoveEmptyEntries)
		.Select(p => p.Split('=', 2)).Select(p => new KeyValuePair<string, string>(WebUtility.UrlDecode(p[0]), p.Length > 1 ? WebUtility.UrlDecode(p[1]) : ""));
}
