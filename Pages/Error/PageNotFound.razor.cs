/*
 * Renders the not-found page at /not-found under SystemLayout, with the same structure as the 500
 * page but bg1 backgrounds, 404 images and a smaller bottom margin on the image block.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace GarnoDor.Pages.Error;

[Layout(typeof(Layout.SystemLayout))]
[Route("/not-found")]
public class PageNotFound : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "style");
        // The two background URLs are spliced into the CSS through AddContent, between markup
        // fragments that carry the surrounding rule text.
        builder.AddMarkupContent(1, "\n    body {\n        background-image: url(");
        builder.AddContent(2, KTTheme.GetAssetPath("media/auth/bg1.jpg"));
        builder.AddMarkupContent(3, ");\n    }\n\n    [data-bs-theme=\"dark\"] body {\n        background-image: url(");
        builder.AddContent(4, KTTheme.GetAssetPath("media/auth/bg1-dark.jpg"));
        builder.AddMarkupContent(5, ");\n    }\n");
        builder.CloseElement();

        builder.AddMarkupContent(6, "<h1 class=\"fw-bolder fs-2hx text-gray-900 mb-4\">Oops!</h1>");
        builder.AddMarkupContent(7, "<div class=\"fw-semibold fs-6 text-gray-500 mb-7\">We can't find that page.</div>");

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "mb-3");
        // AddThemedImage consumes sequence through sequence+3, so starting at 10 and 14 keeps the
        // two images from sharing numbers and leaves 18 for the link.
        AddThemedImage(builder, 10, "media/auth/404-error.png", "theme-light-show");
        AddThemedImage(builder, 14, "media/auth/404-error-dark.png", "theme-dark-show");
        builder.CloseElement();

        builder.AddMarkupContent(18, "<div class=\"mb-0\"><a href=\"/\" class=\"btn btn-sm btn-primary\">Return Home</a></div>");
    }

    private void AddThemedImage(RenderTreeBuilder builder, int sequence, string assetPath, string themeClass)
    {
        builder.OpenElement(sequence, "img");
        builder.AddAttribute(sequence + 1, "src", KTTheme.GetAssetPath(assetPath));
        builder.AddAttribute(sequence + 2, "class", "mw-100 mh-300px " + themeClass);
        // A valueless alt counts as empty alternative text, so assistive tools treat the image as
        // decorative.
        builder.AddAttribute(sequence + 3, "alt");
        builder.CloseElement();
    }
}
