using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Playwright;

namespace GarnoDor.Tests;

/// <summary>
/// The program on Kestrel with its data in a temporary folder, and one headless Chromium.
/// </summary>
public class App : WebApplicationFactory<Program>, IAsyncLifetime
{
    public string DataPath { get; } = Directory.CreateTempSubdirectory("garnodor").FullName;
    public string Url { get; private set; } = "";
    private IPlaywright playwright = null!;
    private IBrowser browser = null!;
    private IPage opened;

    protected override void ConfigureWebHost(IWebHostBuilder builder) => builder.UseSetting("DataPath", DataPath);

    public async Task InitializeAsync()
    {
        UseKestrel(0);
        StartServer();
        Url = Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        playwright = await Playwright.CreateAsync();
        browser = await playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Headless = true,
            Args = ["--no-sandbox", "--disable-gpu", "--disable-background-networking", "--disable-component-update", "--disable-sync", "--no-first-run"],
        });
    }

    /// <summary>
    /// Opens a route once its page script has run (RenderItems fills #DateToday or #Help), and
    /// closes the page opened before, so that the tests' circuits don't pile up.
    /// </summary>
    public async Task<IPage> Open(string route)
    {
        if (opened is not null) await opened.CloseAsync();
        var page = opened = await browser.NewPageAsync(new() { BaseURL = Url, ViewportSize = new() { Width = 1400, Height = 900 } });
        await page.GotoAsync(route);
        await page.WaitForFunctionAsync("() => window.Blazor && document.querySelector('#DateToday:not(:empty), #Help:not(:empty), #kt_app_root')");
        return page;
    }

    async Task IAsyncLifetime.DisposeAsync()
    {
        await browser.DisposeAsync();
        playwright.Dispose();
        await base.DisposeAsync();
    }
}

public static class Slots
{
    /// <summary>
    /// Types into the DevExtreme editor that a page script built in a slot.
    /// </summary>
    public static Task Type(this IPage page, string slot, string value) =>
        page.FillAsync($"#{slot} input.dx-texteditor-input, #{slot} textarea", value);

    /// <summary>
    /// Picks an item in the select box that a page script built in a slot.
    /// </summary>
    public static async Task Choose(this IPage page, string slot, string item)
    {
        await page.ClickAsync($"[id='{slot}'] .dx-dropdowneditor-button");
        await page.ClickAsync($".dx-list-item:visible >> text={item}");
    }

    public static string Unique(string name) => name + Guid.NewGuid().ToString("N")[..6];
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<App>;
