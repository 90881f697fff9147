/*
 * Emits a fixed hint: a span marked for a Bootstrap tooltip with a constant title, wrapping an
 * information icon whose HTML comes from the injected theme.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.General
{
	public class _FormTooltipHint : ComponentBase
	{
		[Inject]
		IKTTheme KTTheme { set; get; } = default!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", "ms-1");
			builder.AddAttribute(2, "data-bs-toggle", "tooltip");
			builder.AddAttribute(3, "title", "Specify a target priorty");
			// GetIcon's string is wrapped in MarkupString so it renders as raw HTML instead of
			// escaped text.
			builder.AddContent(4, new MarkupString(KTTheme.GetIcon("information-5", "text-gray-500 fs-6", "")));
			builder.CloseElement();
		}
	}
}
