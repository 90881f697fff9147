using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Drawers
{
    /// <summary>
    /// Chat drawer, opened by #kt_drawer_chat_toggle and closed by #kt_drawer_chat_close through
    /// the theme's drawer script; conversations with customers live on the ticketing page.
    /// </summary>
    public class _ChatMessenger : ComponentBase
    {
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "kt_drawer_chat");
            builder.AddAttribute(2, "class", "bg-body");
            builder.AddAttribute(3, "data-kt-drawer", "true");
            builder.AddAttribute(4, "data-kt-drawer-name", "chat");
            builder.AddAttribute(5, "data-kt-drawer-activate", "true");
            builder.AddAttribute(6, "data-kt-drawer-overlay", "true");
            builder.AddAttribute(7, "data-kt-drawer-width", "{default:'300px', 'md': '500px'}");
            builder.AddAttribute(8, "data-kt-drawer-direction", "end");
            builder.AddAttribute(9, "data-kt-drawer-toggle", "#kt_drawer_chat_toggle");
            builder.AddAttribute(10, "data-kt-drawer-close", "#kt_drawer_chat_close");
            builder.AddMarkupContent(11, "<div class=\"card w-100 rounded-0 border-0\"><div class=\"card-header\"><h3 class=\"card-title fw-bold text-gray-900\">گفتگو ها</h3>" +
                $"<div class=\"card-toolbar\"><button type=\"button\" class=\"btn btn-sm btn-icon btn-active-light-primary\" id=\"kt_drawer_chat_close\">{KTTheme.GetIcon("cross", "fs-2")}</button></div></div>" +
                "<div class=\"card-body\"><a href=\"Ticketing_Moshtari\" class=\"btn btn-light-primary w-100\">پاسخ به تیکت مشتری</a></div></div>");
            builder.CloseElement();
        }
    }
}
