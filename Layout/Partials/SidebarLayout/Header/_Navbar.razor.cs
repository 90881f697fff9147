/*
 * Renders the header navbar as one outer div holding a row of items, built directly with
 * RenderTreeBuilder rather than from markup. In order these are a date slot, a full-screen button,
 * a dropdown, a notifications trigger with its menu, an apps trigger with its menu, the _Main
 * component, a user avatar with its account menu, and a header-menu toggle for small screens. Icon
 * HTML for three of the buttons comes from the injected KTTheme. After each render the component
 * calls the page's RenderItems JavaScript function through the injected runtime.
 */
using System.Threading.Tasks;
using Starterkit._norrotor.libs;
using Starterkit.Shared.Partials.Menus;
using Starterkit.Shared.Partials.ThemeMode;
using Layout.Partials.SidebarLayout.Search;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;


namespace Layout.Partials.SidebarLayout.Header
{
	public class _Navbar : ComponentBase 
	{
		/// <summary>
		/// Used only in OnAfterRenderAsync.
		/// </summary>
		[Inject] IJSRuntime JS { get; set; }
		/// <summary>
		/// Supplies the icon HTML for the full-screen, notification, apps and header-menu buttons;
		/// if it is not registered, injection fails when the component is created.
		/// </summary>
		[Inject] Starterkit._norrotor.libs.IKTTheme KTTheme { get; set; }

		/// <summary>
		/// Sequence numbers run from 0 to 56 and climb down the method. Blazor's diff matches
		/// frames between renders by these numbers, so each must stay a constant tied to one call
		/// site, with any new item given its own number.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "app-navbar flex-shrink-0");
			// The DateToday div is emitted empty, and nothing in this component writes into it.
			builder.AddMarkupContent(2, "<div class=\"app-navbar-item ms-1 ms-md-3 dispaly12\"><div id=\"DateToday\"></div></div>\r\n\r\n\t");

			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "app-navbar-item ms-1 ms-md-3");
			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-30px h-30px w-md-40px h-md-40px");
			// A string value makes this a plain HTML onclick attribute, so the browser runs the
			// script function toggleFullScreen and no .NET handler is involved.
			builder.AddAttribute(7, "onclick", "toggleFullScreen()");
			// Wrapping the result in MarkupString makes Blazor insert the returned icon HTML as
			// raw markup instead of escaping it as text.
			builder.AddContent(8, new MarkupString(KTTheme.GetIcon("arrow-two-diagonals", "fs-2x", "")));
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(9, "\r\n\r\n\t\r\n\t");

			builder.OpenElement(10, "div");
			builder.AddAttribute(11, "class", "app-navbar-item align-items-stretch ms-1 ms-md-3");
			// _Dropdown is opened without parameters and fills the whole navbar item by itself.
			builder.OpenComponent<_Dropdown>(12);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(13, "\r\n\t\r\n\t\r\n\t<div class=\"app-navbar-item ms-1 ms-md-3\"></div>\r\n\t\r\n\t\r\n\t");

			builder.OpenElement(14, "div");
			builder.AddAttribute(15, "class", "app-navbar-item ms-1 ms-md-3");
			builder.OpenElement(16, "div");
			builder.AddAttribute(17, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-30px h-30px w-md-40px h-md-40px position-relative");
			// Blazor passes these data attributes through to the DOM unchanged, and no C# code
			// here reacts to them.
			builder.AddAttribute(18, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
			builder.AddAttribute(19, "data-kt-menu-attach", "parent");
			builder.AddAttribute(20, "data-kt-menu-placement", "bottom-end");
			builder.AddAttribute(21, "id", "kt_menu_item_wow");
			builder.AddContent(22, new MarkupString(KTTheme.GetIcon("notification", "fs-2 fs-lg-1", "")));
			builder.AddMarkupContent(23, "\r\n\t\t\t<span class=\"bullet bullet-dot bg-danger h-6px w-6px position-absolute translate-middle top-0 start-50 animation-blink\"></span>");
			builder.CloseElement();
			builder.AddMarkupContent(24, "\r\n\t\t");
			// The notifications menu is rendered as a sibling of its trigger button, inside the
			// same navbar item div.
			builder.OpenComponent<_NotificationsMenu>(25);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(26, "\r\n\t\r\n\t\r\n\t<div class=\"app-navbar-item ms-1 ms-md-3\"></div>\r\n\t\r\n\t\r\n\t");

			builder.OpenElement(27, "div");
			builder.AddAttribute(28, "class", "app-navbar-item ms-1 ms-md-3");
			builder.OpenElement(29, "div");
			builder.AddAttribute(30, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-30px h-30px w-md-40px h-md-40px");
			builder.AddAttribute(31, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
			builder.AddAttribute(32, "data-kt-menu-attach", "parent");
			builder.AddAttribute(33, "data-kt-menu-placement", "bottom-end");
			builder.AddContent(34, new MarkupString(KTTheme.GetIcon("element-11", "fs-2 fs-lg-1", "")));
			builder.CloseElement();
			builder.AddMarkupContent(35, "\r\n\t\t");
			builder.OpenComponent<_MyAppsMenu>(36);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(37, "\r\n\t\r\n\t\r\n\t");

			builder.OpenElement(38, "div");
			builder.AddAttribute(39, "class", "app-navbar-item ms-1 ms-md-3");
			builder.OpenComponent<_Main>(40);
			// The button and icon classes reach _Main as string component parameters, not as HTML
			// attributes.
			builder.AddAttribute(41, "ToggleBtnClass", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px w-md-40px h-md-40px");
			builder.AddAttribute(42, "ToggleBtnIconClass", "fs-2 fs-lg-1");
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(43, "\r\n\t\r\n\t\r\n\t");

			builder.OpenElement(44, "div");
			builder.AddAttribute(45, "class", "app-navbar-item ms-1 ms-md-3");
			builder.AddAttribute(46, "id", "kt_header_user_menu_toggle");
			// The avatar image path is fixed, so every user sees the same placeholder picture.
			builder.AddMarkupContent(47, "<div class=\"cursor-pointer symbol symbol-30px symbol-md-40px\" data-kt-menu-trigger=\"{default: 'click', lg: 'hover'}\" data-kt-menu-attach=\"parent\" data-kt-menu-placement=\"bottom-end\"><img src=\"assets/media/avatars/blank.webp\" alt=\"user\"></div>\r\n\t\t");
			builder.OpenComponent<_UserAccountMenu>(48);
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(49, "\r\n\t\r\n\t\r\n\t");

			builder.OpenElement(50, "div");
			// Under Bootstrap's d-lg-none this item is hidden from the large breakpoint upward.
			builder.AddAttribute(51, "class", "app-navbar-item d-lg-none ms-2 me-n2");
			builder.AddAttribute(52, "title", "Show header menu");
			builder.OpenElement(53, "div");
			builder.AddAttribute(54, "class", "btn btn-flex btn-icon btn-active-color-primary w-30px h-30px");
			builder.AddAttribute(55, "id", "kt_app_header_menu_toggle");
			builder.AddContent(56, new MarkupString(KTTheme.GetIcon("element-4", "fs-1", "")));
			builder.CloseElement();
			builder.CloseElement();

			// Closes the outer app-navbar div opened at sequence 0.
			builder.CloseElement();
		}

		protected override async Task OnAfterRenderAsync (bool firstRender)
		{
			// firstRender is never checked, so RenderItems is invoked after the first render and
			// again after every later re-render. Any exception from the JavaScript call propagates
			// out of this method.
			await JS.InvokeVoidAsync("RenderItems");
		}
	}
}
