// Stand-in for the Webdispecink service, written for this project's tests and example; not the real service.
using WebdispecinkServer;

int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data.xml");
using var stop = new ManualResetEvent(false);
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
using var server = new StandInServer(port, dataFile);
server.Start();
Console.WriteLine($"Stand-in Webdispecink server (not the real service) at {server.Url}, data {dataFile}");
if (!Console.IsInputRedirected)
	new Thread(() => { while (Console.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
stop.WaitOne();
