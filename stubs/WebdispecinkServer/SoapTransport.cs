// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using System.Net;
using System.Xml.Linq;

namespace WebdispecinkServer;

public partial class StandInServer
{
	static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
	static readonly XNamespace Ns1 = "urn://api.webdispecink.cz/webdisser_02";

	/// <summary>SOAP 1.1: operation = first element of the Body, parameters = its child elements.</summary>
	void Soap(HttpListenerContext ctx, string body)
	{
		XElement call = null;
		try { call = XDocument.Parse(body).Root?.Element(Env + "Body")?.Elements().FirstOrDefault(); }
		catch (System.Xml.XmlException) { }
		string op = call?.Name.LocalName ?? "";
		var pars = (call?.Elements() ?? Enumerable.Empty<XElement>()).Select(p => new KeyValuePair<string, string>(p.Name.LocalName,
			p.HasElements ? string.Concat(p.Nodes().Select(n => n.ToString(SaveOptions.DisableFormatting))) : p.Value)).ToList();
		var entry = new JournalEntry("SOAP", op, pars, body);
		Record(entry);

		if (call == null) { Fault(ctx, "Not a SOAP request"); return; }
		bool ok = CheckAccount(entry["kodf"], entry["username"], entry["pass"]);
		if (op == "_login") { Envelope(ctx, op, ok ? "1" : "0"); return; }
		if (!ok) { Fault(ctx, "Authorization failed"); return; }
		var answer = AnswerElement(op);
		if (answer == null) Fault(ctx, "No answer for operation " + op);
		else Envelope(ctx, op, answer.Nodes());
	}

	void Envelope(HttpListenerContext ctx, string op, object content) => Reply(ctx, 200, "text/xml; charset=utf-8",
		Wrap(new XElement(Ns1 + (op + "Response"), new XElement("return", content))));

	void Fault(HttpListenerContext ctx, string message) => Reply(ctx, 500, "text/xml; charset=utf-8",
		Wrap(new XElement(Env + "Fault", new XElement("faultcode", "SOAP-ENV:Client"), new XElement("faultstring", message))));

	static string Wrap(XElement content) => new XElement(Env + "Envelope",
		new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Env), new XAttribute(XNamespace.Xmlns + "ns1", Ns1),
		new XElement(Env + "Body", content)).ToString(SaveOptions.DisableFormatting);
}
