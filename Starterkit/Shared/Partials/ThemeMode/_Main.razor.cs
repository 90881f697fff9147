/*
 * Renders the theme mode switch as two sibling elements: an anchor, and the dropdown it attaches
 * to as its parent. The anchor opens the menu on click, or on hover from the lg breakpoint up. The
 * anchor holds both the light and the dark icon, and the theme-light-show and theme-dark-show
 * classes decide which one is visible. Each item in the dropdown carries data-kt-element="mode"
 * and its data-kt-value for the theme script.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.ThemeMode
{
	/// <summary>
	/// Theme mode switch: a toggle button and a dropdown whose data-kt-element="mode" items set
	/// light, dark or system mode through the theme script.
	/// </summary>
	public class _Main : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		/// <summary>
		/// Both classes default to empty, so without them the anchor gets an empty class and the
		/// icons keep only their ki- classes.
		/// </summary>
		[Parameter] public string ToggleBtnClass { get; set; } = "";
		[Parameter] public string ToggleBtnIconClass { get; set; } = "";

		/// <summary>
		/// Value goes into data-kt-value, Icon goes to GetIcon and Title is the visible label.
		/// Items render in this order.
		/// </summary>
		private static readonly (string Value, string Icon, string Title)[] Modes =
		{
			("light", "night-day", "روشن"),
			("dark", "moon", "تیره"),
			("system", "screen", "سیستم"),
		};

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "a");
			builder.AddAttribute(1, "href", "#");
			builder.AddAttribute(2, "class", ToggleBtnClass);
			builder.AddAttribute(3, "data-kt-menu-trigger", "{default:'click', lg: 'hover'}");
			builder.AddAttribute(4, "data-kt-menu-attach", "parent");
			builder.AddAttribute(5, "data-kt-menu-placement", "bottom-end");
			builder.AddMarkupContent(6, $"<span class=\"theme-light-show\">{KTTheme.GetIcon("night-day", ToggleBtnIconClass)}</span><span class=\"theme-dark-show\">{KTTheme.GetIcon("moon", ToggleBtnIconClass)}</span>");
			builder.CloseElement();
			builder.OpenElement(7, "div");
			builder.AddAttribute(8, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded fw-semibold py-4 fs-base w-150px");
			builder.AddAttribute(9, "data-kt-menu", "true");
			builder.AddAttribute(10, "data-kt-element", "theme-mode-menu");
			foreach (var mode in Modes)
			{
				builder.AddMarkupContent(11, $"<div class=\"menu-item px-3 my-0\"><a href=\"#\" class=\"menu-link px-3 py-2\" data-kt-element=\"mode\" data-kt-value=\"{mode.Value}\"><span class=\"menu-icon\">{KTTheme.GetIcon(mode.Icon, "fs-2")}</span><span class=\"menu-title\">{mode.Title}</span></a></div>");
			}
			builder.CloseElement();
		}
	}
}
