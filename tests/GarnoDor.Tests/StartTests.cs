/*
 * Drives the running app through browser pages from app.Open and checks the layout, header menus,
 * theme switching, FAQ accordions and error pages with Playwright-style Expect assertions. The
 * last test reads the theme service and host environment straight from app.Services. Every test
 * shares the app fixture through the "app" collection, so server state may carry from one test to
 * the next.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Starterkit._norrotor.libs;

namespace GarnoDor.Tests;

[Collection("app")]
public class StartTests(App app)
{
    [Fact]
    public async Task StartPageShowsLayoutDateAddressAndSupportTotal()
    {
        var page = await app.Open("/");
        await Expect(page.Locator("#kt_app_sidebar a[href='Information/List_Shahr']")).ToHaveCountAsync(1);
        // The date must hold four consecutive Persian digits from the range ۰ to ۹, so a date
        // rendered with Latin digits fails.
        await Expect(page.Locator("#DateToday")).ToHaveTextAsync(new Regex("[۰-۹]{4}"));
        await Expect(page.Locator("#ip-address")).ToHaveTextAsync("127.0.0.1");
        await Expect(page.Locator("#Help a")).ToHaveAttributeAsync("href", "/SoalatMotadavalSoftWare");

        // Checking the first and third options must put the sum of their amounts into #total:
        // 66917934 + 23479254 = 90397188, compared as the string "90397188".
        var options = page.Locator("input[name=product]");
        await options.Nth(0).CheckAsync();
        await options.Nth(2).CheckAsync();
        await Expect(page.Locator("#total")).ToHaveValueAsync((66917934 + 23479254).ToString());
        // With an option checked, submit must lack the disabled attribute; after both are
        // unchecked, the total must fall back to 0 and submit must carry a disabled class.
        await Expect(page.Locator("#submit")).Not.ToHaveAttributeAsync("disabled", "disabled");
        await options.Nth(0).UncheckAsync();
        await options.Nth(2).UncheckAsync();
        await Expect(page.Locator("#total")).ToHaveValueAsync("0");
        await Expect(page.Locator("#submit")).ToHaveClassAsync(new Regex("disabled"));
    }

    [Fact]
    public async Task NavbarMenusOpenAndCloseAndThemeModeSwitches()
    {
        var page = await app.Open("/");
        var userMenu = page.Locator("#kt_header_user_menu_toggle > .menu-sub");
        // Opening the user menu and then clicking the notifications item must show the
        // notifications menu and hide the user menu.
        await page.ClickAsync("#kt_header_user_menu_toggle > div");
        await Expect(userMenu).ToBeVisibleAsync();
        await page.ClickAsync("#kt_menu_item_wow");
        await Expect(page.Locator("#kt_menu_notifications")).ToBeVisibleAsync();
        await Expect(userMenu).ToBeHiddenAsync();

        // The xpath step moves to the anchor just before the theme-mode menu, which is the toggle
        // that opens it; picking dark must set data-bs-theme on html.
        await page.ClickAsync("[data-kt-element='theme-mode-menu'] >> xpath=preceding-sibling::a");
        await page.ClickAsync("[data-kt-value='dark']");
        await Expect(page.Locator("html")).ToHaveAttributeAsync("data-bs-theme", "dark");
        // A click on the content area must close the notifications menu, and the reload shows that
        // the dark choice lasts past a page load.
        await page.ClickAsync("#kt_app_content");
        await Expect(page.Locator("#kt_menu_notifications")).ToBeHiddenAsync();
        await page.ReloadAsync();
        await Expect(page.Locator("html")).ToHaveAttributeAsync("data-bs-theme", "dark");
    }

    [Fact]
    public async Task FaqAnswerOpensOnClickAndClosesOnSecondClick()
    {
        var page = await app.Open("/SoalatMotadavalAmozshii");
        var item = page.Locator(".accordion-item").Nth(2);
        await Expect(item.Locator(".item-content")).ToBeHiddenAsync();
        await item.ClickAsync();
        await Expect(item.Locator(".item-content")).ToBeVisibleAsync();
        await item.ClickAsync();
        await Expect(item.Locator(".item-content")).ToBeHiddenAsync();

        // On both FAQ routes, the item matching that text must, once expanded, hold a link to
        // /SupportSale.
        foreach (var route in new[] { "/SoalatMotadavalAmozshii", "/SoalatMotadavalSoftWare" })
        {
            var renewal = (await app.Open(route)).Locator(".accordion-item", new() { HasText = "تمدید کنم" });
            await renewal.ClickAsync();
            await Expect(renewal.Locator(".item-answer a")).ToHaveAttributeAsync("href", "/SupportSale");
        }
    }

    [Fact]
    public async Task UnknownRouteAndServerErrorShowInSystemLayout()
    {
        // An unmatched route renders the error card with no sidebar; the /500 page is then reached
        // on the same page object.
        var page = await app.Open("/no/such/page");
        await Expect(page.Locator("#kt_app_root .card h1")).ToHaveTextAsync("Oops!");
        await Expect(page.Locator("#kt_app_sidebar")).ToHaveCountAsync(0);
        await page.GotoAsync("/500");
        await Expect(page.Locator("#kt_app_root .card h1")).ToHaveTextAsync("System Error");
    }

    [Fact]
    public void IconsCarryThePathCountFromIconsJson()
    {
        var theme = app.Services.GetRequiredService<IKTTheme>();
        // The expected path count for night-day is read from icons.json under the content root, so
        // the test follows that file and not a fixed number.
        var paths = JsonDocument.Parse(File.ReadAllText(Path.Combine(app.Services.GetRequiredService<IWebHostEnvironment>().ContentRootPath, "icons.json")))
            .RootElement.GetProperty("duotone-paths").GetProperty("night-day").GetInt32();
        var icon = theme.GetIcon("night-day", "fs-2");
        Assert.StartsWith("<i class=\"ki-duotone ki-night-day fs-2\">", icon);
        // Splitting on the path span opener gives one more piece than there are spans, so with 2
        // paths the split yields 3 pieces, hence the minus one. The highest span must carry the
        // count itself, which fits numbering from 1.
        Assert.Equal(paths, icon.Split("<span class=\"path").Length - 1);
        Assert.Contains($"<span class=\"path{paths}\">", icon);
        Assert.Equal("/assets/media/auth/bg1.jpg", theme.GetAssetPath("media/auth/bg1.jpg"));
    }
}
