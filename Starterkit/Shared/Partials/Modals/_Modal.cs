/*
 * Renders a hidden bootstrap modal as one markup block. The block holds the modal id that a
 * trigger's data-bs-target points to, a heading, a close control with data-bs-dismiss, and a body
 * with a single link button. Each subclass only supplies the id, title, href and link text, in
 * that order. Some subclasses sit in namespaces of their own, so their full type names differ.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Modals
{
    /// <summary>
    /// A hidden bootstrap modal with the id that a data-bs-target names, its heading, a close
    /// button and a link to the page that does its job.
    /// </summary>
    public abstract class _Modal(string id, string title, string href, string link) : ComponentBase
    {
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The whole modal is one markup frame, so Blazor compares it only as a complete
            // string. The "modal fade" classes with aria-hidden keep it hidden until bootstrap
            // shows it.
            builder.AddMarkupContent(0, $"<div class=\"modal fade\" id=\"{id}\" tabindex=\"-1\" aria-hidden=\"true\"><div class=\"modal-dialog modal-dialog-centered mw-650px\"><div class=\"modal-content\">" +
                $"<div class=\"modal-header\"><h2 class=\"fw-bold\">{title}</h2><div class=\"btn btn-sm btn-icon btn-active-color-primary\" data-bs-dismiss=\"modal\">{KTTheme.GetIcon("cross", "fs-1")}</div></div>" +
                $"<div class=\"modal-body\"><a href=\"{href}\" class=\"btn btn-primary\">{link}</a></div></div></div></div>");
        }
    }

    public class _UpgradePlan() : _Modal("kt_modal_upgrade_plan", "ارتقای پشتیبانی", "SupportSale", "خرید پشتیبانی");
    public class _NewTarget() : _Modal("kt_modal_new_target", "خدمت جدید", "Newservices", "ایجاد خدمت");
    public class _ViewUsers() : _Modal("kt_modal_view_users", "کارمندان", "Information/List_Karmandan", "لیست کارمندان");
    public class _InviteFriends() : _Modal("kt_modal_invite_friends", "دعوت همکار", "Information/NewKarmandan", "تعریف کارمند");
}

namespace Starterkit.Shared.Partials.Modals.CreateApp
{
    /// <summary>
    /// Same base as the modals above; only its namespace is different.
    /// </summary>
    public class _MainCreateApp() : _Modal("kt_modal_create_app", "نسخه جدید نرم افزار", "ArchiveUpDate", "آرشیو بروزرسانی");
}

namespace Starterkit.Shared.Partials.Modals.CreateCampaign
{
    public class _MainCreateCampaign() : _Modal("kt_modal_create_campaign", "پیام گروهی", "Information/List_SendGroupmessages", "ارسال پیام گروهی");
}

namespace Starterkit.Shared.Partials.Modals.CreateProject
{
    public class _MainCreateProject() : _Modal("kt_modal_create_project", "تیکت جدید", "NewTickets", "ثبت تیکت");
}

namespace Starterkit.Shared.Partials.Modals.UsersSearch
{
    public class _MainUsersSearch() : _Modal("kt_modal_users_search", "جستجوی مشتریان", "List_MoshtrianNorvomex", "لیست مشتریان");
}
