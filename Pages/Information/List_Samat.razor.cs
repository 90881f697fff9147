/*
 * Serves the page at its route with two constant markup blocks, a breadcrumb and a card whose
 * form, list container and IP notice start empty. The C# side keeps no state: after every render
 * it awaits RenderItems and then List_Samat, and the element ids are what tie the markup to those
 * calls.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    /// <summary>
    /// Path the router matches to show this component.
    /// </summary>
    [Route("/Information/List_Samat")]
    public class List_Samat : ComponentBase
    {
        /// <summary>
        /// Set by the framework through [Inject] before rendering begins.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست سمت</li></ul></div>\r\n\r\n");
            // This form carries four placeholders, dropdown_NoeUser, radiogroup_ticket,
            // Title_NewSamat and Title_Tozihat, each in a half-width col-sm-6 cell, then Save in
            // the footer and List_Samats below the form; raw HTML insertion means the tags become
            // live elements, not text.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست سمت</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupSamat\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_NoeUser\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_NewSamat\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_Tozihat\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"List_Samats\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        /// <summary>
        /// Both calls sit here rather than in BuildRenderTree because the elements exist in the
        /// browser only after rendering; firstRender is not consulted.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_Samat");
        }
    }
}
