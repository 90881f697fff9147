/*
 * Renders a Recently Searched panel: a heading and a scrollable list of seven fixed entries, each
 * an icon tile next to a title link and a number tag. The entries are literals in this method, not
 * read from any data source, so changing the list means editing the calls. Each entry repeats one
 * frame pattern: three nested opens for the row, the symbol box and the icon span, then two
 * closes, a markup block with the text, and a final close for the row.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search.Partials;

public class _Main : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
__builder.OpenElement(0, "div");
		// The main marker is the only hook on this panel, which has no id and no d-none, so it is
		// visible as soon as it renders.
		__builder.AddAttribute(2, "class", "mb-5");		__builder.AddAttribute(3, "data-kt-search-element", "main");
__builder.AddMarkupContent(42, "<div class=\"d-flex flex-stack fw-semibold mb-4\"><span class=\"text-muted fs-6 me-2\">Recently Searched:</span></div>\r\n\t\r\n\t\r\n\t");
__builder.OpenElement(205, "div");
		// Seven rows of at least 40px each already total 280px, more than the mh-200px cap, so on
		// smaller screens this list scrolls.
		__builder.AddAttribute(207, "class", "scroll-y mh-200px mh-lg-325px");
// This is the first entry; the six that follow use the same structure with a different icon name
// and text.
__builder.OpenElement(221, "div");
		__builder.AddAttribute(222, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(238, "div");
		__builder.AddAttribute(239, "class", "symbol symbol-40px me-4");
__builder.OpenElement(254, "span");
		__builder.AddAttribute(256, "class", "symbol-label bg-light");
		// GetIcon's result is wrapped in MarkupString so the icon HTML is emitted unescaped inside
		// the symbol-label span.
		__builder.AddContent(278, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("laptop", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		// These two closes end the icon span and the symbol box, so the text block below sits
		// beside the icon inside the row, which is closed after it.
		__builder.CloseElement();
__builder.AddMarkupContent(305, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
// The title is a link to # and the muted span holds the entry's number tag; both are plain text
// inside one markup frame.
__builder.AddMarkupContent(359, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">BoomApp by Norrotor</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#45789</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(530, "\r\n\t\t\r\n\t\t\r\n\t\t");
__builder.OpenElement(549, "div");
		__builder.AddAttribute(550, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(567, "div");
		__builder.AddAttribute(568, "class", "symbol symbol-40px me-4");
__builder.OpenElement(583, "span");
		__builder.AddAttribute(585, "class", "symbol-label bg-light");
		__builder.AddContent(607, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("chart-simple", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(634, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(694, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">\"Kept API Project Meeting</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#84050</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(863, "\r\n\t\t\r\n\t\t\r\n\t\t");
__builder.OpenElement(882, "div");
		__builder.AddAttribute(883, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(900, "div");
		__builder.AddAttribute(901, "class", "symbol symbol-40px me-4");
__builder.OpenElement(916, "span");
		__builder.AddAttribute(918, "class", "symbol-label bg-light");
		__builder.AddContent(940, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("chart", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(967, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(1024, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">\"KPI Monitoring App Launch</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#84250</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(1181, "\r\n\t\t\r\n\t\t\r\n\t\t");
__builder.OpenElement(1200, "div");
		__builder.AddAttribute(1201, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(1218, "div");
		__builder.AddAttribute(1219, "class", "symbol symbol-40px me-4");
__builder.OpenElement(1234, "span");
		__builder.AddAttribute(1236, "class", "symbol-label bg-light");
		__builder.AddContent(1258, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("chart-line-down", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(1291, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(1349, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">Project Reference FAQ</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#67945</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(1506, "\r\n\t\t\r\n\t\t\r\n\t\t");
// The third and fifth entries carry the same number tag, and the chart-line-down icon is used
// twice; nothing here requires tags or icons to be unique.
__builder.OpenElement(1525, "div");
		__builder.AddAttribute(1526, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(1543, "div");
		__builder.AddAttribute(1544, "class", "symbol symbol-40px me-4");
__builder.OpenElement(1559, "span");
		__builder.AddAttribute(1561, "class", "symbol-label bg-light");
		__builder.AddContent(1585, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("sms", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(1610, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(1665, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">\"FitPro App Development</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#84250</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(1822, "\r\n\t\t\r\n\t\t\r\n\t\t");
__builder.OpenElement(1841, "div");
		__builder.AddAttribute(1842, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(1859, "div");
		__builder.AddAttribute(1860, "class", "symbol symbol-40px me-4");
__builder.OpenElement(1875, "span");
		__builder.AddAttribute(1877, "class", "symbol-label bg-light");
		__builder.AddContent(1899, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("bank", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(1926, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(1980, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">Shopix Mobile App</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#45690</span></div>");
		
		__builder.CloseElement();
__builder.AddMarkupContent(2137, "\r\n\t\t\r\n\t\t\r\n\t\t");
// This is the last entry, laid out like the six before it.
__builder.OpenElement(2156, "div");
		__builder.AddAttribute(2157, "class", "d-flex align-items-center mb-5");
__builder.OpenElement(2174, "div");
		__builder.AddAttribute(2175, "class", "symbol symbol-40px me-4");
__builder.OpenElement(2190, "span");
		__builder.AddAttribute(2192, "class", "symbol-label bg-light");
		__builder.AddContent(2214, (Microsoft.AspNetCore.Components.MarkupString)KTTheme.GetIcon("chart-line-down", "fs-2 text-primary", ""));
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(2247, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
__builder.AddMarkupContent(2313, "<div class=\"d-flex flex-column\"><a href=\"#\" class=\"fs-6 text-gray-800 text-hover-primary fw-semibold\">\"Landing UI Design\" Launch</a>\r\n\t\t\t\t<span class=\"fs-7 text-muted fw-semibold\">#24005</span></div>");
		
		__builder.CloseElement();
		
		// This ends the scroll list, so any new entry must be added before this close to scroll
		// with the others; the final close after it ends the main panel.
		__builder.CloseElement();
		
		
		__builder.CloseElement();	}
}
