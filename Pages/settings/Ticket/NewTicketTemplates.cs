/*
 * Renders the form for adding a prepared ticket text: a breadcrumb back to the TicketTemplates
 * list and a card with empty Title, editor and Departman containers, plus Save and exit holders.
 * C# holds no state; after every render it calls RenderItems and then newtickettemplates through
 * IJSRuntime.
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

    [Microsoft.AspNetCore.Components.RouteAttribute("/NewTicketTemplates")]
    public partial class NewTicketTemplates : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Two constant markup frames, 0 and 1; nothing in them depends on component state, so
        /// re-rendering yields the same output.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The current page is plain text; the TicketTemplates href is relative to the document
            // base URL.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me" +
                    "-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"bre" +
                    "adcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></" +
                    "li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\"><a h" +
                    "ref=\"TicketTemplates\" class=\"text-muted text-color\">متن‌های از پیش آماده</a></li>" +
                    "\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">ایجاد</l" +
                    "i></ul></div>\r\n\r\n");
            // The editor container has no id, only the html-editor class, so any lookup for it has
            // to go by class. It is the only one of the three field containers without an id.
            __builder.AddMarkupContent(1, @"<div class=""d-flex flex-column-fluid"" style=""margin-top: 10px;""><div class=""container-fluid""><div class=""row""><div class=""col-lg-12""><div class=""card card-custom gutter-b example example-compact"" id=""Top"" style=""margin-top:0px;""><div class=""card-header""><h3 class=""card-title"">متن‌های از پیش آماده</h3>
                        <div class=""card-toolbar""><div class=""example-tools justify-content-center""><div class=""example-tools justify-content-center""><div id=""Help""></div></div></div></div></div>

                        <div class=""card-body""><form class=""form"" id=""form""><div class=""col-md-12 col-xxl-8"" id=""Title""></div>
                                <div class=""col-md-12 col-xxl-8 mt-sm-2 html-editor""></div>
                                <div class=""col-md-12 col-xxl-8"" id=""Departman""></div>

                                <div class=""mt-sm-8 mt-1 ps-1 mb-n4""><div id=""Save"" class=""btn btn-light-success"" style=""padding: 0;""></div>
                                    <div id=""exit"" class=""btn btn-light-danger"" style=""padding: 0;""></div></div>

                                <div class=""card-footer""><div style=""background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;""><span class=""menu-icon""><i class=""ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 ""><i class=""path1""></i>
                                                <i class=""path2""></i></i></span>
                                        <p style=""color: #fb9d05;margin: 10px;"">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=""ip-address""></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div></div>");
        }
        /// <summary>
        /// Both calls run after every render because firstRender is not checked; interop is done
        /// here because the browser page has to exist first.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaited first, so an exception from it ends the method before the second call.
            await JS.InvokeVoidAsync("RenderItems");
            // Called with no arguments, and only after RenderItems has completed.
            await JS.InvokeVoidAsync("newtickettemplates");
        }
        /// <summary>
        /// Filled by dependency injection before any lifecycle method runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime JS { get; set; }
    }
}
