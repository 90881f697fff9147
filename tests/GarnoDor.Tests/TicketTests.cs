/*
 * Exercises the ticket pages end to end. Some tests first seed lookup records through the JSON API
 * with Post. Each test then fills a form in the browser, saves, and confirms the result on the
 * matching list page. Titles come from Unique, and list rows are filtered by that text, so each
 * assertion finds the row its own test made. The class shares the app fixture with the rest of the
 * "app" collection, so records added here stay in that app.
 */
namespace GarnoDor.Tests;

[Collection("app")]
public class TicketTests(App app)
{
    /// <summary>
    /// Seeds a record by posting it as JSON from a fresh client to /api/ plus the list name.
    /// </summary>
    private Task Post(string list, JsonObject record) => app.CreateClient().PostAsJsonAsync("/api/" + list, record);

    [Fact]
    public async Task CustomerAndStaffTicketsShowOnTicketList()
    {
        var template = Unique("الگو");
        // The template is posted first so that its title can be chosen in dropdown_OlgoPayame on
        // the staff form, which must then fill the editor with the template text.
        await Post("message_templates", new JsonObject { ["Title_NameOlgo"] = template, ["Title_OlgoiPigham"] = "متن الگو" });
        var (first, second) = (Unique("تیکت"), Unique("تیکت"));
        var page = await app.Open("/NewTickets_Moshtarii");
        await page.Type("Titleickets", first);
        // The rich-text editor is a Quill surface, so text goes in by clicking .ql-editor and
        // typing on the keyboard rather than by filling an input.
        await page.ClickAsync(".html-editor .ql-editor");
        await page.Keyboard.TypeAsync("متن مشتری");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");

        page = await app.Open("/NewTickets");
        await page.Type("Titleickets", second);
        await page.Choose("dropdown_OlgoPayame", template);
        await Expect(page.Locator(".html-editor .ql-editor")).ToHaveTextAsync("متن الگو");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");

        page = await app.Open("/List_Tickets");
        // The customer ticket must appear exactly once, and the staff ticket's row must also show
        // the template title that was chosen for it.
        await Expect(page.Locator("#List_Ticketss .dx-data-row", new() { HasText = first })).ToHaveCountAsync(1);
        await Expect(page.Locator("#List_Ticketss .dx-data-row", new() { HasText = second })).ToContainTextAsync(template);
    }

    [Fact]
    public async Task ConversationButtonsAnswerReferAndClose()
    {
        var department = Unique("دپارتمان");
        // The department is created through the API so that the refer popup can offer it.
        await Post("departments", new JsonObject { ["Title_Department"] = department });
        var page = await app.Open("/Ticketing_Moshtari");
        await page.ClickAsync("#answer");
        await page.ClickAsync("#Reply .ql-editor");
        await page.Keyboard.TypeAsync("پاسخ تازه");
        // The :visible filter narrows the popup buttons to the one in the dialog that is open.
        await page.ClickAsync(".dx-popup-bottom .dx-button:visible");
        // After replying, exactly two message boxes must exist, with the new reply in the first,
        // so the newest message is listed on top.
        await Expect(page.Locator(".gray-box")).ToHaveCountAsync(2);
        await Expect(page.Locator(".gray-box").First).ToContainTextAsync("پاسخ تازه");

        await page.ClickAsync("#Cut");
        await page.Choose("Cut_department", department);
        await page.ClickAsync(".dx-popup-bottom .dx-button:visible");
        // The label must end with the chosen department. Closing must then update both the status
        // label and the toolbar badge to the same text.
        await Expect(page.Locator("label", new() { HasText = "دپارتمان گیرنده تیکت" })).ToHaveTextAsync("دپارتمان گیرنده تیکت: " + department);

        await page.ClickAsync("#closeTecket");
        await Expect(page.Locator("label", new() { HasText = "وضعیت تیکت" })).ToHaveTextAsync("وضعیت تیکت: بسته شده");
        await Expect(page.Locator(".card-toolbar strong")).ToHaveTextAsync("بسته شده");
    }

