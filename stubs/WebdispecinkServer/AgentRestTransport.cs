// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
namespace WebdispecinkServer;

public partial class StandInServer
{
	/// <summary>
	/// Agent REST: GET {Url}APIxxx?_agent-login=…&amp;_agent-password=…&amp;_Param=value…; operation = APIxxx, parameters = the query.
	/// Wrong agent credentials → 401, no answer → 404 (text); else 200 with the data file's XML answer for APIxxx.
	/// </summary>
	partial void AddAgentRest() => handlers.Add((ctx, body) =>
	{
		var query = ctx.Request.QueryString;
		if (ctx.Request.HttpMethod != "GET" || query["_agent-login"] == null) return false;
		string op = ctx.Request.Url.AbsolutePath.TrimStart('/');
		Record(new JournalEntry("AgentREST", op, query.AllKeys.Select(k => new KeyValuePair<string, string>(k, query[k])).ToList(), body));
		if (!CheckAccount((string)account.Attribute("company"), query["_agent-login"], query["_agent-password"]))
			Reply(ctx, 401, "text/plain; charset=utf-8", "Authorization failed");
		else if (Answer(op) is string answer)
			Reply(ctx, 200, "text/xml; charset=utf-8", answer);
		else
			Reply(ctx, 404, "text/plain; charset=utf-8", "No answer for operation " + op);
		return true;
	});
}
