/*
 * Renders the form for creating a ticket category as a breadcrumb and one card of static markup,
 * then calls the script functions RenderItems and newticketcategory after each render. The status
 * switch and the empty Title, DepartmanM, Tozihat, Save and exit containers carry no bindings or
 * handlers, so C# neither reads nor saves anything the user enters.
 */
namespace GarnoDor.Pages.settings.Ticket
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using GarnoDor;

    [Microsoft.AspNetCore.Components.RouteAttribute("/NewTicketCategory")]
    public partial class NewTicketCategory : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Both markup blocks are constant strings, so every render produces the same frames 0 and
        /// 1, and a re-render changes nothing in the DOM they cover.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Root link, a relative link to the TicketCategory list, then the current page as
            // plain text; the + pieces join at compile time into one literal.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me" +
                    "-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"bre" +
                    "adcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></" +
                    "li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\"><a h" +
                    "ref=\"TicketCategory\" class=\"text-muted text-color\">لیست دسته‌بندی تیکت ها</a></li>" +
                    "\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">ایجاد دس" +
                    "ته بندی</li></ul></div>\r\n\r\n");
            // Unlike the SLA wizard, Save and exit here are divs styled with button classes rather
            // than button elements, and they contain no text or element of their own. The footer
            // sits inside the form, and its ip-address span is left empty.
            __builder.AddMarkupContent(1, @"<div class=""d-flex flex-column-fluid"" style=""margin-top: 10px;""><div class=""container-fluid""><div class=""row""><div class=""col-lg-12""><div class=""card card-custom gutter-b example example-compact"" id=""Top"" style=""margin-top:0px;""><div class=""card-header""><h3 class=""card-title"">ایجاد دسته بندی</h3>
                        <div class=""card-toolbar""><div class=""example-tools justify-content-center""><div class=""example-tools justify-content-center""><div id=""Help""></div></div></div></div></div>

                        <div class=""card-body""><form class=""form"" id=""form""><div class=""row""><div class=""py-0 col col-auto""><p class=""text-meta grey--text text--darken-2 mb-0 pt-1"">وضعیت:</p></div>
                                    <div class=""pa-0 col""><div class=""form-check form-switch form-check-custom form-check-solid""><label class=""form-check-label me-md-4"" for=""flexSwitchDefault"">
                                                غیر فعال
                                            </label>
                                            <input class=""form-check-input me-md-4"" type=""checkbox"" value id=""flexSwitchDefault"">
                                            <label class=""form-check-label me-md-4"" for=""flexSwitchDefault"">
                                                فعال
                                            </label></div></div></div>

                                <div class=""col-md-12 col-xxl-4"" id=""Title""></div>
                                <div class=""col-md-12 col-xxl-4"" id=""DepartmanM""></div>
                                <div class=""col-md-12 col-xxl-4"" id=""Tozihat""></div>

                                <div class=""mt-sm-8 mt-1 ps-1 mb-n4""><div id=""Save"" class=""btn btn-light-success"" style=""padding: 0;""></div>
                                    <div id=""exit"" class=""btn btn-light-danger"" style=""padding: 0;""></div></div>

                                <div class=""card-footer""><div style=""background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;""><span class=""menu-icon""><i class=""ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 ""><i class=""path1""></i>
                                                <i class=""path2""></i></i></span>
                                        <p style=""color: #fb9d05;margin: 10px;"">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=""ip-address""></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div></div>");
        }
        /// <summary>
        /// Because firstRender is ignored, the two calls run after the first render and again after
        /// any later one. Interop waits until this point because the page must exist in the browser
        /// first.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaited before the next call, so newticketcategory never starts until RenderItems
            // has finished without error.
            await JS.InvokeVoidAsync("RenderItems");
            // The call passes nothing, so the component gives the script no data beyond the
            // rendered markup.
            await JS.InvokeVoidAsync("newticketcategory");
        }
        /// <summary>
        /// Injected by the framework before the lifecycle methods run; it is used only for the two
        /// calls above.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime JS { get; set; }
    }
}
