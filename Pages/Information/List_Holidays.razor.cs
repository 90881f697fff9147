/*
 * Serves the page at /Information/List_Holidays as fixed HTML plus browser-side script calls. The
 * render tree emits two constant markup blocks. After each render, three JavaScript functions are
 * invoked in a fixed order through the injected runtime. The class holds no parameters or state.
 * Everything that changes on the page goes into empty elements such as azData, taData,
 * popupHolidays, Save, List_Holidayss and ip-address, and the script calls can reach those only by
 * element id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    /// <summary>
    /// The template has no route parameters, so only this exact path reaches the page.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/Information/List_Holidays")]
    public class List_Holidays : ComponentBase
    {
        /// <summary>
        /// Blazor's injection sets this before any lifecycle method runs. It is the page's only
        /// link to its scripts.
        /// </summary>
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// Both frames use the constant sequence numbers 0 and 1, and their strings never change.
        /// Each render therefore yields identical frames, and Blazor's diff leaves the existing DOM
        /// as it is, including anything scripts put inside these elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست تعطیلات</li></ul></div>\r\n\r\n");
            // The ids azData and AzData differ only in case. HTML ids are case-sensitive, so they
            // are two separate elements, and any lookup must match the case exactly.
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">تعطیلات</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                        <div class=\"card-body\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-md-2\"><div id=\"azData\"></div></div>\r\n                                <div class=\"col-md-2\"><div id=\"taData\"></div></div></div>\r\n                            <div id=\"popupHolidays\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"AzData\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tozihat\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n\r\n                            <div id=\"List_Holidayss\"></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }

        /// <summary>
        /// This runs once the markup is in the DOM, which id lookups depend on. firstRender is
        /// never checked, so the whole sequence also repeats after any later render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Each call is awaited before the next starts, so RenderItems finishes, including any
            // promise it returns, before List_Holidays begins. A missing function or a script
            // error surfaces here as a JSException, and the remaining calls are skipped.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_Holidays");
            // This is the only page here that makes a third call after its list function.
            await JS.InvokeVoidAsync("ToolsHolidays");
        }
    }
}
