/*
 * Renders the inner content of a button that switches between a label and a busy message. It emits
 * both an indicator-label span holding ButtonLabel and an indicator-progress span holding
 * MessageText with a small spinner. Nothing here chooses which one shows.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.General
{
	public class _ButtonIndicator : ComponentBase
	{
		[Inject] 
		IKTTheme KTTheme { set; get; } = default!;

		[Parameter]
		public string ButtonLabel { set; get; } = "Submit";
		[Parameter]
		public string MessageText { set; get; } = "Please wait...";

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "span");
			builder.AddAttribute(1, "class", "indicator-label");
			// AddContent encodes ButtonLabel as text, so any markup passed in the parameter
			// appears literally instead of rendering.
			builder.AddContent(2, ButtonLabel);
			builder.CloseElement();

			builder.AddMarkupContent(3, "\r\n\r\n\r\n\r\n");

			builder.OpenElement(4, "span");
			builder.AddAttribute(5, "class", "indicator-progress");
			builder.AddContent(6, MessageText);
			// The spinner is fixed markup added after MessageText inside the same progress span,
			// and no parameter changes it.
			builder.AddMarkupContent(7, "\r\n    <span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span>");
			builder.CloseElement();
		}
	}
}
