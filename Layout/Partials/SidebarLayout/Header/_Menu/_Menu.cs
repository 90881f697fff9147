/*
 * Builds the site header's navigation menu as a fixed render tree. One outer drawer element holds
 * a menu with six top-level entries: Dashboards, Pages, Apps, Layouts, a support-purchase link and
 * a Persian-titled help menu. The whole tree is written in a single BuildRenderTree pass from top
 * to bottom, and each OpenElement is matched by a later CloseElement, so the nesting of the calls
 * is the nesting of the HTML. The Dashboards, Pages and Layouts dropdowns are filled by the child
 * components __Dashboards, __Pages and __Layouts, while the Apps and help dropdowns are written
 * out here, mostly as prebuilt HTML strings. The injected KTTheme supplies only the icon markup
 * placed in menu-icon spans, and because the component has no parameters or mutable state, every
 * render yields the same tree apart from what GetIcon returns.
 */
namespace Layout.Partials.SidebarLayout.Header._Menu
{
    #pragma warning disable 1591

    /// <summary>
    /// Blazor component whose only member besides the render method is the injected theme. It
    /// overrides no lifecycle methods and declares no parameters, so its whole behaviour is the
    /// tree written by BuildRenderTree, and it emits the same markup wherever it is placed.
    /// </summary>
    public class _Menu: Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning restore 1591
        /// <summary>
        /// Set by the dependency injection container through the Inject attribute before the first
        /// render, so it is already usable inside BuildRenderTree. If no IKTTheme service is
        /// registered, Blazor fails while activating the component instead of leaving this property
        /// null. The null! initializer only silences the nullable-reference warning and does
        /// nothing at run time. It is read eighteen times per render, once for each GetIcon call.
        /// </summary>
        [Microsoft.AspNetCore.Components.InjectAttribute] private global::Starterkit._norrotor.libs.IKTTheme KTTheme { get; set; } = null!;
        /// <summary>
        /// ComponentBase calls this whenever the component renders. The integer first argument of
        /// every builder call is a sequence number that Blazor's diff uses to match frames between
        /// renders. Here the numbers run from 0 to 317, unique and ascending in source order. Any
        /// added call needs its own number that keeps that order, because duplicated or
        /// out-of-order numbers stop the diff from pairing old and new frames and can make it
        /// rebuild content instead of updating it.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Outer wrapper for the whole menu. Only the very last CloseElement of the method
            // closes it, so every element below is a descendant. Its data-kt-drawer and
            // data-kt-swapper attributes are plain strings passed straight into the HTML; the C#
            // neither parses nor checks them, so a typo in a value shows up only in the browser.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "app-header-menu app-header-mobile-drawer align-items-stretch");
            __builder.AddAttribute(2, "data-kt-drawer", "true");
            // The drawer's name string. It is a plain literal, so anything that looks the drawer
            // up by this name has to use exactly app-header-menu.
            __builder.AddAttribute(3, "data-kt-drawer-name", "app-header-menu");
            // Uses the {default, lg} object-literal form that recurs throughout this file: the
            // default entry covers screens below the lg breakpoint and the lg entry covers lg and
            // up. Here drawer mode is true on small screens and false on large ones. The value is
            // passed through as text, so it must keep this exact shape to be read back as two
            // settings.
            __builder.AddAttribute(4, "data-kt-drawer-activate", "{default: true, lg: false}");
            __builder.AddAttribute(5, "data-kt-drawer-overlay", "true");
            // Width and direction together size the drawer at 250px and place it at the end edge
            // of the screen. Both are literal strings with no link to any C# value.
            __builder.AddAttribute(6, "data-kt-drawer-width", "250px");
            __builder.AddAttribute(7, "data-kt-drawer-direction", "end");
            // The value is a CSS id selector. The toggle is matched by the id
            // kt_app_header_menu_toggle, so renaming that id anywhere without changing this string
            // disconnects the toggle from the drawer.
            __builder.AddAttribute(8, "data-kt-drawer-toggle", "#kt_app_header_menu_toggle");
            __builder.AddAttribute(9, "data-kt-swapper", "true");
            // Read together with the next attribute. Below lg the element is set to be appended to
            // #kt_app_body, and from lg up it is prepended to #kt_app_header_wrapper, so the same
            // markup can sit in the page body on small screens and inside the header on large
            // ones. The escaped \' sequences become single quotes inside the attribute value.
            __builder.AddAttribute(10, "data-kt-swapper-mode", "{default: \'append\', lg: \'prepend\'}");
            __builder.AddAttribute(11, "data-kt-swapper-parent", "{default: \'#kt_app_body\', lg: \'#kt_app_header_wrapper\'}");
            // The menu root, kept open until the second-to-last CloseElement. The menu-column and
            // menu-lg-row classes stack the items vertically below lg and set them in a row from
            // lg up. The fixed id kt_app_header_menu has to stay unique on the page, so this
            // component should be rendered only once per page.
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "menu menu-rounded menu-column menu-lg-row my-5 my-lg-0 align-items-stretch fw-semibold px-2 px-lg-0");
            __builder.AddAttribute(14, "id", "kt_app_header_menu");
            __builder.AddAttribute(15, "data-kt-menu", "true");
            // First top-level entry, and the only one whose classes include here, show and
            // menu-here-bg. Because these are literal strings, this item carries that highlighted,
            // open state on every render, whatever page is current. The trigger opens it by click
            // below lg and by hover from lg up, and bottom-start placement drops its panel below
            // the title.
            __builder.OpenElement(16, "div");
            __builder.AddAttribute(17, "data-kt-menu-trigger", "{default: \'click\', lg: \'hover\'}");
            __builder.AddAttribute(18, "data-kt-menu-placement", "bottom-start");
            __builder.AddAttribute(19, "class", "menu-item here show menu-here-bg menu-lg-down-accordion me-0 me-lg-2");
            // The title and arrow go in as one static HTML frame. The arrow span has d-lg-none, so
            // it shows only below lg, where the item behaves as an accordion. The trailing line
            // breaks and spaces are carried into the output as whitespace text and affect nothing
            // except spacing between inline content.
            __builder.AddMarkupContent(20, "<span class=\"menu-link\"><span class=\"menu-title\">Dashboards</span>\r\n                <span class=\"menu-arrow d-lg-none\"></span></span>\r\n            \r\n            \r\n            ");
            // Dropdown panel for Dashboards: w-100 below lg and a fixed 850px from lg up. p-0
            // removes its padding, so the child component controls all the inner spacing.
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown p-0 w-100 w-lg-850px");
            // The __Dashboards component is opened and closed with no attributes in between, so it
            // receives no parameters and draws all the content of this panel by itself.
            __builder.OpenComponent<global::Layout.Partials.SidebarLayout.Header._Menu.__Dashboards>(23);
            __builder.CloseComponent();
            // Closes the panel and then the Dashboards item. Dropping or swapping either call
            // would nest the following top-level entries inside Dashboards.
            __builder.CloseElement();
            __builder.CloseElement();
            // Whitespace-only markup between top-level items. It holds line breaks and spaces and
            // still takes a sequence number of its own.
            __builder.AddMarkupContent(24, "\r\n        \r\n        \r\n        ");
            // Pages entry. It has the same trigger and placement as Dashboards but lacks the here
            // and show classes, so it starts closed.
            __builder.OpenElement(25, "div");
            __builder.AddAttribute(26, "data-kt-menu-trigger", "{default: \'click\', lg: \'hover\'}");
            __builder.AddAttribute(27, "data-kt-menu-placement", "bottom-start");
            __builder.AddAttribute(28, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2");
            __builder.AddMarkupContent(29, "<span class=\"menu-link\"><span class=\"menu-title\">Pages</span>\r\n                <span class=\"menu-arrow d-lg-none\"></span></span>\r\n            \r\n            \r\n            ");
            __builder.OpenElement(30, "div");
            // The Pages panel sets no w-lg width class, unlike the Dashboards and Layouts panels,
            // so its width is left to the __Pages content and the menu styles.
            __builder.AddAttribute(31, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown p-0");
            // The __Pages component, like __Dashboards, gets no parameters and supplies the whole
            // panel body.
            __builder.OpenComponent<global::Layout.Partials.SidebarLayout.Header._Menu.__Pages>(32);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(33, "\r\n        \r\n        \r\n        ");
            // Apps entry. It and the help menu are the only top-level items that add
            // menu-sub-lg-down-indention. Unlike the other dropdowns, its panel is written out
            // here instead of being delegated to a child component.
            __builder.OpenElement(34, "div");
            __builder.AddAttribute(35, "data-kt-menu-trigger", "{default: \'click\', lg: \'hover\'}");
            __builder.AddAttribute(36, "data-kt-menu-placement", "bottom-start");
            __builder.AddAttribute(37, "class", "menu-item menu-lg-down-accordion menu-sub-lg-down-indention me-0 me-lg-2");
            __builder.AddMarkupContent(38, "<span class=\"menu-link\"><span class=\"menu-title\">Apps</span>\r\n                <span class=\"menu-arrow d-lg-none\"></span></span>\r\n            \r\n            \r\n            ");
            // Apps panel, 250px wide from lg up. It holds twelve entries: eleven submenus that all
            // follow one pattern (an item div, a link span with a KTTheme icon and a title, then a
            // static submenu string), followed by a plain Calendar link. It stays open until the
            // third of the four closing calls after Calendar.
            __builder.OpenElement(39, "div");
            __builder.AddAttribute(40, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown px-lg-2 py-lg-4 w-lg-250px");
            // Projects flyout. Nested items use left-start placement, so from lg up their panels
            // open beside the Apps list instead of below it. The trigger is still click below lg
            // and hover from lg up.
            __builder.OpenElement(41, "div");
            __builder.AddAttribute(42, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(43, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(44, "class", "menu-item menu-lg-down-accordion");
            // The link span is built element by element rather than as one HTML string because the
            // icon inside it is computed at render time.
            __builder.OpenElement(45, "span");
            __builder.AddAttribute(46, "class", "menu-link");
            __builder.OpenElement(47, "span");
            __builder.AddAttribute(48, "class", "menu-icon");
            // GetIcon receives an icon name and a class string. Its return value is cast to
            // MarkupString, so Blazor inserts it as raw HTML instead of escaping it as text, and
            // whatever markup it returns appears as-is inside the menu-icon span.
            __builder.AddContent(49, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("rocket", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(50, "\r\n                        ");
            // This arrow has no d-lg-none, so unlike the top-level arrows it shows at every width
            // and marks that the item opens a further level.
            __builder.AddMarkupContent(51, "<span class=\"menu-title\">Projects</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(52, "\r\n                    \r\n                    \r\n                    ");
            // The whole Projects submenu is a single static HTML frame with eight links. Each href
            // starts with ?, so it keeps the current path and replaces only the query string. For
            // example, on /home?page=x, My Projects leads to /home?page=apps/projects/list. Blazor
            // compares this frame as one string, so edits inside it are plain text changes that
            // need no new sequence numbers.
            __builder.AddMarkupContent(53, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">My Projects</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/project\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">View Project</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/targets\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Targets</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/budget\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Budget</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/users\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Users</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/files\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Files</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/activity\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Activity</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/projects/settings\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Settings</span></a></div></div>");
            // Closes the Projects item opened at the start of this block. The submenu string does
            // not need a matching close because it is self-contained markup.
            __builder.CloseElement();
            __builder.AddMarkupContent(54, "\r\n                \r\n                \r\n                ");
            // eCommerce flyout, built the same way as Projects but with the handcart icon, which
            // the support-purchase link at the top level also uses.
            __builder.OpenElement(55, "div");
            __builder.AddAttribute(56, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(57, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(58, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(59, "span");
            __builder.AddAttribute(60, "class", "menu-link");
            __builder.OpenElement(61, "span");
            __builder.AddAttribute(62, "class", "menu-icon");
            __builder.AddContent(63, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("handcart", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(64, "\r\n                        ");
            __builder.AddMarkupContent(65, "<span class=\"menu-title\">eCommerce</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(66, "\r\n                    \r\n                    \r\n                    ");
            // Catalog repeats the click/hover trigger and left-start placement, giving a third
            // flyout level from lg up. Sales, Customers and Reports instead use a bare click
            // trigger with menu-accordion and menu-sub-accordion, so they expand in place at every
            // width. Settings at the end is a direct link. The eCommerce customer links point
            // under apps/ecommerce/customers, which is a different path from the separate
            // Customers flyout further down.
            __builder.AddMarkupContent(67, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Catalog</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/products\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Products</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/categories\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Categories</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/add-product\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Add Product</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/edit-product\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Edit Product</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/add-category\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Add Category</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/catalog/edit-category\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Edit Category</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"click\" class=\"menu-item menu-accordion menu-sub-indention\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Sales</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-accordion\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/sales/listing\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Orders Listing</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/sales/details\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Order Details</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/sales/add-order\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Add Order</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/sales/edit-order\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Edit Order</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"click\" class=\"menu-item menu-accordion menu-sub-indention\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Customers</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-accordion\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/customers/listing\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Customers Listing</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/customers/details\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Customers Details</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"click\" class=\"menu-item menu-accordion menu-sub-indention\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Reports</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-accordion\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/reports/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Products Viewed</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/reports/sales\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Sales</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/reports/returns\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Returns</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/reports/customer-orders\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Customer Orders</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/reports/shipping\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Shipping</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/ecommerce/settings\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Settings</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(68, "\r\n                \r\n                \r\n                ");
            // Support Center flyout, which uses the chart icon and follows the same pattern as the
            // flyouts above.
            __builder.OpenElement(69, "div");
            __builder.AddAttribute(70, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(71, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(72, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(73, "span");
            __builder.AddAttribute(74, "class", "menu-link");
            __builder.OpenElement(75, "span");
            __builder.AddAttribute(76, "class", "menu-icon");
            __builder.AddContent(77, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("chart", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(78, "\r\n                        ");
            __builder.AddMarkupContent(79, "<span class=\"menu-title\">Support Center</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(80, "\r\n                    \r\n                    \r\n                    ");
            // Overview, FAQ, Licenses and Contact Us are direct links, while Tickets and Tutorials
            // are nested flyouts holding two links each. Those nested flyouts use the same hover
            // trigger and a 225px panel, so Support Center reaches three levels on large screens.
            __builder.AddMarkupContent(81, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/overview\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Overview</span></a></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Tickets</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/tickets/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Ticket List</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/tickets/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Ticket View</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Tutorials</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/tutorials/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Tutorials List</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/tutorials/post\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Tutorials Post</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/faq\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">FAQ</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/licenses\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Licenses</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/support-center/contact\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Contact Us</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(82, "\r\n                \r\n                \r\n                ");
            // User Management flyout, built the same way and showing the shield-tick icon.
            __builder.OpenElement(83, "div");
            __builder.AddAttribute(84, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(85, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(86, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(87, "span");
            __builder.AddAttribute(88, "class", "menu-link");
            __builder.OpenElement(89, "span");
            __builder.AddAttribute(90, "class", "menu-icon");
            __builder.AddContent(91, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("shield-tick", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(92, "\r\n                        ");
            __builder.AddMarkupContent(93, "<span class=\"menu-title\">User Management</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(94, "\r\n                    \r\n                    \r\n                    ");
            // Users and Roles are nested flyouts of two links each, and Permissions is a direct
            // link that sits at the same level as those two flyouts.
            __builder.AddMarkupContent(95, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Users</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/user-management/users/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Users List</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/user-management/users/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">View User</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Roles</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/user-management/roles/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Roles List</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/user-management/roles/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">View Roles</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/user-management/permissions\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Permissions</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(96, "\r\n                \r\n                \r\n                ");
            // Contacts flyout, with the phone icon. Its submenu is flat: four direct links and no
            // further nesting.
            __builder.OpenElement(97, "div");
            __builder.AddAttribute(98, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(99, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(100, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(101, "span");
            __builder.AddAttribute(102, "class", "menu-link");
            __builder.OpenElement(103, "span");
            __builder.AddAttribute(104, "class", "menu-icon");
            __builder.AddContent(105, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("phone", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(106, "\r\n                        ");
            __builder.AddMarkupContent(107, "<span class=\"menu-title\">Contacts</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(108, "\r\n                    \r\n                    \r\n                    ");
            __builder.AddMarkupContent(109, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/contacts/getting-started\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Getting Started</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/contacts/add-contact\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Add Contact</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/contacts/edit-contact\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Edit Contact</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/contacts/view-contact\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">View Contact</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(110, "\r\n                \r\n                \r\n                ");
            // Subscriptions flyout, with the basket icon. It also holds four direct links under
            // apps/subscriptions.
            __builder.OpenElement(111, "div");
            __builder.AddAttribute(112, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(113, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(114, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(115, "span");
            __builder.AddAttribute(116, "class", "menu-link");
            __builder.OpenElement(117, "span");
            __builder.AddAttribute(118, "class", "menu-icon");
            __builder.AddContent(119, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("basket", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(120, "\r\n                        ");
            __builder.AddMarkupContent(121, "<span class=\"menu-title\">Subscriptions</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(122, "\r\n                    \r\n                    \r\n                    ");
            __builder.AddMarkupContent(123, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/subscriptions/getting-started\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Getting Started</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/subscriptions/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Subscription List</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/subscriptions/add\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Add Subscription</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/subscriptions/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">View Subscription</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(124, "\r\n                \r\n                \r\n                ");
            // Customers flyout, with the briefcase icon. Its three links sit under apps/customers,
            // unlike the customer group inside eCommerce, so the two groups open different pages.
            __builder.OpenElement(125, "div");
            __builder.AddAttribute(126, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(127, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(128, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(129, "span");
            __builder.AddAttribute(130, "class", "menu-link");
            __builder.OpenElement(131, "span");
            __builder.AddAttribute(132, "class", "menu-icon");
            __builder.AddContent(133, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("briefcase", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(134, "\r\n                        ");
            __builder.AddMarkupContent(135, "<span class=\"menu-title\">Customers</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(136, "\r\n                    \r\n                    \r\n                    ");
            __builder.AddMarkupContent(137, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/customers/getting-started\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Getting Started</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/customers/list\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Customer Listing</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/customers/view\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Customer Details</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(138, "\r\n                \r\n                \r\n                ");
            // Invoice Management flyout, with the credit-cart icon.
            __builder.OpenElement(139, "div");
            __builder.AddAttribute(140, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(141, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(142, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(143, "span");
            __builder.AddAttribute(144, "class", "menu-link");
            __builder.OpenElement(145, "span");
            __builder.AddAttribute(146, "class", "menu-icon");
            __builder.AddContent(147, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("credit-cart", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(148, "\r\n                        ");
            __builder.AddMarkupContent(149, "<span class=\"menu-title\">Invoice Management</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(150, "\r\n                    \r\n                    \r\n                    ");
            // Profile is a nested flyout holding three invoice-view links that differ only in
            // their final path segment. Create Invoice is a direct link beside it.
            __builder.AddMarkupContent(151, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div data-kt-menu-trigger=\"{default:\'click\', lg: \'hover\'}\" data-kt-menu-placement=\"left-start\" class=\"menu-item menu-lg-down-accordion\"><span class=\"menu-link\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Profile</span>\r\n                                <span class=\"menu-arrow\"></span></span>\r\n                            \r\n                            \r\n                            <div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/invoices/view/invoice-1\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Invoice 1</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/invoices/view/invoice-2\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Invoice 2</span></a></div>\r\n                                \r\n                                \r\n                                <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/invoices/view/invoice-3\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                        <span class=\"menu-title\">Invoice 3</span></a></div></div></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/invoices/create\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Create Invoice</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(152, "\r\n                \r\n                \r\n                ");
            // File Manager flyout, with the file-added icon. Its four links sit under
            // apps/file-manager.
            __builder.OpenElement(153, "div");
            __builder.AddAttribute(154, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(155, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(156, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(157, "span");
            __builder.AddAttribute(158, "class", "menu-link");
            __builder.OpenElement(159, "span");
            __builder.AddAttribute(160, "class", "menu-icon");
            __builder.AddContent(161, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("file-added", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(162, "\r\n                        ");
            __builder.AddMarkupContent(163, "<span class=\"menu-title\">File Manager</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(164, "\r\n                    \r\n                    \r\n                    ");
            __builder.AddMarkupContent(165, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/file-manager/folders\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Folders</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/file-manager/files\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Files</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/file-manager/blank\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Blank Directory</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/file-manager/settings\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Settings</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(166, "\r\n                \r\n                \r\n                ");
            // Inbox flyout, with the sms icon.
            __builder.OpenElement(167, "div");
            __builder.AddAttribute(168, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(169, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(170, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(171, "span");
            __builder.AddAttribute(172, "class", "menu-link");
            __builder.OpenElement(173, "span");
            __builder.AddAttribute(174, "class", "menu-icon");
            __builder.AddContent(175, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("sms", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(176, "\r\n                        ");
            __builder.AddMarkupContent(177, "<span class=\"menu-title\">Inbox</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(178, "\r\n                    \r\n                    \r\n                    ");
            // The Messages link carries a badge whose count of 3 is literal text inside the
            // string, so it never reflects any data. Showing a real count would mean moving this
            // link out of the static string and into element-by-element builder calls with a
            // computed value.
            __builder.AddMarkupContent(179, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/inbox/listing\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Messages</span>\r\n                                <span class=\"menu-badge\"><span class=\"badge badge-light-success\">3</span></span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/inbox/compose\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Compose</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/inbox/reply\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">View & Reply</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(180, "\r\n                \r\n                \r\n                ");
            // Chat flyout, with the message-text-2 icon. Its three links sit under apps/chat.
            __builder.OpenElement(181, "div");
            __builder.AddAttribute(182, "data-kt-menu-trigger", "{default:\'click\', lg: \'hover\'}");
            __builder.AddAttribute(183, "data-kt-menu-placement", "left-start");
            __builder.AddAttribute(184, "class", "menu-item menu-lg-down-accordion");
            __builder.OpenElement(185, "span");
            __builder.AddAttribute(186, "class", "menu-link");
            __builder.OpenElement(187, "span");
            __builder.AddAttribute(188, "class", "menu-icon");
            __builder.AddContent(189, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("message-text-2", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(190, "\r\n                        ");
            __builder.AddMarkupContent(191, "<span class=\"menu-title\">Chat</span>\r\n                        <span class=\"menu-arrow\"></span>");
            __builder.CloseElement();
            __builder.AddMarkupContent(192, "\r\n                    \r\n                    \r\n                    ");
            __builder.AddMarkupContent(193, "<div class=\"menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown menu-active-bg px-lg-2 py-lg-4 w-lg-225px\"><div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/chat/private\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Private Chat</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/chat/group\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Group Chat</span></a></div>\r\n                        \r\n                        \r\n                        <div class=\"menu-item\"><a class=\"menu-link\" href=\"?page=apps/chat/drawer\"><span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>\r\n                                <span class=\"menu-title\">Drawer Chat</span></a></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(194, "\r\n                \r\n                \r\n                ");
            // Calendar is the only Apps entry with no submenu. The anchor itself carries menu-link
            // and the href, so a click navigates at once, and the icon span sits directly inside
            // the anchor rather than inside a separate link span.
            __builder.OpenElement(195, "div");
            __builder.AddAttribute(196, "class", "menu-item");
            __builder.OpenElement(197, "a");
            __builder.AddAttribute(198, "class", "menu-link");
            __builder.AddAttribute(199, "href", "?page=apps/calendar");
            __builder.OpenElement(200, "span");
            __builder.AddAttribute(201, "class", "menu-icon");
            __builder.AddContent(202, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("calendar-8", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(203, "\r\n                        ");
            __builder.AddMarkupContent(204, "<span class=\"menu-title\">Calendar</span>");
            // Four closes in a row: the Calendar anchor, the Calendar item, the Apps panel and the
            // Apps item. After these the builder is back at the level of the top-level menu items.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(205, "\r\n        \r\n        \r\n        ");
            // Layouts entry, which has the same shape as Dashboards, including the 850px-wide
            // panel from lg up, but without the here and show state.
            __builder.OpenElement(206, "div");
            __builder.AddAttribute(207, "data-kt-menu-trigger", "{default: \'click\', lg: \'hover\'}");
            __builder.AddAttribute(208, "data-kt-menu-placement", "bottom-start");
            __builder.AddAttribute(209, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2");
            __builder.AddMarkupContent(210, "<span class=\"menu-link\"><span class=\"menu-title\">Layouts</span>\r\n                <span class=\"menu-arrow d-lg-none\"></span></span>\r\n            \r\n            \r\n            ");
            __builder.OpenElement(211, "div");
            __builder.AddAttribute(212, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown p-0 w-100 w-lg-850px");
            // The __Layouts component is opened with no parameters and fills the Layouts panel by
            // itself.
            __builder.OpenComponent<global::Layout.Partials.SidebarLayout.Header._Menu.__Layouts>(213);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(214, "\r\n        \r\n        \r\n\r\n        ");
            // Top-level direct link with a Persian label. Unlike Calendar, the anchor has no class
            // and wraps a span that carries menu-link. The href is root-relative, so it resolves
            // against the site root whatever the current path or ?page= query is.
            __builder.OpenElement(215, "div");
            __builder.AddAttribute(216, "class", "menu-item me-0 me-lg-2");
            __builder.OpenElement(217, "a");
            __builder.AddAttribute(218, "href", "/SupportSale");
            __builder.OpenElement(219, "span");
            __builder.AddAttribute(220, "class", "menu-link");
            __builder.OpenElement(221, "span");
            __builder.AddAttribute(222, "class", "menu-icon");
            // This is the only GetIcon call whose class string adds text-success to fs-2. With
            // that Bootstrap utility class, this icon is styled differently from every other icon
            // in the menu.
            __builder.AddContent(223, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("handcart", "fs-2 text-success", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(224, "\r\n                    ");
            __builder.AddMarkupContent(225, "<span class=\"menu-title\">خرید پشتیبانی</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(226, "\r\n\r\n        \r\n        \r\n        ");
            // Last top-level item, with a Persian title. It is built like Apps, with the indention
            // class and a 250px-wide panel, but its panel holds five direct links and no nested
            // submenus.
            __builder.OpenElement(227, "div");
            __builder.AddAttribute(228, "data-kt-menu-trigger", "{default: \'click\', lg: \'hover\'}");
            __builder.AddAttribute(229, "data-kt-menu-placement", "bottom-start");
            __builder.AddAttribute(230, "class", "menu-item menu-lg-down-accordion menu-sub-lg-down-indention me-0 me-lg-2");
            __builder.AddMarkupContent(231, "<span class=\"menu-link\"><span class=\"menu-title\">راهنما</span>\r\n                <span class=\"menu-arrow d-lg-none\"></span></span>\r\n            \r\n            \r\n            ");
            __builder.OpenElement(232, "div");
            __builder.AddAttribute(233, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown px-lg-2 py-lg-4 w-lg-250px");
            // First of five help links that share one layout: target _blank opens the link in a
            // new browsing context, and the Bootstrap data-bs attributes attach a tooltip showing
            // the title text on hover, placed to the right. Changing one of these links usually
            // means making the same change in the other four.
            __builder.OpenElement(234, "div");
            __builder.AddAttribute(235, "class", "menu-item");
            __builder.OpenElement(236, "a");
            __builder.AddAttribute(237, "class", "menu-link");
            __builder.AddAttribute(238, "href", "Test");
            __builder.AddAttribute(239, "target", "_blank");
            __builder.AddAttribute(240, "title", "ضمن کنترل فعالیت های فروش و مشتریان اطلاعات مناسبی را در اختیار استفاده\u200Cکنندگان قرار می\u200Cدهد");
            __builder.AddAttribute(241, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(242, "data-bs-trigger", "hover");
            __builder.AddAttribute(243, "data-bs-dismiss", "click");
            __builder.AddAttribute(244, "data-bs-placement", "right");
            __builder.OpenElement(245, "span");
            __builder.AddAttribute(246, "class", "menu-icon");
            // The rocket icon here is the same icon name used for the Projects flyout in the Apps
            // panel.
            __builder.AddContent(247, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("rocket", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(248, "\r\n                        ");
            __builder.AddMarkupContent(249, "<span class=\"menu-title\">سیستم مشتریان و فروش</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(250, "\r\n                \r\n                \r\n                ");
            // Second help link, with the same tooltip attributes and the abstract-26 icon.
            __builder.OpenElement(251, "div");
            __builder.AddAttribute(252, "class", "menu-item");
            __builder.OpenElement(253, "a");
            __builder.AddAttribute(254, "class", "menu-link");
            __builder.AddAttribute(255, "href", "Test");
            __builder.AddAttribute(256, "target", "_blank");
            __builder.AddAttribute(257, "title", "به دلیل زیاد بودن حجم ورود و خروج کالا، معمولا برای داشتن اطلاعات به\u200Cهنگام از وضعیت انبار و نظارت بر آن ها، از سیستم انبار وحسابداری انبار استفاده می\u200Cشو");
            __builder.AddAttribute(258, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(259, "data-bs-trigger", "hover");
            __builder.AddAttribute(260, "data-bs-dismiss", "click");
            __builder.AddAttribute(261, "data-bs-placement", "right");
            __builder.OpenElement(262, "span");
            __builder.AddAttribute(263, "class", "menu-icon");
            __builder.AddContent(264, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("abstract-26", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(265, "\r\n                        ");
            __builder.AddMarkupContent(266, "<span class=\"menu-title\">سیستم تامین کنندگان و انبار</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(267, "\r\n                \r\n                \r\n                ");
            // Third help link. It and the two after it all ask GetIcon for the code icon, so these
            // three entries show the same icon.
            __builder.OpenElement(268, "div");
            __builder.AddAttribute(269, "class", "menu-item");
            __builder.OpenElement(270, "a");
            __builder.AddAttribute(271, "class", "menu-link");
            __builder.AddAttribute(272, "href", "Test");
            __builder.AddAttribute(273, "target", "_blank");
            __builder.AddAttribute(274, "title", "نرم\u200Cافزار حسابداری می\u200Cتواند علاوه بر نگهداری و کنترل حساب\u200Cها، گزارش وضعیت و نتایج کلیه عملیات مالی را ارائه کند");
            __builder.AddAttribute(275, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(276, "data-bs-trigger", "hover");
            __builder.AddAttribute(277, "data-bs-dismiss", "click");
            __builder.AddAttribute(278, "data-bs-placement", "right");
            __builder.OpenElement(279, "span");
            __builder.AddAttribute(280, "class", "menu-icon");
            __builder.AddContent(281, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("code", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(282, "\r\n                        ");
            __builder.AddMarkupContent(283, "<span class=\"menu-title\">سیستم حسابداری</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(284, "\r\n                \r\n                \r\n                ");
            // Fourth help link. Only its title text, tooltip text and label differ from its
            // neighbours.
            __builder.OpenElement(285, "div");
            __builder.AddAttribute(286, "class", "menu-item");
            __builder.OpenElement(287, "a");
            __builder.AddAttribute(288, "class", "menu-link");
            __builder.AddAttribute(289, "href", "Test");
            __builder.AddAttribute(290, "target", "_blank");
            __builder.AddAttribute(291, "title", "برای مدیریت دریافت\u200Cها و پرداخت\u200Cها، اسناد و حساب های بانکی تولید شده \u200Cاست");
            __builder.AddAttribute(292, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(293, "data-bs-trigger", "hover");
            __builder.AddAttribute(294, "data-bs-dismiss", "click");
            __builder.AddAttribute(295, "data-bs-placement", "right");
            __builder.OpenElement(296, "span");
            __builder.AddAttribute(297, "class", "menu-icon");
            __builder.AddContent(298, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("code", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(299, "\r\n                        ");
            __builder.AddMarkupContent(300, "<span class=\"menu-title\">سیستم دریافت و پرداخت</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(301, "\r\n                \r\n                \r\n                ");
            // Fifth and last help link, built the same way. The closing calls that follow finish
            // off the open parents.
            __builder.OpenElement(302, "div");
            __builder.AddAttribute(303, "class", "menu-item");
            __builder.OpenElement(304, "a");
            __builder.AddAttribute(305, "class", "menu-link");
            __builder.AddAttribute(306, "href", "Test");
            __builder.AddAttribute(307, "target", "_blank");
            __builder.AddAttribute(308, "title", "اطلاعات کامل کارکنانتان را در اختیار داشته باشید، به راحتی با آخرین تغییرات قوانین منطبق شوید");
            __builder.AddAttribute(309, "data-bs-toggle", "tooltip");
            __builder.AddAttribute(310, "data-bs-trigger", "hover");
            __builder.AddAttribute(311, "data-bs-dismiss", "click");
            __builder.AddAttribute(312, "data-bs-placement", "right");
            __builder.OpenElement(313, "span");
            __builder.AddAttribute(314, "class", "menu-icon");
            __builder.AddContent(315, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("code", "fs-2", ""));
            __builder.CloseElement();
            __builder.AddMarkupContent(316, "\r\n                        ");
            __builder.AddMarkupContent(317, "<span class=\"menu-title\">سیستم حقوق و دستمزد</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            // Closes, in order, the help panel, the help item, the kt_app_header_menu container
            // and the outer drawer div. These are the four elements still open at this point, so
            // any element added above needs its own matching close so that this count stays
            // balanced.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
