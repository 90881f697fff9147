/*
 * Serves a page at a fixed route whose body is two constant HTML blocks: a breadcrumb strip, then
 * a card with a form of empty placeholder divs, a list container and a notice whose ip-address
 * span is empty. After each render it calls two JavaScript functions in order, the shared
 * RenderItems and then the page's own List_NoeDarkhast. The element ids and those two function
 * names are the only link between this markup and the scripts.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    [Route("/Information/List_NoeDarkhast")]
    public class List_NoeDarkhast : ComponentBase
    {
        /// <summary>
        /// Set by dependency injection before the first render, so it can be used in the lifecycle
        /// methods but not in a constructor.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست نوع درخواست</li></ul></div>\r\n\r\n");
            // The ids here, such as dropdown_Noedepartment, Title_NoeDarkhast, Tozihat_NoeDarkhast
            // and List_NoeDarkhasts, name divs that this component leaves empty, so renaming one
            // has to be matched wherever that id is looked up.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست نوع درخواست</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupNoeDarkhast\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_Noedepartment\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"dropdown_NoeDastahBandi\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_NoeDarkhast\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"Tozihat_NoeDarkhast\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"List_NoeDarkhasts\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        /// <summary>
        /// firstRender is not checked, so both calls repeat after every render of this component,
        /// not just the first.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaited first; if it throws, the exception leaves this method and the page call
            // below never runs.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_NoeDarkhast");
        }
    }
}
