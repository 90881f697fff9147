/*
 * Renders a fixed set of search results in three categories: five users, five customers and four
 * projects. Each category is a heading followed by anchor rows. BuildRenderTree opens two wrapper
 * divs and then calls one helper per row. Each helper opens the shared anchor through OpenLink,
 * adds its icon block, and ends with a Details markup block. Every helper uses a fixed run of
 * sequence numbers above the start value it is given, so the caller spaces the start values to
 * avoid overlap. The injected theme service resolves image paths and icon markup for the rows.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;
using Starterkit._norrotor;

namespace Layout.Partials.HeaderLayout.Header.Search.Partials
{
    public class _Results : ComponentBase
    {
        /// <summary>
        /// Class list shared by every result anchor, applied in OpenLink.
        /// </summary>
        private const string LinkClass = "d-flex text-dark text-hover-primary align-items-center mb-5";
        /// <summary>
        /// Whitespace markup placed after each heading and between rows, one frame at a time.
        /// </summary>
        private const string Gap = "\r\n\t\t\r\n\t\t\r\n\t\t";
        /// <summary>
        /// Whitespace markup placed inside a row, between the icon block and the details block.
        /// </summary>
        private const string InnerGap = "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t";
        private const string ListDetailsClass = "d-flex flex-column justify-content-start fw-semibold";
        private const string ProjectDetailsClass = "d-flex flex-column";

        /// <summary>
        /// Set by the framework before rendering; every row helper reads it to resolve asset paths
        /// or icon markup.
        /// </summary>
        [Inject]
        private IKTTheme KTTheme { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The outer wrapper starts with the d-none class and carries
            // data-kt-search-element="results". The inner div limits the list height and scrolls.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "data-kt-search-element", "results");
            __builder.AddAttribute(2, "class", "d-none");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "scroll-y mh-200px mh-lg-350px");

            // AddUserLink uses ten sequence numbers, from sequence to sequence+9. The first row at
            // 6 therefore ends at 15, its gap takes 16, and the next row starts at 17.
            __builder.AddMarkupContent(5, CategoryTitle("m-0 pb-5", "Users"));
            AddUserLink(__builder, 6, "media/avatars/300-6.jpg", "Mara Linde", "Marketing Manager");
            __builder.AddMarkupContent(16, Gap);
            AddUserLink(__builder, 17, "media/avatars/300-2.jpg", "Sofia Brandt", "Software Engineer");
            __builder.AddMarkupContent(27, Gap);
            AddUserLink(__builder, 28, "media/avatars/300-9.jpg", "Nora Vance", "UI/UX Designer");
            __builder.AddMarkupContent(38, Gap);
            AddUserLink(__builder, 39, "media/avatars/300-14.jpg", "Theo Marsh", "Art Director");
            __builder.AddMarkupContent(49, Gap);
            AddUserLink(__builder, 50, "media/avatars/300-11.jpg", "Leon Hale", "System Administrator");
            __builder.AddMarkupContent(60, Gap);

            // AddCustomerLink uses thirteen numbers, from sequence to sequence+12. The row at 62
            // spans 62 to 74, its gap takes 75, and the next row starts at 76.
            __builder.AddMarkupContent(61, CategoryTitle("m-0 pt-5 pb-5", "Customers"));
            AddCustomerLink(__builder, 62, "media/svg/brand-logos/volicity-9.svg", "Company Rbranding", "UI Design");
            __builder.AddMarkupContent(75, Gap);
            AddCustomerLink(__builder, 76, "media/svg/brand-logos/tvit.svg", "Company Re-branding", "Web Development");
            __builder.AddMarkupContent(89, Gap);
            AddCustomerLink(__builder, 90, "media/svg/misc/infography.svg", "Business Analytics App", "Administration");
            __builder.AddMarkupContent(103, Gap);
            AddCustomerLink(__builder, 104, "media/svg/brand-logos/leaf.svg", "EcoLeaf App Launch", "Marketing");
            __builder.AddMarkupContent(117, Gap);
            AddCustomerLink(__builder, 118, "media/svg/brand-logos/tower.svg", "Tower Group Website", "Google Adwords");
            __builder.AddMarkupContent(131, Gap);

            // Project rows use ten numbers, like user rows. The last row starts at 166, ends at
            // 175, and has no gap after it.
            __builder.AddMarkupContent(132, CategoryTitle("m-0 pt-5 pb-5", "Projects"));
            AddProjectLink(__builder, 133, "duotune/general/gen005.svg", "Si-Fi Project by AU Themes", "#45670");
            __builder.AddMarkupContent(143, Gap);
            AddProjectLink(__builder, 144, "duotune/general/gen032.svg", "Shopix Mobile App Planning", "#45690");
            __builder.AddMarkupContent(154, Gap);
            AddProjectLink(__builder, 155, "duotune/communication/com012.svg", "Finance Monitoring SAAS Discussion", "#21090");
            __builder.AddMarkupContent(165, Gap);
            AddProjectLink(__builder, 166, "duotune/communication/com006.svg", "Dashboard Analitics Launch", "#34560");

            // Closes the scroll div and then the outer wrapper, matching the two OpenElement calls
            // above.
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// Builds an h3 marked data-kt-search-element="category-title", with the spacing classes
        /// added to the class list. For example, "m-0 pb-5" gives class "fs-5 text-muted m-0 pb-5".
        /// Gap is appended, so the heading and the whitespace after it go out as a single markup
        /// frame.
        /// </summary>
        private static string CategoryTitle(string spacing, string title)
        {
            return "<h3 class=\"fs-5 text-muted " + spacing + "\" data-kt-search-element=\"category-title\">" + title + "</h3>" + Gap;
        }

        /// <summary>
        /// Joins the strings straight into markup: a div with the given class holding a title span
        /// and a muted subtitle span. User and customer rows pass ListDetailsClass; project rows
        /// pass ProjectDetailsClass.
        /// </summary>
        private static string Details(string cssClass, string title, string subtitle)
        {
            return "<div class=\"" + cssClass + "\"><span class=\"fs-6 fw-semibold\">" + title + "</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">" + subtitle + "</span></div>";
        }

        /// <summary>
        /// Opens an anchor with href "#" and LinkClass, using sequence, sequence+1 and sequence+2.
        /// The anchor is left open, so callers number their own frames from sequence+3 and must
        /// close it themselves.
        /// </summary>
        private static void OpenLink(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenElement(sequence, "a");
            builder.AddAttribute(sequence + 1, "href", "#");
            builder.AddAttribute(sequence + 2, "class", LinkClass);
        }

        private void AddUserLink(RenderTreeBuilder builder, int sequence, string avatar, string name, string position)
        {
            OpenLink(builder, sequence);
            // The avatar image sits in a symbol div. The name-only AddAttribute overload adds alt
            // without a value.
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "class", "symbol symbol-40px me-4");
            builder.OpenElement(sequence + 5, "img");
            builder.AddAttribute(sequence + 6, "src", KTTheme.GetAssetPath(avatar));
            builder.AddAttribute(sequence + 7, "alt");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 8, InnerGap);
            builder.AddMarkupContent(sequence + 9, Details(ListDetailsClass, name, position));
            // Closes the anchor left open by OpenLink; the two closes above end the img and then
            // the symbol div.
            builder.CloseElement();
        }

        private void AddCustomerLink(RenderTreeBuilder builder, int sequence, string logo, string title, string subtitle)
        {
            OpenLink(builder, sequence);
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "class", "symbol symbol-40px me-4");
            // The logo is wrapped in a light label span. This adds one nesting level and three
            // more sequence numbers than a user row.
            builder.OpenElement(sequence + 5, "span");
            builder.AddAttribute(sequence + 6, "class", "symbol-label bg-light");
            builder.OpenElement(sequence + 7, "img");
            builder.AddAttribute(sequence + 8, "class", "w-20px h-20px");
            builder.AddAttribute(sequence + 9, "src", KTTheme.GetAssetPath(logo));
            builder.AddAttribute(sequence + 10, "alt");
            builder.CloseElement();
            builder.CloseElement();
            // These three closes end the img, the span and the symbol div, in reverse order of
            // opening.
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 11, InnerGap);
            builder.AddMarkupContent(sequence + 12, Details(ListDetailsClass, title, subtitle));
            builder.CloseElement();
        }

        private void AddProjectLink(RenderTreeBuilder builder, int sequence, string icon, string title, string number)
        {
            OpenLink(builder, sequence);
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "class", "symbol symbol-40px me-4");
            builder.OpenElement(sequence + 5, "span");
            builder.AddAttribute(sequence + 6, "class", "symbol-label bg-light");
            // The theme's icon string is cast to MarkupString, so the renderer inserts it as HTML
            // instead of encoded text.
            builder.AddContent(sequence + 7, (MarkupString)KTTheme.GetSvgIcon(icon, "svg-icon svg-icon-2 svg-icon-primary"));
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 8, InnerGap);
            // The number string, such as "#45670", fills the subtitle span under
            // ProjectDetailsClass.
            builder.AddMarkupContent(sequence + 9, Details(ProjectDetailsClass, title, number));
            builder.CloseElement();
        }
    }
}
