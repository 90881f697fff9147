/*
 * Renders nothing, because BuildRenderTree is empty. The class holds only a private injected theme
 * service property.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;
using Starterkit._norrotor;

namespace Starterkit.Shared
{
    public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Starterkit._norrotor.libs.IKTTheme KTTheme { get; set; }
    }
}
