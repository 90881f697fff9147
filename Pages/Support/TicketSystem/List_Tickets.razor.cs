/*
 * Serves the /List_Tickets page with a fixed HTML card that gets no data from C#. After each
 * render it calls two global JavaScript functions by name, in order. The only list area is the
 * empty List_Ticketss element inside a form, so its content can only arrive from script.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.Support.TicketSystem
{
    [Route("/List_Tickets")]
    public class List_Tickets : ComponentBase
    {
        [Inject]
        private IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This block is the breadcrumb, with a dashboard link and the page label; a constant
            // sequence number keeps the diff from rebuilding it.
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست تیکت ها</li></ul></div>\r\n\r\n");
            // The form wraps the list placeholder and the IP notice; its ip-address span is left
            // empty here.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست تیکت ها</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div id=\"List_Ticketss\"></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }

        /// <summary>
        /// This runs after every render because firstRender is ignored.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // List_Tickets is awaited after RenderItems, so it starts only once that call returns;
            // a JSException from the first call stops the second.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_Tickets");
        }
    }
}
