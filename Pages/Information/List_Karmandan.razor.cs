/*
 * Serves the page at /Information/List_Karmandan as two constant HTML blocks. After each render,
 * it runs two global JavaScript functions in turn. The list area is an empty element with the id
 * List_Karmandans, and the page passes no data to the scripts. Element ids are therefore the only
 * contract between this markup and the calls.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    /// <summary>
    /// This path carries the Information folder prefix. The Mali pages are mapped at the site root
    /// instead.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/Information/List_Karmandan")]
    public class List_Karmandan : ComponentBase
    {
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// The markup is inserted as raw HTML and is not encoded. It must stay well-formed, because
        /// a broken tag here changes the DOM structure that scripts search by id.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست کارمندان</li></ul></div>\r\n\r\n");
            // The element id here is List_Karmandans, with a trailing s. The function invoked
            // below is List_Karmandan, without it, so renaming either one does not rename the
            // other.
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست کارمندان</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div id=\"List_Karmandans\"></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }

        /// <summary>
        /// firstRender is ignored, so both calls run after every render, not only the first.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // RenderItems is awaited first and List_Karmandan only afterwards. If the first call
            // throws a JSException, the list call never runs.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_Karmandan");
        }
    }
}
