/*
 * Serves /PhotoGovahiMaliat as a card holding one centred static image. After each render, it runs
 * the same two scripts as the AtlaatMalyati page. Its markup has none of the Tools_ or display ids
 * that the AtlaatMalyati page provides.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Mali
{
    [Microsoft.AspNetCore.Components.Route("/PhotoGovahiMaliat")]
    public class PhotoGovahiMaliat : ComponentBase
    {
        [Inject]
        IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The image path is site-relative, so it resolves against the app's base and must
            // exist under the static assets at exactly that path.
            __builder.AddMarkupContent(0, "<div class=\"d-flex flex-column-fluid\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\"><form class=\"form\"><div class=\"card-body\"><img src=\"/assets/media/pictureGovahiMaliat/1.png\" style=\" display: block; margin-left: auto; margin-right: auto; width: 50%;\"></div></form></div></div></div></div></div>");
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            // This is the same function name the AtlaatMalyati page invokes, so changing that
            // function affects this page too.
            await JS.InvokeVoidAsync("ToolsAtlaatMalyati");
        }
    }
}
