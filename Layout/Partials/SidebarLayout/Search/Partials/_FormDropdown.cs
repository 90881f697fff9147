/*
 * Renders the search input bar: a form holding a magnifier icon, the text box, a hidden spinner, a
 * hidden clear button and a toolbar with two icon buttons, followed by a separator line. Icons
 * come from KTTheme.GetIcon and are inserted as raw markup. Each interactive piece is only tagged
 * with a data-kt-search-element value (input, spinner, clear, toolbar, preferences-show,
 * advanced-options-form-show), and no handlers are attached here.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search.Partials;

public class _FormDropdown : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
__builder.OpenElement(0, "form");
		// autocomplete off asks the browser not to offer saved entries under the input.
		__builder.AddAttribute(2, "data-kt-search-element", "form");		__builder.AddAttribute(3, "class", "w-100 position-relative mb-3");		__builder.AddAttribute(4, "autocomplete", "off");
// The icon is absolutely positioned and vertically centred over the input, and the input's ps-10
// padding keeps typed text clear of it.
__builder.AddContent(22, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("magnifier", "fs-2 text-gray-500 position-absolute top-50 translate-middle-y ms-0", ""));
__builder.AddMarkupContent(163, " \r\n\r\n\r\n<input type=\"text\" class=\"search-input form-control form-control-flush ps-10\" name=\"search\" value placeholder=\"Search...\" data-kt-search-element=\"input\">\r\n\r\n\r\n");
__builder.AddMarkupContent(391, "<span class=\"search-spinner position-absolute top-50 end-0 translate-middle-y lh-0 d-none me-1\" data-kt-search-element=\"spinner\"><span class=\"spinner-border h-15px w-15px align-middle text-gray-400\"></span></span>\r\n\r\n\r\n");
// The spinner and this clear button both sit at the right edge (end-0) and both start hidden with
// d-none; showing either one is left to code that acts on their markers.
__builder.OpenElement(543, "span");
		__builder.AddAttribute(545, "class", "search-reset btn btn-flush btn-active-color-primary position-absolute top-50 end-0 translate-middle-y lh-0 d-none");
		__builder.AddAttribute(571, "data-kt-search-element", "clear");
		__builder.AddContent(573, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("cross", "fs-2 fs-lg-1 me-0", ""));
		
		__builder.CloseElement();
__builder.AddMarkupContent(665, "\r\n\r\n\r\n");
__builder.OpenElement(666, "div");
		__builder.AddAttribute(669, "class", "position-absolute top-50 end-0 translate-middle-y");
		__builder.AddAttribute(700, "data-kt-search-element", "toolbar");
__builder.OpenElement(724, "div");
		__builder.AddAttribute(726, "data-kt-search-element", "preferences-show");		__builder.AddAttribute(727, "class", "btn btn-icon w-20px btn-sm btn-active-color-primary me-1");		__builder.AddAttribute(739, "data-bs-toggle", "tooltip");		__builder.AddAttribute(740, "title", "Show search preferences");
		__builder.AddContent(764, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("setting-2", "fs-2", ""));
		
		__builder.CloseElement();
__builder.AddMarkupContent(843, "\r\n\t\r\n\t\r\n\t");
__builder.OpenElement(851, "div");
		__builder.AddAttribute(854, "data-kt-search-element", "advanced-options-form-show");		__builder.AddAttribute(855, "class", "btn btn-icon w-20px btn-sm btn-active-color-primary");		__builder.AddAttribute(867, "data-bs-toggle", "tooltip");		__builder.AddAttribute(868, "title", "Show more search options");
		__builder.AddContent(894, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("down", "fs-2", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
        
        // This closes the form; the separator is added after it, so this component emits two
        // sibling root nodes rather than one.
        __builder.CloseElement();
__builder.AddMarkupContent(945, "\r\n\r\n\r\n<div class=\"separator border-gray-200 mb-6\"></div>");	}
}
