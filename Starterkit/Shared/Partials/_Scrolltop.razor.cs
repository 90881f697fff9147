/*
 * Renders the scroll-to-top element: a div with id kt_scrolltop, class scrolltop and
 * data-kt-scrolltop="true", holding an arrow-up icon.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;
using Starterkit._norrotor;

namespace Starterkit.Shared.Partials
{
    public class _Scrolltop : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "kt_scrolltop");
            __builder.AddAttribute(2, "class", "scrolltop");
            __builder.AddAttribute(3, "data-kt-scrolltop", "true");
            // The icon string from the theme is cast to MarkupString so it renders as HTML; both
            // optional arguments are passed as empty strings.
            __builder.AddContent(4, (Microsoft.AspNetCore.Components.MarkupString)(KTTheme.GetIcon("arrow-up", "", "")));
            __builder.CloseElement();
        }
    }
}
