/*
 * Drives the customer and level forms in the browser and checks that what they save appears on the
 * list pages and in the JSON store. Names get a random suffix so that tests sharing the one app
 * and data folder never match each other's rows.
 */
namespace GarnoDor.Tests;

[Collection("app")]
public class CustomerTests(App app)
{
    [Fact]
    public async Task NewCustomerWithProvinceShowsOnCustomerList()
    {
        var province = Unique("استان");
        // The province is seeded straight into the provinces list through the API, so the form's
        // select box can offer it.
        await app.CreateClient().PostAsJsonAsync("/api/provinces", new JsonObject { ["dropdown_Ostan"] = province });
        var page = await app.Open("/New_MoshtariNorvomex");
        var name = Unique("مشتری");
        await page.Type("NameFamily", name);
        await page.Choose("Ostan", province);
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        await page.ClickAsync("#exit");

        await Expect(page).ToHaveURLAsync(new Regex("/List_MoshtrianNorvomex$"));
        // The customer's row, found by its unique name, must also show the chosen province.
        await Expect(page.Locator("#List_MoshtrianArghams .dx-data-row", new() { HasText = name })).ToContainTextAsync(province);
    }

    [Fact]
    public async Task NewLevelIsSavedAndExitLeadsToLevels()
    {
        var page = await app.Open("/NewLevel");
        var title = Unique("سطح");
        await page.Type("Title", title);
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        // Reads customer_levels from the store directly, so the test proves the record exists and
        // not just that the toast appeared.
        Assert.Contains(await app.CreateClient().GetFromJsonAsync<JsonArray>("/api/customer_levels"), level => (string)level!["Title"] == title);
        await page.ClickAsync("#exit");
        await Expect(page).ToHaveURLAsync(new Regex("/CustomerLevel$"));
    }
}
