/*
 * Serves the page at its route as two constant HTML blocks: a breadcrumb and a card with a
 * six-cell form, a List_Shahrs container and an IP notice. The component adds behavior only
 * through JavaScript: after each render it awaits RenderItems and then List_Shahr, which are tied
 * to the markup through element ids.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    /// <summary>
    /// The router displays this component when the address is this path.
    /// </summary>
    [Route("/Information/List_Shahr")]
    public class List_Shahr : ComponentBase
    {
        /// <summary>
        /// Set through [Inject] by the framework; it is not assigned anywhere in this class.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Raw markup, inserted without escaping, so the breadcrumb link to the root path is a
            // real anchor.
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست شهر</li></ul></div>\r\n\r\n");
            // Cells dropdown_Ostan, radiogroup_ticket, Title_Shahr, Title_Codemantghah,
            // Title_CodeDolati and Title_Tozihat fill three rows of two col-sm-6 halves; five of
            // those ids also appear on the List_Ostan page, so a change to one on either page must
            // be matched where it is looked up.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست شهر</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupShahr\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_Ostan\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_Shahr\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_Codemantghah\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_CodeDolati\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_Tozihat\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"List_Shahrs\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        /// <summary>
        /// firstRender is ignored, so the pair of calls repeats after every render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_Shahr");
        }
    }
}
