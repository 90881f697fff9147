/*
 * Serves the customer-invoice management page at /List_ModiratFactorHaeMoshtarii. It emits a
 * breadcrumb and a card around an empty container as static HTML, then runs two JavaScript
 * functions in order after each render. The class passes no data, so the container's id is the
 * only link the scripts have to it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Mali
{
    /// <summary>
    /// The route, the class name and the container id all share this name. The script function
    /// called below drops the List_ prefix.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/List_ModiratFactorHaeMoshtarii")]
    public class List_ModiratFactorHaeMoshtarii : ComponentBase
    {
        [Inject]
        IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">مدیریت فاکتورهای مشتری</li></ul></div>\r\n\r\n");
            // The container's id is List_ModiratFactorHaeMoshtarii, but the function invoked is
            // ModiratFactorHaeMoshtarii. Renaming one does not rename the other. As constant
            // markup with a fixed sequence number, this frame is never patched by later renders.
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">مدیریت فاکتورهای مشتری</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div id=\"List_ModiratFactorHaeMoshtarii\"></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }

        /// <summary>
        /// There is no firstRender guard, so both calls repeat on every render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            // This runs only after RenderItems has completed. If either function is missing in the
            // browser, a JSException is thrown from the await.
            await JS.InvokeVoidAsync("ModiratFactorHaeMoshtarii");
        }
    }
}
