/*
 * Renders the server error page at /500 under SystemLayout. The page has a style block whose body
 * background images come from theme asset paths, a heading and message, a light and a dark image,
 * and a link home.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace GarnoDor.Pages.Error;

[Layout(typeof(Layout.SystemLayout))]
[Route("/500")]
public class Error : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "style");
        // The CSS rule text is emitted as markup around two AddContent calls, so only the resolved
        // asset paths are text nodes; the second rule applies when an ancestor of body carries
        // data-bs-theme="dark".
        builder.AddMarkupContent(1, "\n    body {\n        background-image: url(");
        builder.AddContent(2, KTTheme.GetAssetPath("media/auth/bg7.jpg"));
        builder.AddMarkupContent(3, ");\n    }\n\n    [data-bs-theme=\"dark\"] body {\n        background-image: url(");
        builder.AddContent(4, KTTheme.GetAssetPath("media/auth/bg7-dark.jpg"));
        builder.AddMarkupContent(5, ");\n    }\n");
        builder.CloseElement();

        builder.AddMarkupContent(6, "<h1 class=\"fw-bolder fs-2qx text-gray-900 mb-4\">System Error</h1>");
        builder.AddMarkupContent(7, "<div class=\"fw-semibold fs-6 text-gray-500 mb-7\">Something went wrong! Please try again later.</div>");

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "mb-11");
        // Each image uses four sequence numbers, so the first takes 10 to 13 and the second 14 to
        // 17, leaving 18 as the next free number.
        AddThemedImage(builder, 10, "media/auth/500-error.png", "theme-light-show");
        AddThemedImage(builder, 14, "media/auth/500-error-dark.png", "theme-dark-show");
        builder.CloseElement();

        builder.AddMarkupContent(18, "<div class=\"mb-0\"><a href=\"/\" class=\"btn btn-sm btn-primary\">Return Home</a></div>");
    }

    private void AddThemedImage(RenderTreeBuilder builder, int sequence, string assetPath, string themeClass)
    {
        builder.OpenElement(sequence, "img");
        builder.AddAttribute(sequence + 1, "src", KTTheme.GetAssetPath(assetPath));
        builder.AddAttribute(sequence + 2, "class", "mw-100 mh-300px " + themeClass);
        // Adds alt with no value, which is equivalent to an empty alternative text.
        builder.AddAttribute(sequence + 3, "alt");
        builder.CloseElement();
    }
}
