/*
 * Renders the Recently Searched list of the header search panel from a fixed array of seven
 * entries. Each entry becomes one row with an icon, a linked title and a number. The injected
 * theme service supplies each icon as raw HTML.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using GarnoDor;
using Starterkit._norrotor.libs;

//<NameSpace>
namespace Layout.Partials.HeaderLayout.Search.Partials;
//</NameSpace>
public class _Main : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Titles and numbers are interpolated into markup without HTML encoding, so any &lt; or &amp;
    /// here reaches the page as markup; the leading quote characters print as-is.
    /// </summary>
    private static readonly (string Icon, string Title, string Number)[] RecentSearches =
    {
        ("laptop", "BoomApp by Norrotor", "#45789"),
        ("chart-simple", "\"Kept API Project Meeting", "#84050"),
        ("chart", "\"KPI Monitoring App Launch", "#84250"),
        ("chart-line-down", "Project Reference FAQ", "#67945"),
        ("sms", "\"FitPro App Development", "#84250"),
        ("bank", "Shopix Mobile App", "#45690"),
        ("chart-line-down", "\"Landing UI Design\" Launch", "#24005"),
    };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mb-5");
        builder.AddAttribute(2, "data-kt-search-element", "main");
        builder.AddMarkupContent(3, "<div class=\"d-flex flex-stack fw-semibold mb-4\"><span class=\"text-muted fs-6 me-2\">Recently Searched:</span></div>\r\n\t\r\n\t\r\n\t");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "scroll-y mh-200px mh-lg-325px");
        // Each pass reuses the same sequence numbers, which Blazor allows inside loops because it
        // matches repeated frames by their position.
        for (var index = 0; index < RecentSearches.Length; index++)
        {
            var (icon, title, number) = RecentSearches[index];
            // The whitespace separator goes only between rows, so seven entries give six
            // separators and none before the first.
            if (index > 0)
            {
                builder.AddMarkupContent(6, "\r\n\t\t\r\n\t\t\r\n\t\t");
            }

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "d-flex align-items-center mb-5");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "symbol symbol-40px me-4");
            builder.OpenElement(11, "span");
            builder.AddAttribute(12, "class", "symbol-label bg-light");
            builder.AddContent(13, (MarkupString)KTTheme.GetIcon(icon, "fs-2 text-primary", ""));
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(14, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            // Title and number become one raw markup frame; the link points at "#", so clicking it
            // stays on the page.
            builder.AddMarkupContent(15, $"<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">{title}</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">{number}</span></div>");
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }
}
