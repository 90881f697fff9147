/*
 * Renders a hard-coded search results panel with no parameters and no state. It is an outer div
 * tagged data-kt-search-element="results" and hidden by the d-none class, wrapping a scrolling
 * list with Users, Customers and Projects headings. Each customer entry is written as one static
 * markup string with a logo image. Each project entry is assembled element by element so that its
 * icon HTML can come from KTTheme.GetIcon between the opening and closing tags. Nothing in this
 * component removes d-none or changes the entries.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;


namespace Layout.Partials.SidebarLayout.Search.Partials
{
	public class _Results : ComponentBase 
	{
		/// <summary>
		/// Used only to fetch the four project icons.
		/// </summary>
		[Inject] Starterkit._norrotor.libs.IKTTheme KTTheme { get; set; }

		/// <summary>
		/// Sequence numbers 0 to 55 ascend through the method and must stay constant per call site
		/// for Blazor's diffing. Each static chunk of markup takes a single number.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "data-kt-search-element", "results");
			// d-none keeps the whole panel hidden as rendered, and this component never takes that
			// class off.
			builder.AddAttribute(2, "class", "d-none");

			builder.OpenElement(3, "div");
			// Caps the list height at 200px, or 350px from the lg breakpoint up, and lets it
			// scroll vertically beyond that.
			builder.AddAttribute(4, "class", "scroll-y mh-200px mh-lg-350px");
			// The Users heading is followed directly by the Customers heading, so no entries
			// appear under Users.
			builder.AddMarkupContent(5, "<h3 class=\"fs-5 text-muted m-0 pb-5\" data-kt-search-element=\"category-title\">Users</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
			builder.AddMarkupContent(6, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Customers</h3>\r\n\t\t\r\n\t\t\r\n\t\t");
			// First of five customer entries, sequences 7 to 11. Each one is a complete anchor in
			// a single markup string, so it can change only by editing the literal text.
			builder.AddMarkupContent(7, "<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" src=\"assets/media/svg/brand-logos/volicity-9.svg\" alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Company Rbranding</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">UI Design</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
			builder.AddMarkupContent(8, "<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" src=\"assets/media/svg/brand-logos/tvit.svg\" alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Company Re-branding</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Web Development</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
			builder.AddMarkupContent(9, "<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" src=\"assets/media/svg/misc/infography.svg\" alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Business Analytics App</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Administration</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
			builder.AddMarkupContent(10, "<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" src=\"assets/media/svg/brand-logos/leaf.svg\" alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">EcoLeaf App Launch</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Marketing</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
			builder.AddMarkupContent(11, "<a href=\"#\" class=\"d-flex text-dark text-hover-primary align-items-center mb-5\"><div class=\"symbol symbol-40px me-4\"><span class=\"symbol-label bg-light\"><img class=\"w-20px h-20px\" src alt></span></div>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<div class=\"d-flex flex-column justify-content-start fw-semibold\"><span class=\"fs-6 fw-semibold\">Tower Group Website</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">Google Adwords</span></div></a>\r\n\t\t\r\n\t\t\r\n\t\t");
			// Each category title carries data-kt-search-element="category-title", the same
			// attribute scheme as the outer results div.
			builder.AddMarkupContent(12, "<h3 class=\"fs-5 text-muted m-0 pt-5 pb-5\" data-kt-search-element=\"category-title\">Projects</h3>\r\n\t\t\r\n\t\t\r\n\t\t");

			// First of four project entries, sequences 13 to 55. Each one is opened as separate
			// elements because the icon must be added with AddContent inside the symbol span.
			builder.OpenElement(13, "a");
			builder.AddAttribute(14, "href", "#");
			builder.AddAttribute(15, "class", "d-flex text-dark text-hover-primary align-items-center mb-5");
			builder.OpenElement(16, "div");
			builder.AddAttribute(17, "class", "symbol symbol-40px me-4");
			builder.OpenElement(18, "span");
			builder.AddAttribute(19, "class", "symbol-label bg-light");
			// Theme icon HTML is inserted as raw markup inside the label span, which replaces the
			// img tag the customer entries use.
			builder.AddContent(20, new MarkupString(KTTheme.GetIcon("notepad", "fs-2 text-primary", "")));
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(21, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			// Name and number sit in one markup string after the icon's closing tags, so the
			// anchor holds the icon block first and then the text column.
			builder.AddMarkupContent(22, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Si-Fi Project by AU Themes</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#45670</span></div>");
			builder.CloseElement();
			builder.AddMarkupContent(23, "\r\n\t\t\r\n\t\t\r\n\t\t");

			builder.OpenElement(24, "a");
			builder.AddAttribute(25, "href", "#");
			builder.AddAttribute(26, "class", "d-flex text-dark text-hover-primary align-items-center mb-5");
			builder.OpenElement(27, "div");
			builder.AddAttribute(28, "class", "symbol symbol-40px me-4");
			builder.OpenElement(29, "span");
			builder.AddAttribute(30, "class", "symbol-label bg-light");
			builder.AddContent(31, new MarkupString(KTTheme.GetIcon("frame", "fs-2 text-primary", "")));
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(32, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			builder.AddMarkupContent(33, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Shopix Mobile App Planning</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#45690</span></div>");
			builder.CloseElement();
			builder.AddMarkupContent(34, "\r\n\t\t\r\n\t\t\r\n\t\t");

			builder.OpenElement(35, "a");
			builder.AddAttribute(36, "href", "#");
			builder.AddAttribute(37, "class", "d-flex text-dark text-hover-primary align-items-center mb-5");
			builder.OpenElement(38, "div");
			builder.AddAttribute(39, "class", "symbol symbol-40px me-4");
			builder.OpenElement(40, "span");
			builder.AddAttribute(41, "class", "symbol-label bg-light");
			builder.AddContent(42, new MarkupString(KTTheme.GetIcon("message-text-2", "fs-2 text-primary", "")));
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(43, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			builder.AddMarkupContent(44, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Finance Monitoring SAAS Discussion</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#21090</span></div>");
			builder.CloseElement();
			builder.AddMarkupContent(45, "\r\n\t\t\r\n\t\t\r\n\t\t");

			builder.OpenElement(46, "a");
			builder.AddAttribute(47, "href", "#");
			builder.AddAttribute(48, "class", "d-flex text-dark text-hover-primary align-items-center mb-5");
			builder.OpenElement(49, "div");
			builder.AddAttribute(50, "class", "symbol symbol-40px me-4");
			builder.OpenElement(51, "span");
			builder.AddAttribute(52, "class", "symbol-label bg-light");
			builder.AddContent(53, new MarkupString(KTTheme.GetIcon("profile-circle", "fs-2 text-primary", "")));
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(54, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
			builder.AddMarkupContent(55, "<div class=\"d-flex flex-column\"><span class=\"fs-6 fw-semibold\">Dashboard Analitics Launch</span>\r\n\t\t\t\t<span class=\"fs-7 fw-semibold text-muted\">#34560</span></div>");
			// Closes the last project anchor, opened at sequence 46.
			builder.CloseElement();

			// Closes the scroll-y list container.
			builder.CloseElement();
			// Closes the outer results div that carries d-none.
			builder.CloseElement();
		}
	}
}
