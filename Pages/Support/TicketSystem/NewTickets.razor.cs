/*
 * Serves the /NewTickets page: a fixed HTML form rendered from no C# state, followed after each
 * render by three global JavaScript calls made by name in a set order. The form's left column
 * holds empty elements with ids such as Titleickets, dropdown_department, dropdown_DastahTickets,
 * dropdown_OlgoPayame, NoeDarkhast, Olveat and Save, plus an empty html-editor div. The right
 * column is an accordion of labels whose values are blank. Compared with the /NewTickets_Moshtarii
 * page, this one adds two dropdown placeholders and six more info labels. It also calls that
 * page's NewTickets_Moshtarii function before its own NewTickets function.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.Support.TicketSystem
{
    /// <summary>
    /// The class takes no parameters, so nothing in the URL or from a parent changes what it
    /// renders.
    /// </summary>
    [Route("/NewTickets")]
    public class NewTickets : ComponentBase
    {
        /// <summary>
        /// The framework fills this before the first render; OnAfterRenderAsync relies on it being
        /// set.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This is raw HTML with the constant sequence number 0: the renderer inserts it
            // unencoded and, because the string and number never change, leaves it untouched on
            // later renders.
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">تیکت جدید</li></ul></div>\r\n\r\n");
            // The component holds no element references, so the ids and classes here are the only
            // way script can reach these elements. The accordion starts expanded (class show,
            // aria-expanded true), and its header button toggles the body through Bootstrap's
            // data-bs-toggle and data-bs-target attributes. The labels end in a colon with nothing
            // after them, and the footer's ip-address span is also empty.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">تیکت جدید</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                        <div class=\"card-body\"><form class=\"form\" id=\"form\"><div class=\"row\"><div class=\"ps-6 col-md-9 order-md-0 col-12 order-1\" style=\"padding-right: 0px;padding-left: 0;\"><div class=\"row col-md-12\" style=\"padding-top: 0.3rem; padding-bottom: 0.9rem;\"><div class=\"col-sm-6\"><div id=\"Titleickets\"></div></div>\r\n                                            <div class=\"col-sm-6\"><div id=\"dropdown_department\"></div></div>\r\n                                            <div class=\"col-sm-6\"><div id=\"dropdown_DastahTickets\"></div></div>\r\n                                            <div class=\"col-sm-6\"><div id=\"dropdown_OlgoPayame\"></div></div>\r\n                                            <div class=\"col-sm-6\"><div id=\"NoeDarkhast\"></div></div>\r\n                                            <div class=\"col-sm-6\"><div id=\"Olveat\"></div></div></div>\r\n\r\n                                        <div class=\"row col-md-12\" style=\"padding-top: 1rem\"><div class=\"html-editor\"></div></div>\r\n                                        <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></div>\r\n\r\n                                    <div class=\"pb-1 mb-md-0 mb-5 mx-md-0 mx-auto pt-0 col-md-3 col-11\"><div class=\"accordion\" id=\"kt_accordion_1\"><div class=\"accordion-item\"><h2 class=\"accordion-header\" id=\"kt_accordion_1_header_1\"><button class=\"accordion-button fs-4 fw-semibold\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#kt_accordion_1_body_1\" aria-expanded=\"true\" aria-controls=\"kt_accordion_1_body_1\"><i class=\"ki-duotone ki-file fs-2 text-primary me-md-2\"><i class=\"path1\"></i>\r\n                                                            <i class=\"path2\"></i></i>\r\n                                                        اطلاعات\r\n                                                    </button></h2>\r\n                                                <div id=\"kt_accordion_1_body_1\" class=\"accordion-collapse collapse show\" aria-labelledby=\"kt_accordion_1_header_1\" data-bs-parent=\"#kt_accordion_1\"><div class=\"accordion-body\"><label class=\"col-lg-12 col-form-label text-lg-right\">هزینه نهایی: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">شماره سریال: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">نام شرکت: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">نام مدیریت: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">تاریخ اتمام پشتیبانی: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">مبلغ نرم افزار: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">نام درخواست کننده: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">بسته نرم افزار: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">تلفن همراه مدیر: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">تلفن ثابت: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">استان/شهر: </label>\r\n                                                        <label class=\"col-lg-12 col-form-label text-lg-right\">آدرس: </label></div></div></div></div></div></div></form>\r\n                            <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i></i></span>\r\n                                    <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div></div>");
        }
        
        /// <summary>
        /// firstRender is not checked, so all three calls repeat after each render of this
        /// component.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Order matters: each call is awaited, so NewTickets_Moshtarii runs only after
            // RenderItems returns, and NewTickets only after NewTickets_Moshtarii. If a function
            // is missing or a script error occurs, InvokeVoidAsync throws a JSException. That
            // exception skips the remaining calls and propagates out of OnAfterRenderAsync.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("NewTickets_Moshtarii");
            // NewTickets comes last, after the function shared with the /NewTickets_Moshtarii page
            // has run against this page's markup.
            await JS.InvokeVoidAsync("NewTickets");
        }
    }
}
