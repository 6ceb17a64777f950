// Stand-in for the game server www.games.example: answers the three pages EltaDex asks for, over
// HTTPS on 127.0.0.1:443. Arguments: the certificate and key (PEM files), then the latest build.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

var latest = args.Length > 2 ? int.Parse(args[2]) : 20200320;
// The serials issued so far, kept outside git so that a restart keeps them.
var serialsFile = Path.Combine(AppContext.BaseDirectory, "serials.txt");
var serials = new HashSet<string>(File.Exists(serialsFile) ? File.ReadAllLines(serialsFile) : []);

var builder = WebApplication.CreateSlimBuilder();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 443,
    listen => listen.UseHttps(X509Certificate2.CreateFromPemFile(args[0], args[1]))));
var app = builder.Build();

app.MapGet("/server/updates_windesk/check.php", (int build) => build >= latest ? "OK" : latest.ToString());

app.MapGet("/server/v1/serial.php", () =>
{
    var serial = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    lock (serials)
    {
        serials.Add(serial);
        File.AppendAllLines(serialsFile, [serial]);
    }
    return serial;
});

app.MapGet("/server/v1/login_id.php", (string plat, string serial) =>
{
    lock (serials)
    {
        if (!serials.Contains(serial))
        {
            return Results.Text("Unknown serial", statusCode: 403);
        }
    }
    return Results.Content($"<html><body><h1>Login</h1><p>Platform: {WebUtility.HtmlEncode(plat)}</p><p>Serial: {serial}</p></body></html>", "text/html");
});

app.Run();
