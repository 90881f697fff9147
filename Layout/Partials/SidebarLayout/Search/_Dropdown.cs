/*
 * Assembles the search widget: an outer div carrying search and menu settings as data attributes,
 * a magnifier toggle button, and a dropdown content panel. Inside the panel, a wrapper holds the
 * input bar and the results, main and empty panels, with the advanced-options and preferences
 * forms placed after it as siblings. Child components are opened without parameters, so each gets
 * its own injected KTTheme and renders on its own.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search;

public class _Dropdown : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
    
    
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
__builder.OpenElement(0, "div");
		__builder.AddAttribute(3, "id", "kt_header_search");		__builder.AddAttribute(4, "class", "header-search d-flex align-items-stretch");
		// Settings are passed only as strings; for example, data-kt-search-min-length is the text
		// 2. None of these attributes is read by anything in this class.
		__builder.AddAttribute(13, "data-kt-search-keypress", "true");		__builder.AddAttribute(14, "data-kt-search-min-length", "2");		__builder.AddAttribute(15, "data-kt-search-enter", "enter");		__builder.AddAttribute(16, "data-kt-search-layout", "menu");		__builder.AddAttribute(17, "data-kt-menu-trigger", "auto");		__builder.AddAttribute(18, "data-kt-menu-overflow", "false");		__builder.AddAttribute(19, "data-kt-menu-permanent", "true");		__builder.AddAttribute(20, "data-kt-menu-placement", "bottom-end");
__builder.OpenElement(25, "div");
		__builder.AddAttribute(26, "class", "d-flex align-items-center");		__builder.AddAttribute(27, "data-kt-search-element", "toggle");		__builder.AddAttribute(28, "id", "kt_header_search_toggle");
__builder.OpenElement(33, "div");
		__builder.AddAttribute(57, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-30px h-30px w-md-40px h-md-40px");
		__builder.AddContent(186, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("magnifier", "fs-2 fs-lg-1", ""));
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(282, "\r\n\t\r\n\t\r\n\t");
__builder.OpenElement(283, "div");
		__builder.AddAttribute(286, "data-kt-search-element", "content");		__builder.AddAttribute(287, "class", "menu menu-sub menu-sub-dropdown p-7 w-325px w-md-375px");
__builder.OpenElement(347, "div");
		__builder.AddAttribute(350, "data-kt-search-element", "wrapper");
__builder.OpenComponent<global::Layout.Partials.SidebarLayout.Search.Partials._FormDropdown>(615);
__builder.CloseComponent();
		__builder.AddMarkupContent(622, "\r\n\t\t\t");
// _Results, _Main and _Preferences come from the HeaderLayout.Search.Partials namespace, not the
// SidebarLayout partials beside this file, so edits to the sidebar _Main or _Preferences do not
// change this dropdown.
__builder.OpenComponent<global::Layout.Partials.HeaderLayout.Search.Partials._Results>(665);
__builder.CloseComponent();
		__builder.AddMarkupContent(672, "\r\n\t\t\t");
__builder.OpenComponent<global::Layout.Partials.HeaderLayout.Search.Partials._Main>(681);
__builder.CloseComponent();
		__builder.AddMarkupContent(688, "\r\n\t\t\t");
__builder.OpenComponent<global::Layout.Partials.SidebarLayout.Search.Partials._Empty>(697);
__builder.CloseComponent();
		
		__builder.CloseElement();
__builder.AddMarkupContent(941, "\r\n\t\t\r\n\t\t");
// The advanced options form is added after the wrapper is closed, so it sits next to the wrapper
// inside the content panel rather than inside the wrapper.
__builder.OpenComponent<global::Layout.Partials.SidebarLayout.Search.Partials._AdvancedOptions>(955);
__builder.CloseComponent();
		__builder.AddMarkupContent(962, "\r\n\t\t");
__builder.OpenComponent<global::Layout.Partials.HeaderLayout.Search.Partials._Preferences>(969);
__builder.CloseComponent();
		
		__builder.CloseElement();
		
		__builder.CloseElement();	}
}
