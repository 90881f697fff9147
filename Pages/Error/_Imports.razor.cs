/*
 * A component with no markup that applies SystemLayout and injects the theme service.
 */
using Microsoft.AspNetCore.Components;
using Starterkit._norrotor.libs;

namespace GarnoDor.Pages.Error;

[Layout(typeof(Layout.SystemLayout))]
public class _Imports : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;
}
