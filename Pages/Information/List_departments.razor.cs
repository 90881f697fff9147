/*
 * Serves the page at /Information/List_departments. It shows an upload area, a form of empty field
 * containers and a list container, all as static HTML. After each render, the JavaScript functions
 * RenderItems and List_departments run in sequence. Nothing in C# reads the form or the uploads.
 * The fields Title_Department, Email_Department, Data_department, ShowforMoshtari, Tozihat1,
 * Tozihat2, address-validation and Save are left empty here, and scripts can reach them only by
 * id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    /// <summary>
    /// This route template has no parameters. The path matches the class name and the list
    /// element's id.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/Information/List_departments")]
    public class List_departments : ComponentBase
    {
        /// <summary>
        /// This is the only injected service. Blazor sets it before rendering begins.
        /// </summary>
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// Two constant markup frames make up the whole page. Because their sequence numbers and
        /// contents never change, re-rendering does not disturb DOM content that scripts have
        /// added.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The first frame holds the breadcrumb. Its text is independent of the card title in
            // the next frame.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست دپارتمان</li></ul></div>\r\n\r\n");
            // The dropzone element carries the id kt_dropzonejs_example_1, which any code that
            // attaches to it must use. The help note lists formatting and default-value rules for
            // the time fields, but this class enforces none of them. The list container's id is
            // List_departments, which is the same string as the second function called below.
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست دپارتمان ها</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n\r\n\r\n                    <div class=\"card-body\"><div id=\"popupdepartments\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-12\"><div class=\"fv-row\"><div class=\"dropzone\" id=\"kt_dropzonejs_example_1\"><div class=\"dz-message needsclick\"><i class=\"ki-duotone ki-file-up fs-3x text-primary\"><span class=\"path1\"></span><span class=\"path2\"></span></i>\r\n                                                    <div class=\"ms-4\"><h3 class=\"fs-5 fw-bold text-gray-900 mb-1\">Drop files here or click to upload.</h3>\r\n                                                        <span class=\"fs-7 fw-semibold text-gray-400\">آپلود تا 10 تا فایل</span></div></div></div></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_Department\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Email_Department\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Data_department\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"ShowforMoshtari\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Tozihat1\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Tozihat2\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"address-validation\"></div></div>\r\n                                    <div class=\"help-block gray-des\" style=\"margin-right: 10px;text-align:right;\"><br>\r\n                                        * لطفاً مقادیر مرتبط با زمان را به صورت HH:DD وارد فرمایید.<br>\r\n                                        * اگر مقداری را برای مهلت پیش فرض بسته شدن تیکت تنظیم ننمایید، مقدار 02:00 در سیستم ذخیره خواهد گردید.<br>\r\n                                        * مهلت پیش فرض بسته شدن تیکت نباید از کمترین زمان ساعات کاری مشخص شده در تنظیمات SLA بیشتر باشد.\r\n                                    </div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n\r\n                        <div id=\"List_departments\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }

        /// <summary>
        /// firstRender is not tested, so both script calls repeat on every render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // This call is awaited before the next one, so it completes first. A JSException here
            // skips the second call.
            await JS.InvokeVoidAsync("RenderItems");
            // The function name is passed as a plain string and resolved in the browser when
            // called. A typo only shows up at run time, as a JSException.
            await JS.InvokeVoidAsync("List_departments");
        }
    }
}
