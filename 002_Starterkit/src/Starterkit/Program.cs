using Microsoft.Extensions.FileProviders;
using Starterkit._norrotor.libs;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Configuration.AddJsonFile("themesettings.json").AddJsonFile("icons.json");
builder.Services.AddRazorPages(options => options.RootDirectory = "/002_Starterkit/src/Starterkit/Pages");
builder.Services.AddServerSideBlazor();
builder.Services.AddSingleton<IKTTheme, KTTheme>();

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
app.MapFallbackToPage("/_Host");
app.Run();
