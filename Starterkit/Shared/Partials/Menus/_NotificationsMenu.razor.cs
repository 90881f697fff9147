/*
 * Renders the notifications dropdown with the id kt_menu_notifications: a heading, then one menu
 * link for each row of the static Links table, each with its KTTheme icon and title.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Menus
{
	/// <summary>
	/// Notifications dropdown opened by the navbar's bell button; it lists the program's own
	/// ticket and notice pages.
	/// </summary>
	public class _NotificationsMenu : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		/// <summary>
		/// Icon names go to GetIcon. With the duotone type, the number of path spans comes from
		/// icons.json, and a name that is missing there gets a bare icon tag with no spans.
		/// </summary>
		private static readonly (string Icon, string Title, string Href)[] Links =
		{
			("message-text-2", "لیست تیکت ها", "List_Tickets"),
			("sms", "تیکت های مشتری", "Ticketing_Moshtari"),
			("notification", "روش های اطلاع رسانی", "Notices"),
		};

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column w-300px");
			builder.AddAttribute(2, "data-kt-menu", "true");
			builder.AddAttribute(3, "id", "kt_menu_notifications");
			builder.AddMarkupContent(4, "<h3 class=\"fw-semibold px-6 my-4 fs-5\">اعلان ها</h3>");
			foreach (var link in Links)
			{
				builder.AddMarkupContent(5, $"<div class=\"menu-item px-3\"><a href=\"{link.Href}\" class=\"menu-link px-3\"><span class=\"menu-icon\">{KTTheme.GetIcon(link.Icon, "fs-2")}</span><span class=\"menu-title\">{link.Title}</span></a></div>");
			}
			builder.CloseElement();
		}
	}
}
