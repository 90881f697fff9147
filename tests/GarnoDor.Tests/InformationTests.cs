/*
 * Browser tests for the information pages. They cover forms that save into a list on the same
 * page, grids that add rows themselves, the staff form with its photo upload, validation that must
 * save nothing, a city page whose province select reads saved provinces, deletion, a holiday date
 * range filter, and the API's list name check and persistence. Counts read through the API before
 * and after prove that a refused save wrote nothing. Every value gets a random suffix because all
 * tests share one app and one data folder.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;

namespace GarnoDor.Tests;

[Collection("app")]
public class InformationTests(App app)
{
    /// <summary>
    /// Fetches the whole array and counts it; a list that has no file yet counts as 0.
    /// </summary>
    private async Task<int> Count(string list) => (await app.CreateClient().GetFromJsonAsync<JsonArray>("/api/" + list))!.Count;

    /// <summary>
    /// Each row names the route, the slot of the title editor and the id of the grid that shows the
    /// saved records.
    /// </summary>
    [Theory]
    [InlineData("/Information/List_departments", "Title_Department", "List_departments")]
    [InlineData("/Information/List_ticket", "Title_ticket", "List_tickets")]
    [InlineData("/Information/List_NoeDarkhast", "Title_NoeDarkhast", "List_NoeDarkhasts")]
    [InlineData("/Information/List_OlgoiPigham", "Title_NameOlgo", "List_OlgoiPighams")]
    [InlineData("/Information/List_NoeUser", "Title_NoeUser", "List_NoeUsers")]
    [InlineData("/Information/List_Samat", "Title_NewSamat", "List_Samats")]
    [InlineData("/Information/List_Ostan", "dropdown_Ostan", "List_Ostans")]
    [InlineData("/Information/List_Shahr", "Title_Shahr", "List_Shahrs")]
    [InlineData("/CustomerEvents", "Title", "List_CustomerEvents")]
    [InlineData("/ArchiveUpDate", "Title_ticket", "ArchiveUpDate")]
    public async Task FormSavesTwoRecordsThatShowInItsList(string route, string title, string list)
    {
        var page = await app.Open(route);
        foreach (var value in new[] { Unique("اول"), Unique("دوم") })
        {
            await page.Type(title, value);
            await page.Keyboard.PressAsync("Tab");
            await page.ClickAsync("#Save");
            // Because each value is unique, exactly one matching row after each save shows that
            // the second save neither duplicated nor replaced the first record.
            await Expect(page.Locator($"#{list} .dx-data-row", new() { HasText = value })).ToHaveCountAsync(1);
        }
    }

    /// <summary>
    /// Each row gives the route and the id of the grid that adds rows itself.
    /// </summary>
    [Theory]
    [InlineData("/Information/List_Namaindgan", "List_Namaindgans")]
    [InlineData("/Information/List_SendGroupmessages", "List_SendGroupmessagess")]
    [InlineData("/List_KarmandHai_Moshtari", "List_KarmandHai_Moshtaris")]
    [InlineData("/BankNumber", "BankNumbers")]
    [InlineData("/List_ModiratFactorHaeMoshtarii", "List_ModiratFactorHaeMoshtarii")]
    public async Task GridAddsRowsThatAreKept(string route, string list)
    {
        var page = await app.Open(route);
        var value = Unique("ردیف");
        // Waits until the page's network goes idle, so the grid has loaded before its add-row
        // button is clicked.
        await page.WaitForLoadStateAsync(LoadState.NetworkIdle);
        await page.ClickAsync($"#{list} .dx-datagrid-addrow-button");
        // Typing starts only after the new row's first editor has focus, so the keystrokes land in
        // that editor.
        await Expect(page.Locator($"#{list} .dx-edit-row input >> nth=0")).ToBeFocusedAsync();
        await page.Keyboard.TypeAsync(value);
        // Waits for the POST the grid sends on save and then reloads, so the row has to come back
        // from the store rather than from the grid's memory.
        await page.RunAndWaitForResponseAsync(() => page.ClickAsync($"#{list} .dx-link-save"), r => r.Request.Method == "POST");
        await page.ReloadAsync();
        await Expect(page.Locator($"#{list} .dx-data-row", new() { HasText = value })).ToHaveCountAsync(1);
    }

    [Fact]
    public async Task NewStaffMemberWithPhotoShowsOnStaffList()
    {
        var page = await app.Open("/Information/NewKarmandan");
        var name = Unique("کارمند");
        await page.Type("NameFamily", name);
        await page.Type("Password", "secret");
        await page.Type("RePassword", "secret");
        // Waits for the /api/files response before Save, because the saved record has to hold the
        // stored file name.
        await page.RunAndWaitForResponseAsync(() => page.SetInputFilesAsync("#file-uploader input[type=file]",
            new FilePayload { Name = "photo.png", MimeType = "image/png", Buffer = [137, 80, 78, 71] }), "**/api/files");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");

        await page.ClickAsync(".breadcrumb a >> text=لیست کارمندان");
        await Expect(page.Locator("#List_Karmandans .dx-data-row", new() { HasText = name })).ToHaveCountAsync(1);
        // Single fails if the name matches no record or more than one. The record's file-uploader
        // field must name a file that exists in the files subfolder.
        var saved = (await app.CreateClient().GetFromJsonAsync<JsonArray>("/api/staff"))!.Single(r => (string)r!["NameFamily"] == name)!;
        Assert.True(File.Exists(Path.Combine(app.DataPath, "files", (string)saved["file-uploader"]!)));
        // The grid's toolbar button has to lead back to the new-staff form.
        await page.ClickAsync("#List_Karmandans .dx-toolbar .dx-button");
        await Expect(page).ToHaveURLAsync(new System.Text.RegularExpressions.Regex("/Information/NewKarmandan$"));
    }

    [Fact]
    public async Task EmptyRequiredFieldShowsMessageAndSavesNothing()
    {
        // The count is taken before the page opens, so any save would show up as a difference.
        var before = await Count("user_types");
        var page = await app.Open("/Information/List_NoeUser");
        await page.Type("Title_TozihatnoeUser", "بدون عنوان");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("نوع کاربر را وارد کنید");
        // The title editor itself has to carry dx-invalid; the toast alone is not enough.
        await Expect(page.Locator("#Title_NoeUser.dx-invalid")).ToHaveCountAsync(1);
        Assert.Equal(before, await Count("user_types"));
    }

    [Fact]
    public async Task PasswordMismatchSavesNothing()
    {
        // Mismatched passwords must leave the staff count unchanged, and the toast must show the
        // mismatch message.
        var before = await Count("staff");
        var page = await app.Open("/Information/NewKarmandan");
        await page.Type("NameFamily", Unique("کارمند"));
        await page.Type("Password", "secret");
        await page.Type("RePassword", "other");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("رمز عبور و تکرار آن یکسان نیستند");
        Assert.Equal(before, await Count("staff"));
    }

    [Fact]
    public async Task CityProvinceSelectListsSavedProvinces()
    {
        var province = Unique("استان");
        var page = await app.Open("/Information/List_Ostan");
        // The province is saved through its own page first, so the city page's select has to load
        // it from the store.
        await page.Type("dropdown_Ostan", province);
        await page.Keyboard.PressAsync("Tab");
        await page.ClickAsync("#Save");
        await Expect(page.Locator("#List_Ostans .dx-data-row", new() { HasText = province })).ToHaveCountAsync(1);

        page = await app.Open("/Information/List_Shahr");
        await page.Choose("dropdown_Ostan", province);
        await page.Type("Title_Shahr", "شهر");
        await page.ClickAsync("#Save");
        // The new city row must show the chosen province's text.
        await Expect(page.Locator("#List_Shahrs .dx-data-row", new() { HasText = province })).ToHaveCountAsync(1);
    }

    [Fact]
    public async Task DeleteRemovesRecord()
    {
        var value = Unique("حذفی");
        // Seeds a position with a unique title through the API, so the grid has a row to delete.
        await app.CreateClient().PostAsJsonAsync("/api/positions", new JsonObject { ["Title_NewSamat"] = value });
        var page = await app.Open("/Information/List_Samat");
        var row = page.Locator("#List_Samats .dx-data-row", new() { HasText = value });
        await row.Locator(".dx-link-delete").ClickAsync();
        // Clicks the first button of the confirmation dialog. The test then expects the row to be
        // gone.
        await page.ClickAsync(".dx-dialog .dx-button >> nth=0");
        await Expect(row).ToHaveCountAsync(0);
        // Checks the raw JSON text, so the value must appear nowhere in the positions list.
        Assert.DoesNotContain(value, await app.CreateClient().GetStringAsync("/api/positions"));
    }

    [Fact]
    public async Task HolidayRangeHidesHolidaysOutsideIt()
    {
        var page = await app.Open("/Information/List_Holidays");
        // Three holidays fall on 2031-03-20, 2031-04-01 and 2031-06-04. The range 2031-03-25 to
        // 2031-05-01 contains only 2031-04-01, so only the second holiday's row may remain.
        foreach (var (date, name) in new[] { ("2031-03-20", "نوروز"), ("2031-04-01", "جمهوری"), ("2031-06-04", "خرداد") })
        {
            await page.Type("AzData", date);
            await page.Type("Tozihat", name);
            await page.ClickAsync("#Save");
            await Expect(page.Locator("#List_Holidayss .dx-data-row", new() { HasText = name })).ToHaveCountAsync(1);
        }
        // The lower-case azData and taData slots are the filter range, separate from the form's
        // AzData date editor.
        await page.Type("azData", "2031-03-25");
        await page.Type("taData", "2031-05-01");
        await page.Keyboard.PressAsync("Tab");
        // Passing a one-element array also requires that exactly one row is left.
        await Expect(page.Locator("#List_Holidayss .dx-data-row")).ToHaveTextAsync([new System.Text.RegularExpressions.Regex("جمهوری")]);
    }

    [Fact]
    public async Task ApiRefusesBadListNameAndKeepsRecordsAcrossRestart()
    {
        var client = app.CreateClient();
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("/api/bad-name")).StatusCode);
        // Whether or not %2F is decoded, the dots and the slash or percent sign fail the name
        // pattern, so the request gets 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync("/api/..%2Fescape", new { a = 1 })).StatusCode);
        var saved = await (await client.PostAsJsonAsync("/api/kept", new { Title = "ماندگار" })).Content.ReadFromJsonAsync<JsonObject>();

        // A second factory on the same DataPath starts a fresh app, so the record has to come back
        // from its file with the same id.
        using var restarted = new Microsoft.AspNetCore.Mvc.Testing.WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("DataPath", app.DataPath));
        var kept = await restarted.CreateClient().GetFromJsonAsync<JsonArray>("/api/kept");
        Assert.Equal((string)saved!["id"]!, (string)kept!.Single()!["id"]!);
    }
}