    [Fact]
    public async Task CategoryFromSettingsShowsOnBothCategoryLists()
    {
        var title = Unique("دسته");
        var page = await app.Open("/NewTicketCategory");
        // The switch is checked before saving, so the list row must carry the status text asserted
        // below; exit must lead back to /TicketCategory.
        await page.CheckAsync("#flexSwitchDefault");
        await page.Type("Title", title);
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        await page.ClickAsync("#exit");
        await Expect(page).ToHaveURLAsync(new Regex("/TicketCategory$"));
        await Expect(page.Locator("#List_TicketCategory .dx-data-row", new() { HasText = title })).ToContainTextAsync("فعال");

        // The same category must also appear once on the Information/List_ticket grid.
        page = await app.Open("/Information/List_ticket");
        await Expect(page.Locator("#List_tickets .dx-data-row", new() { HasText = title })).ToHaveCountAsync(1);
    }

    [Fact]
    public async Task TicketTemplateIsListed()
    {
        var title = Unique("متن");
        var page = await app.Open("/NewTicketTemplates");
        await page.Type("Title", title);
        await page.ClickAsync(".html-editor .ql-editor");
        await page.Keyboard.TypeAsync("بدنه");
        await page.ClickAsync("#Save");
        await Expect(page.Locator(".dx-toast-message")).ToHaveTextAsync("ذخیره شد");
        page = await app.Open("/TicketTemplates");
        await Expect(page.Locator("#List_TicketTemplates .dx-data-row", new() { HasText = title })).ToHaveCountAsync(1);
    }

    [Fact]
    public async Task SlaStepperWalksItsStepsAndSavesRuleWithFunction()
    {
        var (title, level) = (Unique("قانون"), Unique("سطح"));
        // The customer level is seeded by API so that the second step can select it.
        await Post("customer_levels", new JsonObject { ["Title"] = level });
        var page = await app.Open("/NewSLA");
        // The stepper buttons are found by data-kt-stepper-action: previous is hidden on the first
        // step and next on the last, where the function is added and submit is pressed.
        var (previous, next, submit) = (page.Locator("[data-kt-stepper-action=previous]"), page.Locator("[data-kt-stepper-action=next]"), page.Locator("[data-kt-stepper-action=submit]"));
        await Expect(previous).ToBeHiddenAsync();
        await page.Type("Title", title);
        await next.ClickAsync();
        await page.Choose("Customer_Level", level);
        await next.ClickAsync();
        // The third step shows TicketClosingDeadline, and one more next click reaches the final
        // step.
        await Expect(page.Locator("#TicketClosingDeadline")).ToBeVisibleAsync();
        await next.ClickAsync();
        await Expect(next).ToBeHiddenAsync();
        await page.ClickAsync("#Newfunction");
        await page.Choose("FunctionSelection", "ارسال هشدار");
        // The C# escape leaves one backslash before the space, which is how CSS escapes a space
        // inside an identifier.
        await page.Type("Send\\ to", "مدیر");
        await page.ClickAsync("#Save");
        // Before submit, the added function must be listed as its choice and its recipient, joined
        // by an Arabic comma.
        await Expect(page.Locator("#SLA_functions li")).ToHaveTextAsync("ارسال هشدار، مدیر");
        await submit.ClickAsync();

        await Expect(page).ToHaveURLAsync(new Regex("/SLA$"));
        // Submit must redirect to /SLA, where the rule's row must show the level name followed by
        // " 1".
        await Expect(page.Locator("#List_SLA .dx-data-row", new() { HasText = title })).ToContainTextAsync(level + " 1");
    }

    [Fact]
    public async Task TagsAreKeptAndRemoved()
    {
        var (kept, removed) = (Unique("برچسب"), Unique("برچسب"));
        var page = await app.Open("/Tags");
        foreach (var tag in new[] { kept, removed })
        {
            await page.ClickAsync(".tagify__input");
            await page.Keyboard.TypeAsync(tag);
            // Waiting for the /api/tags response after Enter makes sure each tag is saved before
            // the next one is typed or the page reloads.
            await page.RunAndWaitForResponseAsync(() => page.Keyboard.PressAsync("Enter"), "**/api/tags");
        }
        await page.ReloadAsync();
        // Clicking the x inside the removed tag must call a sub-path of /api/tags, and the reload
        // then shows only what the server kept.
        await page.RunAndWaitForResponseAsync(() => page.ClickAsync($"tag:has-text('{removed}') x"), "**/api/tags/*");
        await page.ReloadAsync();
        await Expect(page.Locator("tag", new() { HasText = kept })).ToHaveCountAsync(1);
        await Expect(page.Locator("tag", new() { HasText = removed })).ToHaveCountAsync(0);
    }
}
