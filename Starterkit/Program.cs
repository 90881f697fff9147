/*
 * Hosts the Razor Pages and server-side Blazor site. It serves static files from wwwroot, from
 * node_modules under /lib and from the stubs folder under /assets, and it exposes a small JSON
 * store. Each list name maps to one JSON array file in the data folder. GET reads the file, POST
 * appends a record with a new id, PUT merges fields into one record and DELETE removes it, each
 * under one shared lock. Uploads go to a files subfolder under a random name. Any path that
 * nothing else matches renders the _Host page.
 */
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.Extensions.FileProviders;
using Starterkit._norrotor.libs;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Configuration.AddJsonFile("themesettings.json").AddJsonFile("icons.json");
builder.Services.AddRazorPages(options => options.RootDirectory = "/Starterkit/Pages");
builder.Services.AddServerSideBlazor();
builder.Services.AddSingleton<IKTTheme, KTTheme>();

// Both init calls come after themesettings.json and icons.json are added, so the configuration
// they receive already holds both files.
KTThemeSettings.init(builder.Configuration);
KTIconsSettings.init(builder.Configuration);

var app = builder.Build();
app.UseExceptionHandler("/500");
app.UseStaticFiles();
// The npm packages, and the stand-in for the theme's own bundle (see README), under their URLs.
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")), RequestPath = "/lib" });
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "stubs")), RequestPath = "/assets" });
app.UseRouting();
app.MapBlazorHub();
app.MapGet("/api/ip", (HttpContext context) => context.Connection.RemoteIpAddress?.ToString());

// The page scripts' server side: one JSON file of records per list in the DataPath folder.
var dataPath = Path.GetFullPath(app.Configuration["DataPath"] ?? "data", app.Environment.ContentRootPath);
// CreateDirectory also creates the data folder itself, so neither the list files nor the upload
// endpoint meets a missing directory.
Directory.CreateDirectory(Path.Combine(dataPath, "files"));
// One process-wide lock serializes every read-modify-write of the list files, so two POSTs to the
// same list cannot both read the old array and drop a record.
var gate = new object();
string ListFile(string list) => Path.Combine(dataPath, list + ".json");
// A list that has no file yet reads as an empty array, so the first POST to that list creates its
// file.
JsonArray Read(string list) => File.Exists(ListFile(list)) ? JsonNode.Parse(File.ReadAllText(ListFile(list))).AsArray() : new JsonArray();
void Write(string list, JsonArray records) => File.WriteAllText(ListFile(list), records.ToJsonString());
// Only ASCII letters, digits and underscores pass, so a list name can add no dot or separator to
// the file path. For example, "bad-name" and "..%2Fescape" both get 400.
bool Refused(string list) => !Regex.IsMatch(list, "^[A-Za-z0-9_]+$");
// Ids are compared as strings. A record with no id never matches, and when several records match,
// the first one wins.
JsonNode Find(JsonArray records, string id) => records.FirstOrDefault(r => r["id"]?.ToString() == id);

app.MapGet("/api/{list}", (string list) =>
{
    if (Refused(list)) return Results.BadRequest();
    lock (gate) return Results.Text(Read(list).ToJsonString(), "application/json");
});
app.MapPost("/api/{list}", (string list, JsonObject record) =>
{
    if (Refused(list)) return Results.BadRequest();
    // Any id the client sent is overwritten with a fresh Guid in 32-hex-digit form, and the
    // response returns it.
    record["id"] = Guid.NewGuid().ToString("N");
    lock (gate)
    {
        var records = Read(list);
        records.Add(record);
        Write(list, records);
    }
    return Results.Text(record.ToJsonString(), "application/json");
});
// Sets the given fields of one record (a grid that edits its rows).
app.MapPut("/api/{list}/{id}", (string list, string id, JsonObject values) =>
{
    if (Refused(list)) return Results.BadRequest();
    lock (gate)
    {
        var records = Read(list);
        var record = Find(records, id);
        if (record is null) return Results.NotFound();
        // Each value is deep-cloned because a JsonNode can have only one parent. Fields missing
        // from the body keep their old values, and a null value stores JSON null instead of
        // removing the field.
        foreach (var (name, value) in values.ToList()) record[name] = value?.DeepClone();
        Write(list, records);
        return Results.Text(record.ToJsonString(), "application/json");
    }
});
app.MapDelete("/api/{list}/{id}", (string list, string id) =>
{
    if (Refused(list)) return Results.BadRequest();
    lock (gate)
    {
        var records = Read(list);
        var record = Find(records, id);
        if (record is null) return Results.NotFound();
        records.Remove(record);
        Write(list, records);
    }
    return Results.NoContent();
});
app.MapPost("/api/files", async (HttpRequest request) =>
{
    // Only the first file in the multipart form is stored. The stored name keeps just the uploaded
    // extension after a new Guid, and that name is the whole response body.
    var file = (await request.ReadFormAsync()).Files.FirstOrDefault();
    if (file is null) return Results.BadRequest();
    var name = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
    await using (var stored = File.Create(Path.Combine(dataPath, "files", name))) await file.CopyToAsync(stored);
    return Results.Text(name);
});
app.MapFallbackToPage("/_Host");
app.Run();
