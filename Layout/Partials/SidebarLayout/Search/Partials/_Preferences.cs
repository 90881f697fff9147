/*
 * Renders a hidden Search Preferences form as one static markup block: five labelled switches with
 * Cancel and Save Changes buttons. Because the whole form is a single markup frame, Blazor inserts
 * it as raw HTML, so no field can be bound or diffed on its own and any change means editing the
 * string.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace Layout.Partials.SidebarLayout.Search.Partials;

public class _Preferences : ComponentBase
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;
    
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
	{
		// Projects, Targets and Referrals start checked, while Affiliate Programs and Users do
		// not. Cancel is a reset button, so it returns the switches to exactly these defaults. The
		// preferences and preferences-dismiss markers are the only hooks this form and its Cancel
		// button expose to outside code.
		__builder.AddMarkupContent(0, "<form data-kt-search-element=\"preferences\" class=\"pt-1 d-none\"><h3 class=\"fw-semibold text-dark mb-7\">Search Preferences</h3>\r\n\t\r\n\t\r\n\t<div class=\"pb-4 border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">Projects</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\" checked=\"checked\"></label></div>\r\n\t\r\n\t\r\n\t<div class=\"py-4 border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">Targets</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\" checked=\"checked\"></label></div>\r\n\t\r\n\t\r\n\t<div class=\"py-4 border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">Affiliate Programs</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\"></label></div>\r\n\t\r\n\t\r\n\t<div class=\"py-4 border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">Referrals</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\" checked=\"checked\"></label></div>\r\n\t\r\n\t\r\n\t<div class=\"py-4 border-bottom\"><label class=\"form-check form-switch form-switch-sm form-check-custom form-check-solid flex-stack\"><span class=\"form-check-label text-gray-700 fs-6 fw-semibold ms-0 me-2\">Users</span>\r\n\t\t\t<input class=\"form-check-input\" type=\"checkbox\" value=\"1\"></label></div>\r\n\t\r\n\t\r\n\t<div class=\"d-flex justify-content-end pt-7\"><button type=\"reset\" class=\"btn btn-sm btn-light fw-bold btn-active-light-primary me-2\" data-kt-search-element=\"preferences-dismiss\">Cancel</button>\r\n\t\t<button type=\"submit\" class=\"btn btn-sm fw-bold btn-primary\">Save Changes</button></div></form>");
	}
}
