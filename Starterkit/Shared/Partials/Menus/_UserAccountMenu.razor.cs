/*
 * Builds the user account dropdown as one fixed render tree: a user card, profile and project
 * links, a subscription submenu, statement links, a language submenu, account settings and sign
 * out. Most entries are prebuilt HTML strings. Only the subscription submenu is built element by
 * element, because its Statements entry embeds an icon from the injected theme. Opening behaviour
 * is declared through data-kt-menu attributes, and the component handles no events itself.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Menus
{
	public class _UserAccountMenu : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// This root div stays open until the final CloseElement, so every later frame, both
			// submenus included, is its child.
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg menu-state-color fw-semibold py-4 fs-6 w-275px");
			// data-kt-menu marks this div as the menu root for the theme's menu handling.
			builder.AddAttribute(2, "data-kt-menu", "true");

			// User card
			builder.AddMarkupContent(3, "<div class=\"menu-item px-3\"><div class=\"menu-content d-flex align-items-center px-3\"><div class=\"symbol symbol-50px me-5\"><img alt=\"Logo\" src=\"assets/media/avatars/300-1.jpg\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column\"><div class=\"fw-bold d-flex align-items-center fs-5\">Jane Doe \r\n\t\t\t\t<span class=\"badge badge-light-success fw-bold fs-8 px-2 py-1 ms-2\">Pro</span></div>\r\n\t\t\t\t<a href=\"#\" class=\"fw-semibold text-muted text-hover-primary fs-7\">jane.doe@example.com</a></div></div></div>\r\n\t\r\n\t\r\n\t<div class=\"separator my-2\"></div>\r\n\t\r\n\t\r\n\t");
			// Links navigate with ?page= query strings rather than Blazor routes.
			builder.AddMarkupContent(4, "<div class=\"menu-item px-5\"><a href=\"?page=account/overview\" class=\"menu-link px-5\">My Profile</a></div>\r\n\t\r\n\t\r\n\t");
			// The 3 on the My Projects badge is a hardcoded number, not a count read from data.
			builder.AddMarkupContent(5, "<div class=\"menu-item px-5\"><a href=\"?page=apps/projects/list\" class=\"menu-link px-5\"><span class=\"menu-text\">My Projects</span>\r\n\t\t\t<span class=\"menu-badge\"><span class=\"badge badge-light-danger badge-circle fw-bold fs-7\">3</span></span></a></div>\r\n\t\r\n\t\r\n\t");

			// Subscription submenu
			builder.OpenElement(6, "div");
			// The subscription item is opened as a real element because its nested submenu
			// contains a theme icon. It is closed by the second of the two CloseElement calls
			// after the notifications switch.
			builder.AddAttribute(7, "class", "menu-item px-5");
			// The trigger is click by default and hover from the lg breakpoint up. Placement and
			// offset open the submenu at the item's left-start, shifted 15px.
			builder.AddAttribute(8, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
			builder.AddAttribute(9, "data-kt-menu-placement", "left-start");
			builder.AddAttribute(10, "data-kt-menu-offset", "-15px, 0");
			builder.AddMarkupContent(11, "<a href=\"#\" class=\"menu-link px-5\"><span class=\"menu-title\">My Subscription</span>\r\n\t\t\t<span class=\"menu-arrow\"></span></a>\r\n\t\t\r\n\t\t");

			// This is the nested dropdown container for the subscription entries, and it is the
			// first of those two closing calls.
			builder.OpenElement(12, "div");
			builder.AddAttribute(13, "class", "menu-sub menu-sub-dropdown w-175px py-4");
			builder.AddMarkupContent(14, "<div class=\"menu-item px-3\"><a href=\"?page=account/referrals\" class=\"menu-link px-5\">Referrals</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			builder.AddMarkupContent(15, "<div class=\"menu-item px-3\"><a href=\"?page=account/billing\" class=\"menu-link px-5\">Billing</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			builder.AddMarkupContent(16, "<div class=\"menu-item px-3\"><a href=\"?page=account/statements\" class=\"menu-link px-5\">Payments</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");

			// The Statements entry uses OpenElement rather than a markup string so that its icon
			// can come from KTTheme.GetIcon at render time.
			builder.OpenElement(17, "div");
			builder.AddAttribute(18, "class", "menu-item px-3");
			builder.OpenElement(19, "a");
			builder.AddAttribute(20, "href", "?page=account/statements");
			builder.AddAttribute(21, "class", "menu-link d-flex flex-stack px-5");
			// Plain label text and its trailing whitespace go in before the tooltip span, so the
			// icon sits to the right of the word.
			builder.AddMarkupContent(22, "Statements \r\n\t\t\t\t");
			builder.OpenElement(23, "span");
			builder.AddAttribute(24, "class", "ms-2");
			builder.AddAttribute(25, "data-bs-toggle", "tooltip");
			builder.AddAttribute(26, "title", "View your statements");
			// The icon HTML is inserted raw through MarkupString inside the tooltip span.
			builder.AddContent(27, new MarkupString(KTTheme.GetIcon("information", "fs-7", "")));
			// These three closes run in order: the tooltip span, the anchor, then the Statements
			// menu-item div. Reordering them would nest later frames in the wrong element.
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();

			builder.AddMarkupContent(28, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"separator my-2\"></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			// The notifications switch is static markup that is checked by default; nothing here
			// reads or binds its value.
			builder.AddMarkupContent(29, "<div class=\"menu-item px-3\"><div class=\"menu-content px-3\"><label class=\"form-check form-switch form-check-custom form-check-solid\"><input class=\"form-check-input w-30px h-20px\" type=\"checkbox\" value=\"1\" checked=\"checked\" name=\"notifications\">\r\n\t\t\t\t\t\t<span class=\"form-check-label text-muted fs-7\">Notifications</span></label></div></div>");
			// Closes the subscription submenu container, and the next call closes the subscription
			// menu item, returning to root level.
			builder.CloseElement();
			builder.CloseElement();

			builder.AddMarkupContent(30, "\r\n\t\r\n\t\r\n\t");
			// Payments, Statements and My Statements all use the same href,
			// ?page=account/statements.
			builder.AddMarkupContent(31, "<div class=\"menu-item px-5\"><a href=\"?page=account/statements\" class=\"menu-link px-5\">My Statements</a></div>\r\n\t\r\n\t\r\n\t<div class=\"separator my-2\"></div>\r\n\t\r\n\t\r\n\t");

			// Language submenu
			builder.AddMarkupContent(32, "<div class=\"menu-item px-5\" data-kt-menu-trigger=\"{default: 'click', lg: 'hover'}\" data-kt-menu-placement=\"left-start\" data-kt-menu-offset=\"-15px, 0\"><a href=\"#\" class=\"menu-link px-5\"><span class=\"menu-title position-relative\">Language \r\n\t\t\t<span class=\"fs-8 rounded bg-light px-3 py-2 position-absolute translate-middle-y top-50 end-0\">English \r\n\t\t\t<img class=\"w-15px h-15px rounded-1 ms-2\" src=\"assets/media/flags/united-states.svg\" alt></span></span></a>\r\n\t\t\r\n\t\t<div class=\"menu-sub menu-sub-dropdown w-175px py-4\"><div class=\"menu-item px-3\"><a href=\"?page=account/settings\" class=\"menu-link d-flex px-5 active\"><span class=\"symbol symbol-20px me-4\"><img class=\"rounded-1\" src=\"assets/media/flags/united-states.svg\" alt></span>English</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"?page=account/settings\" class=\"menu-link d-flex px-5\"><span class=\"symbol symbol-20px me-4\"><img class=\"rounded-1\" src=\"assets/media/flags/spain.svg\" alt></span>Spanish</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"?page=account/settings\" class=\"menu-link d-flex px-5\"><span class=\"symbol symbol-20px me-4\"><img class=\"rounded-1\" src=\"assets/media/flags/germany.svg\" alt></span>German</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"?page=account/settings\" class=\"menu-link d-flex px-5\"><span class=\"symbol symbol-20px me-4\"><img class=\"rounded-1\" src=\"assets/media/flags/japan.svg\" alt></span>Japanese</a></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"menu-item px-3\"><a href=\"?page=account/settings\" class=\"menu-link d-flex px-5\"><span class=\"symbol symbol-20px me-4\"><img class=\"rounded-1\" src=\"assets/media/flags/france.svg\" alt></span>French</a></div></div></div>\r\n\t\r\n\t\r\n\t");
			// The language submenu above reuses the subscription item's trigger, placement and
			// offset attributes but is one markup frame, since it has no dynamic parts. All of its
			// language links point to account settings, with English marked active.
			builder.AddMarkupContent(33, "<div class=\"menu-item px-5 my-1\"><a href=\"?page=account/settings\" class=\"menu-link px-5\">Account Settings</a></div>\r\n\t\r\n\t\r\n\t");
			// Sign Out is a plain link to the sign-in page, and no sign-out logic runs in this
			// component.
			builder.AddMarkupContent(34, "<div class=\"menu-item px-5\"><a href=\"?page=authentication/layouts/corporate/sign-in\" class=\"menu-link px-5\">Sign Out</a></div>");
			// Closes the root menu div. Sequence numbers 0 to 34 are literal and increasing so
			// that Blazor's diffing can match frames across renders; keep new ones unique and in
			// order.
			builder.CloseElement();
		}
	}
}
