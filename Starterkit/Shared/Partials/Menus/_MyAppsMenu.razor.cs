/*
 * Renders the apps dropdown: a heading, then a grid of tiles built from the static Apps table.
 * Each tile shows an icon from KTTheme above its title and links to its href.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Menus
{
	/// <summary>
	/// Quick links dropdown opened by the navbar's apps button, one tile per area of the program.
	/// </summary>
	public class _MyAppsMenu : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		/// <summary>
		/// Each tuple holds the icon name passed to GetIcon, the tile title and a relative href.
		/// Adding a row adds a tile, and because tiles are col-6, two of them fill a row.
		/// </summary>
		private static readonly (string Icon, string Title, string Href)[] Apps =
		{
			("message-text-2", "تیکت جدید", "NewTickets"),
			("briefcase", "مشتریان", "List_MoshtrianNorvomex"),
			("user", "کارمندان", "Information/List_Karmandan"),
			("setting-2", "تنظیمات", "Settings"),
		};

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column w-250px");
			builder.AddAttribute(2, "data-kt-menu", "true");
			builder.AddMarkupContent(3, "<h3 class=\"fw-semibold px-6 my-4 fs-5\">دسترسی سریع</h3>");
			builder.OpenElement(4, "div");
			builder.AddAttribute(5, "class", "row g-0 px-3 pb-3");
			foreach (var app in Apps)
			{
				// All tiles share sequence number 6 since they come from one place in the loop,
				// and they appear in table order.
				builder.AddMarkupContent(6, $"<div class=\"col-6\"><a href=\"{app.Href}\" class=\"d-flex flex-column flex-center text-center py-4 bg-hover-light rounded\">{KTTheme.GetIcon(app.Icon, "fs-2x mb-2")}<span class=\"fs-7\">{app.Title}</span></a></div>");
			}
			builder.CloseElement();
			builder.CloseElement();
		}
	}
}
