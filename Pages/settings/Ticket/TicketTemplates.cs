/*
 * Renders the list page for prepared ticket texts: a breadcrumb and a card with an empty
 * List_TicketTemplates div. After every render it calls RenderItems and then List_tickettemplate,
 * passing no data.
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

    [Microsoft.AspNetCore.Components.RouteAttribute("/TicketTemplates")]
    public partial class TicketTemplates : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Static frames 0 and 1; re-rendering changes nothing in them.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The current page label is plain text, split with + only to keep source lines short.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me" +
                    "-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"bre" +
                    "adcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></" +
                    "li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">متن‌" +
                    " های از پیش آماده</li></ul></div>\r\n\r\n");
            // List_TicketTemplates stays empty in the C# output, and the form around it has no
            // submit control.
            __builder.AddMarkupContent(1, @"<div class=""d-flex flex-column-fluid"" style=""margin-top: 10px;""><div class=""container-fluid""><div class=""row""><div class=""col-lg-12""><div class=""card card-custom gutter-b example example-compact"" id=""Top"" style=""margin-top:0px;""><div class=""card-header""><h3 class=""card-title"">لیست متن‌ های از پیش آماده</h3>
                        <div class=""card-toolbar""><div class=""example-tools justify-content-center""><div class=""example-tools justify-content-center""><div id=""Help""></div></div></div></div></div>

                    <form class=""form""><div class=""card-body""><div id=""List_TicketTemplates""></div>

                            <div style=""background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;""><span class=""menu-icon""><i class=""ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 ""><i class=""path1""></i>
                                        <i class=""path2""></i></i></span>
                                <p style=""color: #fb9d05;margin: 10px;"">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=""ip-address""></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }
        /// <summary>
        /// firstRender is not checked, so both calls follow every render; interop must wait until
        /// the page exists in the browser.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaited, so a failure here skips the second call.
            await JS.InvokeVoidAsync("RenderItems");
            // Called by its exact name, which is singular, unlike the plural List_TicketTemplates
            // id; JS interop matches names case-sensitively.
            await JS.InvokeVoidAsync("List_tickettemplate");
        }
        /// <summary>
        /// Injected by the framework before lifecycle methods run.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime JS { get; set; }
    }
}
