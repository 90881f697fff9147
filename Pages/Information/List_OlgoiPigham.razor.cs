/*
 * Serves a page of static markup at its route: a breadcrumb and a card containing a form, a list
 * area and an IP notice, all built from two constant strings. Everything past that markup is
 * handed to JavaScript: after rendering it awaits RenderItems and then List_OlgoiPigham, in that
 * order.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    [Route("/Information/List_OlgoiPigham")]
    public class List_OlgoiPigham : ComponentBase
    {
        /// <summary>
        /// Injected by the framework; it is null until injection runs, which happens before any
        /// lifecycle method.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست الگوی پیغام</li></ul></div>\r\n\r\n");
            // The form row has dropdown_Namedepartment and radiogroup_ticket at half width and two
            // full-width col-sm-12 divs, Title_NameOlgo and Title_OlgoiPigham; every one is empty
            // here, as is the ip-address span in the notice.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست الگوی پیغام</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupOlgoiPigham\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_Namedepartment\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"Title_NameOlgo\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"Title_OlgoiPigham\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"List_OlgoiPighams\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        /// <summary>
        /// With no check on firstRender, any later render of this component reruns both script
        /// calls.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Sequential awaits keep the order fixed: List_OlgoiPigham starts only after
            // RenderItems finishes, and an exception from either ends the method.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_OlgoiPigham");
        }
    }
}
