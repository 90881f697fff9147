/*
 * Renders the activity drawer and then the chat messenger, with no parameters, separated by a
 * newline markup frame.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;
using Starterkit._norrotor;
using Starterkit;
using Starterkit.Shared;
using Starterkit.Shared.Partials;
using Starterkit.Shared.Partials.Drawers;
namespace Starterkit.Shared.Partials
{
    public class _Drawers : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Starterkit.Shared.Partials.Drawers._ActivityDrawer>(0);
            __builder.CloseComponent();
            // Keeps a newline between the two drawers. Its sequence number sits between the two
            // components' numbers, so the order stays ascending.
            __builder.AddMarkupContent(1, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Drawers._ChatMessenger>(2);
            __builder.CloseComponent();
        }
    }
}
