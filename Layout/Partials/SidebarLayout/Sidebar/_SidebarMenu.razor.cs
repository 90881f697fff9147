/*
 * Gives the sidebar menu component a theme service through Blazor injection.
 */
using Microsoft.AspNetCore.Components;

namespace Layout.Partials.SidebarLayout.Sidebar
{

    public partial class _SidebarMenu
    {
        /// <summary>
        /// Blazor fills this before first render; default! only silences nullable warnings.
        /// </summary>
        [Inject] private Starterkit._norrotor.libs.IKTTheme KTTheme { get; set; } = default!;
    }
}
