// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Collections.Specialized;
using System.Net;
using System.Web;

namespace WebdispecinkServer;

public partial class StandInServer
{
	/// <summary>
	/// URL calls: "/sytazo/" (partner calls) or "/wd/" (core calls) + operation = resource[/method];
	/// credentials kodf/username/pass and Param arguments in the query, Post/Put arguments as a form body,
	/// Headers arguments as "_"-named request headers. Answer: the operation's raw JSON; wrong credentials 401, no answer 404.
	/// </summary>
	partial void AddUrlCalls() => handlers.Add((ctx, body) =>
	{
		var path = ctx.Request.Url.AbsolutePath.Trim('/');
		var service = path.Split('/')[0];
		if (service != "sytazo" && service != "wd") return false;
		string op = path.Substring(service.Length).Trim('/');
		var query = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
		var pars = new List<KeyValuePair<string, string>>();
		void Add(NameValueCollection values)
		{
			foreach (string key in values) pars.Add(new(key, values[key]));
		}
		Add(query);
		if (body.Length > 0) Add(HttpUtility.ParseQueryString(body));
		foreach (string key in ctx.Request.Headers.AllKeys.Where(k => k.StartsWith('_'))) pars.Add(new(key, ctx.Request.Headers[key]));
		Record(new JournalEntry("URL " + ctx.Request.HttpMethod, op, pars, body));

		var answer = Answer(op);
		if (!CheckAccount(query["kodf"], query["username"], query["pass"])) Reply(ctx, 401, "text/plain; charset=utf-8", "Authorization failed");
		else if (answer == null) Reply(ctx, 404, "text/plain; charset=utf-8", "No answer for operation " + op);
		else Reply(ctx, 200, "application/json; charset=utf-8", answer);
		return true;
	});
}
