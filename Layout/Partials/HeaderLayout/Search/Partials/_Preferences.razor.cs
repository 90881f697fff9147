/*
 * Produces the hidden search-preferences form as a single HTML string with one toggle switch per
 * option plus Cancel and Save buttons. The string is built once, when the type is initialized, and
 * every render emits it as a single markup frame.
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
public class _Preferences : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = default!;

    private static readonly (string Label, bool Checked)[] Options =
    {
        ("Projects", true),
        ("Targets", true),
        ("Affiliate Programs", false),
        ("Referrals", true),
        ("Users", false),
    };

    /// <summary>
    /// Static initializers run in declaration order, so Options must stay above this field; moved
    /// below, BuildPreferencesMarkup would read a null array and the type initializer would throw.
    /// </summary>
    private static readonly string PreferencesMarkup = BuildPreferencesMarkup();

    private static string BuildPreferencesMarkup()
    {
        var markup = "<form data-kt-search-element=\"preferences\" class=\"pt-1 d-none\"><h3 class=\"fw-semibold text-dark mb-7\">Search Preferences</h3>\r\n\t\r\n\t\r\n\t";

        for (var index = 0; index < Options.Length; index++)
        {
            var (label, isChecked) = Options[index];
            // The first row gets bottom padding only and the rest get padding on both sides; e.g.
            // Projects gets pb-4 and Targets gets py-4.
            var padding = index == 0 ? "pb-4" : "py-4";
            // Unchecked options get no attribute at all, because a checked attribute marks the box
            // checked whatever its value.
            var checkedAttribute = isChecked ? " checked=\"checked\"" : "";
            markup += $"<div class=\"{padding} border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">{label}</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\"{checkedAttribute}></label></div>\r\n\t\r\n\t\r\n\t";
        }

        // The Cancel button is a reset button, so it restores the checkboxes to the states written
        // above.
        markup += "<div class=\"d-flex justify-content-end pt-7\"><button type=\"reset\" class=\"btn btn-sm btn-light fw-bold btn-active-light-primary me-2\" data-kt-search-element=\"preferences-dismiss\">Cancel</button>\r\n\t\t<button type=\"submit\" class=\"btn btn-sm fw-bold btn-primary\">Save Changes</button></div></form>";
        return markup;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, PreferencesMarkup);
    }
}
