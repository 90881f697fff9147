/*
 * Browser tests for the settings pages. They cover the system information page reached from the
 * sidebar, single-form settings pages, the notice grid edited in place, the knowledge-base
 * settings and the services list. Each test checks that values survive a page reload, so they must
 * have gone through the JSON store. Some also check that uploaded files show up again. Random
 * suffixes keep the tests apart in the shared data folder.
 */
namespace GarnoDor.Tests;

[Collection("app")]
public class SettingsTests(App app)
{
    [Fact]
    public async Task SystemInformationFromSidebarKeepsItsValuesAndFiles()
    {
        var title = Unique("سامانه");
        var page = await app.Open("/");
        await page.ClickAsync("#kt_app_sidebar a[href='Settings']");
        // The settings page must show exactly 14 links in its top card, so adding or removing a
        // settings page changes this count.
        await Expect(page.Locator("#Top .card-body .row a")).ToHaveCountAsync(14);
        await page.ClickAsync("#Top a[href='SystemInformation']");
        await page.Type("Title_Samana", title);
        await page.CheckAsync("#flexSwitchDefault");
        // Uses the first hidden Dropzone input and waits for the /api/files response, so the
        // upload has finished before Save.
        await page.RunAndWaitForResponseAsync(() => page.SetInputFilesAsync("input.dz-hidden-input >> nth=0",
            new FilePayload { Name = "logo.png", MimeType = "image/png", Buffer = [137, 80, 78, 71] }), "**/api/files");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");

        await page.ReloadAsync();
        await Expect(page.Locator("#Title_Samana input")).ToHaveValueAsync(title);
        await Expect(page.Locator("#flexSwitchDefault")).ToBeCheckedAsync();
        // After the reload the first dropzone shows one preview, so the stored file name was saved
        // with the form.
        await Expect(page.Locator("#dropzone1 .dz-preview")).ToHaveCountAsync(1);
        await page.ClickAsync("#exit");
        await Expect(page).ToHaveURLAsync(new Regex("/Settings$"));
    }

    /// <summary>
    /// Each row gives a route and the one editor slot checked on that page.
    /// </summary>
    [Theory]
    [InlineData("/SecuritySettings", "KeyAPI")]
    [InlineData("/UserAccountSettings", "NameRegex")]
    [InlineData("/GeneralNoticeSettings", "AddressServerSMTP")]
    public async Task SettingsShowAgainAfterReload(string route, string slot)
    {
        var value = Unique("مقدار");
        var page = await app.Open(route);
        await page.Type(slot, value);
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        await page.ReloadAsync();
        await Expect(page.Locator($"#{slot} input")).ToHaveValueAsync(value);
    }

    [Fact]
    public async Task NoticeMethodIsEditedInPlaceAndKnowledgeBaseKeepsItsSettings()
    {
        var (before, after) = (Unique("رویداد"), Unique("رویداد"));
        // Seeds a notice through the API, so the grid has a row to edit.
        await app.CreateClient().PostAsJsonAsync("/api/employee_notices", new JsonObject { ["Title"] = before });
        var page = await app.Open("/Notices");
        await page.Locator("#List_employeeNotices .dx-data-row", new() { HasText = before }).Locator(".dx-link-edit").ClickAsync();
        await page.FillAsync("#List_employeeNotices .dx-edit-row input.dx-texteditor-input >> nth=0", after);
        // While the row is being edited, clicking the top link must send the request for that
        // record under /api/employee_notices/, and the page must stay on /Notices.
        await page.RunAndWaitForResponseAsync(() => page.ClickAsync("#Top a[href='Test']"), "**/api/employee_notices/*");
        await Expect(page).ToHaveURLAsync(new Regex("/Notices$"));
        await page.ReloadAsync();
        await Expect(page.Locator("#List_employeeNotices .dx-data-row", new() { HasText = after })).ToHaveCountAsync(1);
        // The old title must be gone, so the edit changed the existing record instead of adding
        // another one.
        await Expect(page.Locator("#List_employeeNotices .dx-data-row", new() { HasText = before })).ToHaveCountAsync(0);

        page = await app.Open("/KnowledgeBaseSettings");
        await page.CheckAsync("#flexSwitchDefault");
        // Types straight into the Quill editing area of the HTML editor.
        await page.FillAsync(".html-editor .ql-editor", after);
        await page.RunAndWaitForResponseAsync(() => page.SetInputFilesAsync("#file-uploader input[type=file]",
            new FilePayload { Name = "guide.pdf", MimeType = "application/pdf", Buffer = [37, 80, 68, 70] }), "**/api/files");
        // On this page the same top link saves the settings and shows the toast.
        await page.ClickAsync("#Top a[href='Test']");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        await page.ReloadAsync();
        await Expect(page).ToHaveURLAsync(new Regex("/KnowledgeBaseSettings$"));
        await Expect(page.Locator("#flexSwitchDefault")).ToBeCheckedAsync();
        await Expect(page.Locator(".html-editor .ql-editor")).ToHaveTextAsync(after);
        // After the reload the listed file name must end in .pdf, so the uploaded file is shown
        // again.
        await Expect(page.Locator("#file-uploader .dx-fileuploader-file-name")).ToHaveTextAsync(new Regex(@"\.pdf$"));
    }

    [Fact]
    public async Task ServiceIsListedAndPagesWithoutListCallTheSameScript()
    {
        var title = Unique("سرویس");
        var page = await app.Open("/Services");
        // The grid's toolbar button opens the service form.
        await page.ClickAsync("#List_services .dx-toolbar .dx-button");
        await page.Type("Title", title);
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        await page.ClickAsync("#exit");
        await Expect(page.Locator("#List_services .dx-data-row", new() { HasText = title })).ToHaveCountAsync(1);

        // These pages show no services grid. The test only requires that calling List_servicess
        // there does not throw.
        foreach (var route in new[] { "/WorkingShift", "/CustomerLevel" })
        {
            page = await app.Open(route);
            await page.EvaluateAsync("List_servicess()");
        }
    }
}
