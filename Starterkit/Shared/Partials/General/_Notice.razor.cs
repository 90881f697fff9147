/*
 * Renders a static notice box with a dashed, primary-tinted border: a theme icon on the left, then
 * a heading, a line of text and a Proceed link. There are no parameters, so every instance looks
 * the same.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.General
{
	public class _Notice : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "notice d-flex bg-light-primary rounded border-primary border border-dashed min-w-lg-600px flex-shrink-0 p-6");
			// The icon is the only theme-dependent part, and its HTML is inserted unescaped
			// through MarkupString.
			builder.AddContent(2, new MarkupString(KTTheme.GetIcon("devices-2", "fs-2tx text-primary me-4", "")));
			builder.AddMarkupContent(3, " \r\n\r\n\r\n");
			// A single markup frame holds the whole text-and-button block, so any change to it
			// means editing this string; the Proceed link points to '#'.
			builder.AddMarkupContent(4, "<div class=\"d-flex flex-stack flex-grow-1 flex-wrap flex-md-nowrap\"><div class=\"mb-3 mb-md-0 fw-semibold\"><h4 class=\"text-gray-900 fw-bold\">Database Backup Process Completed!</h4>\r\n\t\t<div class=\"fs-6 text-gray-700 pe-7\">Login into Admin Dashboard to make sure the data integrity is OK</div></div>\r\n\t\r\n\t\r\n\t<a href=\"#\" class=\"btn btn-primary px-6 align-self-center text-nowrap\">Proceed</a></div>");
			builder.CloseElement();
		}
	}
}
