/*
 * Serves a list-only page at its route: unlike the sibling pages, its markup has no input fields,
 * only a List_SendGroupmessagess container and the IP notice inside a form element. After each
 * render it awaits RenderItems and then List_SendGroupmessages.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    [Route("/Information/List_SendGroupmessages")]
    public class List_SendGroupmessages : ComponentBase
    {
        /// <summary>
        /// Injected before the first render; used only in OnAfterRenderAsync.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست ارسال ایمیل گروهی</li></ul></div>\r\n\r\n");
            // The wrapping form tag has no id, and the list div's id, List_SendGroupmessagess,
            // must keep its exact spelling, including the final ss, for any lookup by that id to
            // match.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست ارسال ایمیل گروهی</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div id=\"List_SendGroupmessagess\"></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }
        /// <summary>
        /// Not guarded by firstRender, so each render triggers both calls again; an exception from
        /// RenderItems skips the second.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_SendGroupmessages");
        }
    }
}
