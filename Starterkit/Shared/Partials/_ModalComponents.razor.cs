/*
 * Mounts eight modal components in one fixed order, with no parameters: upgrade plan, create app,
 * create campaign, create project, new target, view users, users search and invite friends.
 * Components take even sequence numbers and the newline markup between them takes odd ones.
 * Inserting a modal in the middle therefore means renumbering everything after it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using Starterkit.Shared.Partials.Modals;
using Starterkit.Shared.Partials.Modals.CreateApp;
using Starterkit.Shared.Partials.Modals.CreateCampaign;
using Starterkit.Shared.Partials.Modals.CreateProject;
using Starterkit.Shared.Partials.Modals.UsersSearch;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials
{
    public class _ModalComponents : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Each component is opened and closed at once, so it gets no parameters or child
            // content and renders from its own code alone.
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals._UpgradePlan>(0);
            __builder.CloseComponent();
            __builder.AddMarkupContent(1, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals.CreateApp._MainCreateApp>(2);
            __builder.CloseComponent();
            __builder.AddMarkupContent(3, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals.CreateCampaign._MainCreateCampaign>(4);
            __builder.CloseComponent();
            __builder.AddMarkupContent(5, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals.CreateProject._MainCreateProject>(6);
            __builder.CloseComponent();
            __builder.AddMarkupContent(7, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals._NewTarget>(8);
            __builder.CloseComponent();
            __builder.AddMarkupContent(9, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals._ViewUsers>(10);
            __builder.CloseComponent();
            __builder.AddMarkupContent(11, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals.UsersSearch._MainUsersSearch>(12);
            __builder.CloseComponent();
            __builder.AddMarkupContent(13, "\r\n");
            __builder.OpenComponent<Starterkit.Shared.Partials.Modals._InviteFriends>(14);
            __builder.CloseComponent();
        }
    }
}
