/*
 * Renders the header navbar as one flex container holding, in fixed order, a search dropdown, icon
 * buttons for activities, notifications, chat and apps, an optional theme-mode switcher, the user
 * avatar with its account menu, and a small-screen header menu toggle. The button icons come from
 * the injected theme service as HTML strings and are inserted unencoded. The same service decides
 * whether the theme-mode item is rendered at all. Child menus are separate components opened
 * inside their item's div, so this component only places them and passes them no data.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using GarnoDor;
using Starterkit._norrotor.libs;
//<AssemblyImports>
using Starterkit.Shared.Partials.Menus;
using Starterkit.Shared.Partials.ThemeMode;
//</AssemblyImports>

//<NameSpace>
namespace Layout.Partials.HeaderLayout.Header;
//</NameSpace>
public class _Navbar : ComponentBase
{
    /// <summary>
    /// Supplied by dependency injection before the first render; the default! initializer only
    /// silences the nullable warning, so a missing IKTTheme registration fails when the component
    /// is created, not here.
    /// </summary>
    [Inject] private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Shared by the activities, notifications, chat, apps, theme-mode and user items; search and
    /// the header menu toggle carry their own class lists.
    /// </summary>
    private const string ItemClass = "app-navbar-item ms-1 ms-md-3";
    private const string ButtonClass = "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-30px h-30px w-md-40px h-md-40px";
    /// <summary>
    /// Passed through verbatim as the data-kt-menu-trigger value on the notifications and apps
    /// buttons; this component never parses it.
    /// </summary>
    private const string MenuTrigger = "{default: 'click', lg: 'hover'}";
    /// <summary>
    /// Whitespace-only markup that keeps the rendered HTML's line breaks and tabs; it follows the
    /// search, activities, notifications, chat and user items.
    /// </summary>
    private const string Separator = "\r\n\t\r\n\t\r\n\t";

    /// <summary>
    /// Sequence numbers are literals that increase through the method so Blazor's diff can match
    /// frames between renders; computing them or reordering blocks would make it treat items as
    /// different elements.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "app-navbar flex-shrink-0");

        // Search
        builder.OpenElement(2, "div");
        // Uses its own class list with align-items-stretch in place of ItemClass.
        builder.AddAttribute(3, "class", "app-navbar-item align-items-stretch ms-1 ms-md-3");
        builder.OpenComponent<SidebarLayout.Search._Dropdown>(4);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(5, Separator);

        // Activities
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", ItemClass);
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", ButtonClass);
        builder.AddAttribute(10, "aria-label", "Read more");
        builder.AddAttribute(11, "id", "kt_activities_toggle");
        // The cast to MarkupString makes Blazor emit the icon string as raw HTML; passed as a
        // plain string it would be HTML-encoded and shown as text.
        builder.AddContent(12, (MarkupString)KTTheme.GetIcon("chart-simple", "fs-2 fs-lg-1", ""));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(13, Separator);

        // Notifications
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", ItemClass);
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", ButtonClass);
        builder.AddAttribute(18, "aria-label", "Read more");
        // The three data-kt-menu attributes stay on the button as literal values, and the menu
        // component rendered after it sits in the same item div.
        builder.AddAttribute(19, "data-kt-menu-trigger", MenuTrigger);
        builder.AddAttribute(20, "data-kt-menu-attach", "parent");
        builder.AddAttribute(21, "data-kt-menu-placement", "bottom-end");
        builder.AddAttribute(22, "id", "kt_menu_item_wow");
        builder.AddContent(23, (MarkupString)KTTheme.GetIcon("abstract-4", "fs-2 fs-lg-1", ""));
        builder.CloseElement();
        builder.AddMarkupContent(24, "\r\n\t\t");
        // _NotificationsMenu is a sibling of the button inside the item div and receives no
        // parameters.
        builder.OpenComponent<_NotificationsMenu>(25);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(26, Separator);

        // Chat
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", ItemClass);
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", ButtonClass + " position-relative");
        builder.AddAttribute(31, "aria-label", "Read more");
        builder.AddAttribute(32, "id", "kt_drawer_chat_toggle");
        builder.AddContent(33, (MarkupString)KTTheme.GetIcon("message-text-2", "fs-2 fs-lg-1", ""));
        // The status dot is static markup appended after the icon and is placed over the button by
        // the position-relative class added to ButtonClass.
        builder.AddMarkupContent(34, "\r\n\t\t\t<span class=\"bullet bullet-dot bg-success h-6px w-6px position-absolute translate-middle top-0 start-50 animation-blink\"></span>");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(35, Separator);

        // Apps
        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", ItemClass);
        builder.OpenElement(38, "div");
        builder.AddAttribute(39, "class", ButtonClass);
        builder.AddAttribute(40, "aria-label", "Read more");
        builder.AddAttribute(41, "data-kt-menu-trigger", MenuTrigger);
        builder.AddAttribute(42, "data-kt-menu-attach", "parent");
        builder.AddAttribute(43, "data-kt-menu-placement", "bottom-end");
        builder.AddContent(44, (MarkupString)KTTheme.GetIcon("element-11", "fs-2 fs-lg-1", ""));
        builder.CloseElement();
        builder.AddMarkupContent(45, "\r\n\t\t");
        builder.OpenComponent<_MyAppsMenu>(46);
        builder.CloseComponent();
        builder.CloseElement();

        // Theme mode
        if (KTTheme.IsModeSwitchEnabled())
        {
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", ItemClass);
            builder.OpenComponent<Starterkit.Shared.Partials.ThemeMode._Main>(49);
            // ToggleBtnClass and ToggleBtnIconClass are component parameters and must be added
            // between OpenComponent and CloseComponent; this class list uses w-35px h-35px where
            // ButtonClass uses w-30px h-30px.
            builder.AddAttribute(50, "ToggleBtnClass", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px w-md-40px h-md-40px");
            builder.AddAttribute(51, "ToggleBtnIconClass", "fs-2 fs-lg-1");
            builder.CloseComponent();
            builder.CloseElement();
        }

        // User menu
        builder.OpenElement(52, "div");
        builder.AddAttribute(53, "class", ItemClass);
        builder.AddAttribute(54, "id", "kt_header_user_menu_toggle");
        // The avatar image path is fixed; nothing here reads the signed-in user.
        builder.AddMarkupContent(55, "<div class=\"cursor-pointer symbol symbol-30px symbol-md-40px\" data-kt-menu-trigger=\"{default: 'click', lg: 'hover'}\" data-kt-menu-attach=\"parent\" data-kt-menu-placement=\"bottom-end\"><img src=\"assets/media/avatars/300-1.webp\" alt=\"user\"></div>\r\n\t\t");
        builder.OpenComponent<_UserAccountMenu>(56);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(57, Separator);

        // Header menu toggle
        builder.OpenElement(58, "div");
        // d-lg-none hides this toggle at the lg breakpoint and above, so it only shows on smaller
        // screens.
        builder.AddAttribute(59, "class", "app-navbar-item d-lg-none ms-2 me-n2");
        builder.AddAttribute(60, "title", "Show header menu");
        builder.OpenElement(61, "div");
        builder.AddAttribute(62, "class", "btn btn-flex btn-icon btn-active-color-primary w-30px h-30px");
        builder.AddAttribute(63, "id", "kt_app_header_menu_toggle");
        builder.AddContent(64, (MarkupString)KTTheme.GetIcon("element-4", "fs-1", ""));
        builder.CloseElement();
        builder.CloseElement();

        // Closes the root div opened first; every Open call above has its matching Close in
        // nesting order.
        builder.CloseElement();
    }
}
