/*
 * Renders the hidden search results panel with category headings for Users, Customers and
 * Projects. Customer rows are written as whole markup strings from a static array. Project rows
 * are built element by element, with icons from the injected theme service. All content comes from
 * static arrays, so every render produces the same tree.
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
public class _Results : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Logo may be empty; the render loop then writes a bare src attribute instead of a path.
    /// </summary>
    private static readonly (string Logo, string Name, string Area)[] Customers =
    {
        ("assets/media/svg/brand-logos/volicity-9.svg", "Company Rbranding", "UI Design"),
        ("assets/media/svg/brand-logos/tvit.svg", "Company Re-branding", "Web Development"),
        ("assets/media/svg/misc/infography.svg", "Business Analytics App", "Administration"),
        ("assets/media/svg/brand-logos/leaf.svg", "EcoLeaf App Launch", "Marketing"),
        ("", "Tower Group Website", "Google Adwords"),
    };

    private static readonly (string Icon, string Name, string Number)[] Projects =
    {
        ("notepad", "Si-Fi Project by AU Themes", "#45670"),
        ("frame", "Shopix Mobile App Planning", "#45690"),
        ("message-text-2", "Finance Monitoring SAAS Discussion", "#21090"),
        ("profile-circle", "Dashboard Analitics Launch", "#34560"),
    };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "data-kt-search-element", "results");
        // d-none keeps the panel hidden when rendered; this component never removes the class.
        builder.AddAttribute(2, "class", "d-none");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "scroll-y mh-200px mh-lg-350px");
        builder.AddMarkupContent(5, "<h3 class=\"fs-5 text-muted m-0 pb-5\" data-kt-search-element=\"category-title\">Users</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
        builder.AddMarkupContent(6, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Customers</h3>\r\n\t\t\r\n\t\t\r\n\t\t");

        // Each customer is one markup frame with sequence number 7 repeated, so the diff compares
        // rows by position.
        foreach (var (logo, name, area) in Customers)
        {
            // Example: the Tower Group entry has an empty logo and yields <img class="w-20px
            // h-20px" src alt>, while EcoLeaf yields src="assets/media/svg/brand-logos/leaf.svg".
            var source = string.IsNullOrEmpty(logo) ? "src" : $"src=\"{logo}\"";
            // Name and area go into the markup unencoded, and each row ends with its own
            // whitespace, so no separate separator frame is needed.
            builder.AddMarkupContent(7, $"<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" {source} alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">{name}</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">{area}</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
        }

        builder.AddMarkupContent(8, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Projects</h3>\r\n\t\t\r\n\t\t\r\n\t\t");

        // Projects use real elements so the icon can be added as its own MarkupString frame; the
        // separator is written only between entries, giving three for four projects.
        for (var index = 0; index < Projects.Length; index++)
        {
            var (icon, name, number) = Projects[index];
            if (index > 0)
            {
                builder.AddMarkupContent(9, "\r\n\t\t\r\n\t\t\r\n\t\t");
            }

            builder.OpenElement(10, "a");
            builder.AddAttribute(11, "href", "#");
            builder.AddAttribute(12, "class", "d-flex text-dark text-hover-primary align-items-center mb-5");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "symbol symbol-40px me-4");
            builder.OpenElement(15, "span");
            builder.AddAttribute(16, "class", "symbol-label bg-light");
            // The cast to MarkupString emits the icon HTML raw instead of encoding it as text.
            builder.AddContent(17, (MarkupString)KTTheme.GetIcon(icon, "fs-2 text-primary", ""));
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
            builder.AddMarkupContent(19, $"<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">{name}</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">{number}</span></div>");
            builder.CloseElement();
        }
        // Closes the scroll container; the next Close ends the outer results div.
        builder.CloseElement();

        builder.CloseElement();
    }
}
