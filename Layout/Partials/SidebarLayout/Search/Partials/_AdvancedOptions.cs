/*
 * Renders a hidden advanced-search form as a fixed tree of Blazor render frames: a keyword box, a
 * type filter, assignee and collaborator boxes, an attachment filter, a date-period row, and
 * Cancel and Search controls. Nothing here reads state or handles events. The form starts with the
 * d-none class, and its fields carry only name attributes and data-kt-search-element markers for
 * code outside this class to find. Nesting comes entirely from pairing OpenElement and
 * CloseElement calls, so the order of those calls defines the HTML structure.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search.Partials;

public class _AdvancedOptions : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;


    /// <summary>
    /// Sequence numbers must stay fixed for each call and increase down the method, because
    /// Blazor's diff uses them to match frames between renders; gaps such as 3 then 63 are allowed,
    /// so new calls can take unused numbers between their neighbours.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "form");
        __builder.AddAttribute(2, "data-kt-search-element", "advanced-options-form");
        __builder.AddAttribute(3, "class", "pt-1 d-none");
        // Static blocks go in as raw markup strings, which cannot hold bindings or child
        // components; to make any of them dynamic, rebuild it as separate element frames.
        __builder.AddMarkupContent(63, "<h3 class=\"fw-semibold text-dark mb-7\">Advanced Search</h3>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(95, "<div class=\"mb-5\"><input type=\"text\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Contains the word\" name=\"query\"></div>\r\n\t\r\n\t\r\n\t");
        // Each radio group shares one name, so the browser keeps only one option selected; type
        // defaults to All (value has), and the attachment group below defaults to Has attachment.
        __builder.AddMarkupContent(166, "<div class=\"mb-5\"><div class=\"nav-group nav-group-fluid\"><label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"has\" checked=\"checked\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary\">All</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"users\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Users</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"orders\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Orders</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"type\" value=\"projects\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Projects</span></label></div></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(250, "<div class=\"mb-5\"><input type=\"text\" name=\"assignedto\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Assigned to\" value></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(313, "<div class=\"mb-5\"><input type=\"text\" name=\"collaborators\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Collaborators\" value></div>\r\n\t\r\n\t\r\n\t");
        __builder.AddMarkupContent(397, "<div class=\"mb-5\"><div class=\"nav-group nav-group-fluid\"><label><input type=\"radio\" class=\"btn-check\" name=\"attachment\" value=\"has\" checked=\"checked\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary\">Has attachment</span></label>\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t<label><input type=\"radio\" class=\"btn-check\" name=\"attachment\" value=\"any\">\r\n\t\t\t\t<span class=\"btn btn-sm btn-color-muted btn-active btn-active-primary px-4\">Any</span></label></div></div>\r\n\t\r\n\t\r\n\t");
        // The date controls are built frame by frame: this mb-5 div holds a select named timezone
        // with four period modes, and with no option marked selected, the first one (next) is
        // shown.
        __builder.OpenElement(430, "div");
        __builder.AddAttribute(431, "class", "mb-5");
        __builder.OpenElement(432, "select");
		__builder.AddAttribute(433, "name", "timezone");		__builder.AddAttribute(434, "aria-label", "Select a Timezone");		__builder.AddAttribute(435, "data-control", "select2");		__builder.AddAttribute(436, "data-placeholder", "date_period");		__builder.AddAttribute(437, "class", "form-select form-select-sm form-select-solid");
__builder.OpenElement(657, "option");
		__builder.AddAttribute(679, "value", "next");
		__builder.AddContent(680, "Within the next");
		__builder.CloseElement();
		__builder.AddMarkupContent(694, "\r\n\t\t\t");
__builder.OpenElement(724, "option");
		__builder.AddAttribute(746, "value", "last");
		__builder.AddContent(747, "Within the last");
		__builder.CloseElement();
		__builder.AddMarkupContent(762, "\r\n\t\t\t");
__builder.OpenElement(793, "option");
		__builder.AddAttribute(816, "value", "between");
		__builder.AddContent(817, "Between");
		__builder.CloseElement();
		__builder.AddMarkupContent(830, "\r\n\t\t\t");
__builder.OpenElement(855, "option");
		__builder.AddAttribute(869, "value", "on");
		__builder.AddContent(870, "On");
		__builder.CloseElement();
		
		// This closes the select and then the mb-5 div; leaving out either close would nest the
		// following row inside the select.
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(908, "\r\n\t\r\n\t\r\n\t");
// The second date row puts a number input and a unit select in two col-6 halves, so an amount such
// as 3 weeks is entered as two separate fields, date_number and date_typer.
__builder.OpenElement(917, "div");
		__builder.AddAttribute(921, "class", "row mb-8");
__builder.AddMarkupContent(953, "<div class=\"col-6\"><input type=\"number\" name=\"date_number\" class=\"form-control form-control-sm form-control-solid\" placeholder=\"Lenght\" value></div>\r\n\t\t\r\n\t\t\r\n\t\t");
__builder.OpenElement(1308, "div");
		__builder.AddAttribute(1312, "class", "col-6");
__builder.OpenElement(1325, "select");
		__builder.AddAttribute(1355, "name", "date_typer");		__builder.AddAttribute(1356, "aria-label", "Select a Timezone");		__builder.AddAttribute(1357, "data-control", "select2");		__builder.AddAttribute(1358, "data-placeholder", "Period");		__builder.AddAttribute(1359, "class", "form-select form-select-sm form-select-solid");
__builder.OpenElement(1422, "option");
		__builder.AddAttribute(1449, "value", "days");
		__builder.AddContent(1450, "Days");
		__builder.CloseElement();
		__builder.AddMarkupContent(1458, "\r\n\t\t\t\t");
__builder.OpenElement(1480, "option");
		__builder.AddAttribute(1508, "value", "weeks");
		__builder.AddContent(1509, "Weeks");
		__builder.CloseElement();
		__builder.AddMarkupContent(1517, "\r\n\t\t\t\t");
__builder.OpenElement(1540, "option");
		__builder.AddAttribute(1570, "value", "months");
		__builder.AddContent(1571, "Months");
		__builder.CloseElement();
		__builder.AddMarkupContent(1581, "\r\n\t\t\t\t");
__builder.OpenElement(1604, "option");
		__builder.AddAttribute(1632, "value", "years");
		__builder.AddContent(1633, "Years");
		__builder.CloseElement();
		
		__builder.CloseElement();
		
		__builder.CloseElement();
		
		__builder.CloseElement();
__builder.AddMarkupContent(1674, "\r\n\t\r\n\t\r\n\t");
// Cancel is a reset button, so it restores every field to the defaults written in this markup
// (empty text boxes, first radio in each group); Search is a link to a fixed query string, so
// following it does not submit the field values.
__builder.AddMarkupContent(1715, "<div class=\"d-flex justify-content-end\"><button type=\"reset\" class=\"btn btn-sm btn-light fw-bold btn-active-light-primary me-2\" data-kt-search-element=\"advanced-options-form-cancel\">Cancel</button>\r\n\t\t<a href=\"?page=pages/search/horizontal\" class=\"btn btn-sm fw-bold btn-primary\" data-kt-search-element=\"advanced-options-form-search\">Search</a></div>");
        
        // This closes the form opened at the top, which is the only root element this component
        // emits.
        __builder.CloseElement();	}
}
