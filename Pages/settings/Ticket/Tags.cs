/*
 * Renders the tag management page: a breadcrumb, two lines of help text and one text input with id
 * kt_tagify_1, with no bindings or event handlers in C#. After every render it calls RenderItems
 * and then tags through IJSRuntime, so no reading, adding or saving of tags happens in this class.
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

    [Microsoft.AspNetCore.Components.RouteAttribute("/Tags")]
    public partial class Tags : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Constant frames 0 and 1. The input's typed value lives only in the browser DOM, and
        /// because the markup never changes, a re-render does not reset it.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Root link, then the current page as plain text.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me" +
                    "-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"bre" +
                    "adcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></" +
                    "li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">مدیری" +
                    "ت برچسب ها</li></ul></div>\r\n\r\n");
            // The help text asks the user to type tags and press Enter. The input has no name, no
            // value binding and no handler here, so C# never sees what is typed.
            __builder.AddMarkupContent(1, @"<div class=""d-flex flex-column-fluid"" style=""margin-top: 10px;""><div class=""container-fluid""><div class=""row""><div class=""col-lg-12""><div class=""card card-custom gutter-b example example-compact"" id=""Top"" style=""margin-top:0px;""><div class=""card-header""><h3 class=""card-title"">مدیریت برچسب ها</h3>
                        <div class=""card-toolbar""><div class=""example-tools justify-content-center""><div class=""example-tools justify-content-center""><div id=""Help""></div></div></div></div></div>

                    <form class=""form""><div class=""card-body""><p class=""text-meta grey--text text--darken-1 line-height1-5"">برچسب ها در هلپیکال ابزاری برای اضافه کردن جزئیات بیشتر به تیکت‌ها و دریافت گزارشات آماری از عملکرد سامانه می‌باشند.</p>
                            <p class=""text-small grey--text"">برچسب های مورد نظر خود را در کادر زیر تایپ کرده و سپس دکمه Enter را بفشارید.</p>

                            <div class=""mb-10""><input class=""form-control"" id=""kt_tagify_1""></div>

                            <div style=""background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;""><span class=""menu-icon""><i class=""ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 ""><i class=""path1""></i>
                                        <i class=""path2""></i></i></span>
                                <p style=""color: #fb9d05;margin: 10px;"">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=""ip-address""></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }
        /// <summary>
        /// Both calls repeat after every render, since firstRender is unused.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaited before tags is called.
            await JS.InvokeVoidAsync("RenderItems");
            // The call passes nothing, so the id kt_tagify_1 is the only handle this markup gives
            // to the input.
            await JS.InvokeVoidAsync("tags");
        }
        /// <summary>
        /// Injected before lifecycle methods run.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime JS { get; set; }
    }
}
