// Example: checks the sign-in and prints the company's cars through WebdispecinkClient.
// Usage: dotnet run --project 002_WebDispecinkAPI/example -- URL COMPANY USERNAME PASSWORD
using BrasaLor.Webdispecink.Api;

if (args.Length < 4)
{
	Console.WriteLine("usage: URL COMPANY USERNAME PASSWORD");
	return 2;
}

var client = new WebdispecinkClient();
client.SoapClient.Url = args[0];

if (!await client.LoginSuccessAsync(args[2], args[3], args[1]))
{
	Console.WriteLine("Sign-in refused.");
	return 1;
}

foreach (var car in await client.GetCarListAsync())
{
	Console.WriteLine($"{car.carid}\t{car.identifikator}\t{car.driver}");
}

return 0;
