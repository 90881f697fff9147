/*
 * Checks that the tax details page reloads the saved company name into both of its fields, and
 * that its certificate button leads to the certificate page.
 */
namespace GarnoDor.Tests;

[Collection("app")]
public class FinanceTests(App app)
{
    [Fact]
    public async Task TaxDetailsShowAgainAfterReloadAndLeadToCertificate()
    {
        var company = Unique("شرکت");
        var page = await app.Open("/AtlaatMalyati");
        await page.Type("Tools_NameSharkat", company);
        await page.ClickAsync("#Save");
        await Expect(page.Locator("#NameSharkat input")).ToHaveValueAsync(company);
        await page.ReloadAsync();
        await Expect(page.Locator("#Tools_NameSharkat input")).ToHaveValueAsync(company);
        await Expect(page.Locator("#NameSharkat input")).ToHaveValueAsync(company);

        await page.ClickAsync("#Govahii");
        await Expect(page).ToHaveURLAsync(new Regex("/PhotoGovahiMaliat$"));
        // Calls the page function by name. The Blazor error bar must stay hidden afterward, so the
        // call cannot break the circuit on that page.
        await page.EvaluateAsync("ToolsAtlaatMalyati()");
        await Expect(page.Locator("#blazor-error-ui")).ToBeHiddenAsync();
    }
}
