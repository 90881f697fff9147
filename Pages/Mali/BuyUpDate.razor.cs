/*
 * Maps /BuyUpDate to a component with an empty render tree and no after-render step, so the route
 * displays nothing of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.Mali
{
    [Microsoft.AspNetCore.Components.Route("/BuyUpDate")]
    public class BuyUpDate : ComponentBase
    {
        [Inject]
        IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
        }
    }
}
