// Stand-in for Amazon's product search SOAP service (AWSECommerceService 2009-07-01), which can't be
// had here. It answers the one operation TuneSleeve calls, ItemSearch, by searching a folder of cover
// files, and serves those files.
//
// - Listens on AMAZON_STUB_URLS (';'-separated, default https://127.0.0.1:443); HTTPS uses the PFX
//   file AMAZON_STUB_PFX (required) with password AMAZON_STUB_PFX_PASSWORD (default empty).
// - POST (any path): a SOAP 1.1 request. The operation is the last segment of the SOAPAction header.
//   The SOAP headers AWSAccessKeyId, Timestamp and Signature (namespace
//   http://security.amazonaws.com/doc/2007-01-01/) must be present, the key id must be
//   AMAZON_ACCESS_KEY_ID (default YOUR_AWS_ACCESS_KEY_ID) and the signature must be
//   Base64(HMAC-SHA256(AMAZON_SECRET_KEY (default YOUR_AWS_SECRET_KEY), operation + timestamp));
//   otherwise, or for any other operation, the answer is a SOAP fault (HTTP 500).
// - Covers: the folder AMAZON_COVERS (default ../sample/covers, relative to the content root, which is
//   the working directory) holds files named "Artist - Album.ext", and extra covers of the same album
//   as "Artist - Album (N).ext" (N = 2, 3, ...); ext is jpg, jpeg, png, gif or bmp. For each Request
//   of an ItemSearch, every file whose name has the Title as its album part, and the Artist as its
//   artist part when the request has one, becomes an Item whose LargeImage URL is
//   <scheme>://<Host header>/covers/<file>, in (N) order. Case is ignored.
// - GET /covers/{file}: that file from the folder, or 404.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.StaticFiles;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace aws = "http://webservices.amazon.com/AWSECommerceService/2009-07-01";
XNamespace security = "http://security.amazonaws.com/doc/2007-01-01/";
string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : fallback;

string accessKeyId = Env("AMAZON_ACCESS_KEY_ID", "YOUR_AWS_ACCESS_KEY_ID");
string secretKey = Env("AMAZON_SECRET_KEY", "YOUR_AWS_SECRET_KEY");
string pfx = Env("AMAZON_STUB_PFX", "");
if (pfx.Length == 0)
{
    Console.Error.WriteLine("AMAZON_STUB_PFX must name the PFX file of the server certificate.");
    return 1;
}
X509Certificate2 certificate = X509CertificateLoader.LoadPkcs12FromFile(pfx, Env("AMAZON_STUB_PFX_PASSWORD", ""));

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = certificate));
builder.WebHost.UseUrls(Env("AMAZON_STUB_URLS", "https://127.0.0.1:443").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
WebApplication app = builder.Build();

string covers = Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, Env("AMAZON_COVERS", "../sample/covers")));
Regex coverName = new(@"^(?<stem>.+?)(?: \((?<n>\d+)\))?\.(?:jpe?g|png|gif|bmp)$", RegexOptions.IgnoreCase);
app.Logger.LogInformation("Covers folder: {Covers}", covers);

app.MapGet("/covers/{file}", (string file) =>
{
    string path = Path.Combine(covers, file);
    if (file != Path.GetFileName(file) || !File.Exists(path))
        return Results.NotFound();
    return Results.File(path, new FileExtensionContentTypeProvider().TryGetContentType(file, out string? type) ? type : "application/octet-stream");
});

app.MapPost("/{**path}", async (HttpRequest request) =>
{
    XDocument envelope;
    try
    {
        envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
    }
    catch (XmlException)
    {
        return Fault("The request is not a SOAP envelope.");
    }

    string action = request.Headers["SOAPAction"].ToString().Trim('"');
    string operation = action[(action.LastIndexOf('/') + 1)..];
    XElement? header = envelope.Root?.Element(soap + "Header");
    string? keyId = header?.Element(security + "AWSAccessKeyId")?.Value;
    string? timestamp = header?.Element(security + "Timestamp")?.Value;
    string? signature = header?.Element(security + "Signature")?.Value;
    if (keyId == null || timestamp == null || signature == null)
        return Fault("The request must contain the SOAP headers AWSAccessKeyId, Timestamp and Signature.");
    if (keyId != accessKeyId)
        return Fault("The AWS Access Key Id you provided does not exist in our records.");
    byte[] expected = Encoding.ASCII.GetBytes(Convert.ToBase64String(
        HMACSHA256.HashData(Encoding.UTF8.GetBytes(secretKey), Encoding.UTF8.GetBytes(operation + timestamp))));
    if (!CryptographicOperations.FixedTimeEquals(expected, Encoding.ASCII.GetBytes(signature)))
        return Fault("The request signature we calculated does not match the signature you provided.");

    XElement? itemSearch = envelope.Root?.Element(soap + "Body")?.Element(aws + "ItemSearch");
    if (operation != "ItemSearch" || itemSearch == null)
        return Fault($"The operation '{operation}' is not supported by this stand-in; only ItemSearch is.");

    XElement response = new(aws + "ItemSearchResponse");
    foreach (XElement search in itemSearch.Elements(aws + "Request"))
    {
        string artist = search.Element(aws + "Artist")?.Value.Trim() ?? "";
        string title = search.Element(aws + "Title")?.Value.Trim() ?? "";
        List<string> files = FindCovers(artist, title);
        app.Logger.LogInformation("ItemSearch Artist='{Artist}' Title='{Title}': {Count} item(s)", artist, title, files.Count);
        response.Add(new XElement(aws + "Items", files.Select(file =>
            new XElement(aws + "Item",
                new XElement(aws + "LargeImage",
                    new XElement(aws + "URL", $"{request.Scheme}://{request.Host}/covers/{Uri.EscapeDataString(file)}"))))));
    }
    return Envelope(response, StatusCodes.Status200OK);
});

app.Run();
return 0;

List<string> FindCovers(string artist, string title)
{
    if (title.Length == 0 || !Directory.Exists(covers))
        return [];
    return Directory.EnumerateFiles(covers)
        .Select(path => Path.GetFileName(path))
        .Select(file => (file, match: coverName.Match(file)))
        .Where(cover => cover.match.Success && (artist.Length > 0
            ? cover.match.Groups["stem"].Value.Equals($"{artist} - {title}", StringComparison.OrdinalIgnoreCase)
            : cover.match.Groups["stem"].Value.EndsWith($" - {title}", StringComparison.OrdinalIgnoreCase)))
        .OrderBy(cover => cover.match.Groups["n"].Success ? int.Parse(cover.match.Groups["n"].Value) : 1)
        .ThenBy(cover => cover.file, StringComparer.Ordinal)
        .Select(cover => cover.file)
        .ToList();
}

IResult Fault(string message) => Envelope(
    new XElement(soap + "Fault",
        new XElement("faultcode", "soap:Client"),
        new XElement("faultstring", message)),
    StatusCodes.Status500InternalServerError);

IResult Envelope(XElement body, int status) => Results.Text(
    new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body))
        .ToString(SaveOptions.DisableFormatting),
    "text/xml; charset=utf-8", Encoding.UTF8, status);
