/*
 * Renders a side-drawer shell for the theme's drawer script. The outer div carries the
 * data-kt-drawer attributes that the script reads, and inside it sits a card with a title, a close
 * button and one link button. The toggle and close ids become selectors by prefixing '#'. The
 * close id is also set on the button itself, so one argument names the button in both places. The
 * two subclasses only fix the constructor arguments.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Drawers
{
    /// <summary>
    /// A side drawer that the theme's drawer script opens from the toggle id and closes from the
    /// close button; it holds a link to the page that does its job.
    /// </summary>
    public abstract class _Drawer(string id, string name, string toggle, string close, string title, string href, string link) : ComponentBase
    {
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", id);
            builder.AddAttribute(2, "class", "bg-body");
            builder.AddAttribute(3, "data-kt-drawer", "true");
            builder.AddAttribute(4, "data-kt-drawer-name", name);
            builder.AddAttribute(5, "data-kt-drawer-activate", "true");
            builder.AddAttribute(6, "data-kt-drawer-overlay", "true");
            // The width uses the theme's breakpoint map: 300px by default and 500px from the md
            // breakpoint up.
            builder.AddAttribute(7, "data-kt-drawer-width", "{default:'300px', 'md': '500px'}");
            builder.AddAttribute(8, "data-kt-drawer-direction", "end");
            builder.AddAttribute(9, "data-kt-drawer-toggle", "#" + toggle);
            builder.AddAttribute(10, "data-kt-drawer-close", "#" + close);
            // The close icon comes from KTTheme.GetIcon, so the configured icon type decides its
            // class and whether it gets duotone path spans.
            builder.AddMarkupContent(11, $"<div class=\"card w-100 rounded-0 border-0\"><div class=\"card-header\"><h3 class=\"card-title fw-bold text-gray-900\">{title}</h3>" +
                $"<div class=\"card-toolbar\"><button type=\"button\" class=\"btn btn-sm btn-icon btn-active-light-primary\" id=\"{close}\">{KTTheme.GetIcon("cross", "fs-2")}</button></div></div>" +
                $"<div class=\"card-body\"><a href=\"{href}\" class=\"btn btn-light-primary w-100\">{link}</a></div></div>");
            builder.CloseElement();
        }
    }

    public class _ActivityDrawer() : _Drawer("kt_activities", "activities", "kt_activities_toggle", "kt_activities_close", "فعالیت ها", "List_Tickets", "لیست تیکت ها");

    public class _ChatMessenger() : _Drawer("kt_drawer_chat", "chat", "kt_drawer_chat_toggle", "kt_drawer_chat_close", "گفتگو ها", "Ticketing_Moshtari", "پاسخ به تیکت مشتری");
}
