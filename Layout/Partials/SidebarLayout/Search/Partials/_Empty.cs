/*
 * Renders the hidden no-results panel: a large search-list icon from KTTheme above a fixed "No
 * result found" message, inside a div marked data-kt-search-element empty and hidden by d-none
 * until something outside this class reveals it.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search.Partials;

public class _Empty : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
__builder.OpenElement(0, "div");
		__builder.AddAttribute(2, "data-kt-search-element", "empty");		__builder.AddAttribute(3, "class", "text-center d-none");
__builder.OpenElement(50, "div");
		__builder.AddAttribute(53, "class", "pt-10 pb-10");
		// The icon string is cast to MarkupString so Blazor inserts it as raw HTML instead of
		// encoding it as text.
		__builder.AddContent(75, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("search-list", "fs-4x opacity-50", ""));
		__builder.CloseElement();
		__builder.AddMarkupContent(126, "\r\n\t\r\n\t\r\n\t");
__builder.AddMarkupContent(154, "<div class=\"pb-15 fw-semibold\"><h3 class=\"text-gray-600 fs-5 mb-2\">No result found</h3>\r\n\t\t<div class=\"text-muted fs-7\">Please try again with a different query</div></div>");
        
        __builder.CloseElement();	}
}
