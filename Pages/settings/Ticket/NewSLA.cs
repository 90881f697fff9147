/*
 * Renders the page for creating an SLA rule as two static markup blocks, a breadcrumb trail and a
 * card holding a four-step stepper form, and then hands control to browser script. The C# side
 * binds no field and handles no event: the status switch, the empty placeholder divs and the
 * previous, submit and next buttons are plain HTML with no Blazor attributes. After each render,
 * OnAfterRenderAsync calls the script functions RenderItems and newsla through the injected
 * IJSRuntime, in that order, awaiting the first before starting the second. Anything on the form
 * beyond the fixed markup, and anything the user does there, depends on those script functions and
 * the element ids and data attributes they find.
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

    [Microsoft.AspNetCore.Components.RouteAttribute("/NewSLA")]
    public partial class NewSLA : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Emits the whole page in two AddMarkupContent calls with no conditions or loops, so the
        /// output is identical on every render. On a re-render, markup frames are compared as whole
        /// strings, and because these strings never change, the diff leaves the browser DOM inside
        /// them untouched, including any changes script made there. The fixed sequence numbers 0
        /// and 1 identify the two frames for that diff, so they must stay distinct and constant.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Breadcrumb: a link to the site root, a link to the SLA list page, then the current
            // step as plain text. The SLA href is relative, so where it leads depends on the
            // document's base URL rather than on this component's route. The string is split with
            // + only to keep source lines short: the pieces join at compile time into one literal,
            // so breaks such as the one inside breadcrumb-item never reach the HTML.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me" +
                    "-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"bre" +
                    "adcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></" +
                    "li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\"><a h" +
                    "ref=\"SLA\" class=\"text-muted text-color\">قوانین SLA</a></li>\r\n        \r\n        \r\n" +
                    "        <li class=\"breadcrumb-item text-dark\">ایجاد</li></ul></div>\r\n\r\n");
            // The card body pairs four stepper nav items, numbered 1 to 4 and marked
            // data-kt-stepper-element="nav", with four content panels marked
            // data-kt-stepper-element="content", and only the first of each starts with class
            // current. The previous, submit and next buttons are type="button" and carry
            // data-kt-stepper-action values, so clicking them never submits the surrounding form,
            // and no C# handler is attached to them. The third panel's note asks that the
            // ticket-closing deadline exceed the first-response deadline, but nothing in this C#
            // checks that. The divs with ids such as Title, Tozihat and EventType, and the
            // ip-address span, are empty here.
            __builder.AddMarkupContent(1, @"<div class=""d-flex flex-column-fluid"" style=""margin-top: 10px;""><div class=""container-fluid""><div class=""row""><div class=""col-lg-12""><div class=""card card-custom gutter-b example example-compact"" id=""Top"" style=""margin-top:0px;""><div class=""card-header""><h3 class=""card-title"">ایجاد قوانین SLA</h3>
                        <div class=""card-toolbar""><div class=""example-tools justify-content-center""><div class=""example-tools justify-content-center""><div id=""Help""></div></div></div></div></div>

                    <form class=""form""><div class=""card-body""><div class=""stepper stepper-pills stepper-column d-flex flex-column flex-lg-row"" id=""kt_stepper_example_vertical""><div class=""d-flex flex-row-auto w-100 w-lg-300px""><div class=""stepper-nav flex-cente""><div class=""stepper-item me-5 current"" data-kt-stepper-element=""nav""><div class=""stepper-wrapper d-flex align-items-center""><div class=""stepper-icon w-40px h-40px""><i class=""stepper-check fas fa-check""></i>
                                                    <span class=""stepper-number"">1</span></div>
                                                
                                                
                                                <div class=""stepper-label""><h3 class=""stepper-title"">
                                                        تعاریف اولیه
                                                    </h3></div></div>
                                            
                                            
                                            <div class=""stepper-line h-40px""></div></div>
                                        
                                        
                                        <div class=""stepper-item me-5"" data-kt-stepper-element=""nav""><div class=""stepper-wrapper d-flex align-items-center""><div class=""stepper-icon w-40px h-40px""><i class=""stepper-check fas fa-check""></i>
                                                    <span class=""stepper-number"">2</span></div>
                                                
                                                
                                                <div class=""stepper-label""><h3 class=""stepper-title"">
                                                        شرایط اجرای قوانین
                                                    </h3></div></div>
                                            
                                            
                                            <div class=""stepper-line h-40px""></div></div>
                                        
                                        
                                        <div class=""stepper-item me-5"" data-kt-stepper-element=""nav""><div class=""stepper-wrapper d-flex align-items-center""><div class=""stepper-icon w-40px h-40px""><i class=""stepper-check fas fa-check""></i>
                                                    <span class=""stepper-number"">3</span></div>
                                                
                                                
                                                <div class=""stepper-label""><h3 class=""stepper-title"">
                                                        زمانبندی
                                                    </h3></div></div>
                                            
                                            
                                            <div class=""stepper-line h-40px""></div></div>
                                        
                                        
                                        <div class=""stepper-item me-5"" data-kt-stepper-element=""nav""><div class=""stepper-wrapper d-flex align-items-center""><div class=""stepper-icon w-40px h-40px""><i class=""stepper-check fas fa-check""></i>
                                                    <span class=""stepper-number"">4</span></div>
                                                
                                                
                                                <div class=""stepper-label""><h3 class=""stepper-title"">
                                                        عملکردهای پیشرفته
                                                    </h3></div></div></div></div></div>

                                
                                <div class=""flex-row-fluid""><form class=""form w-lg-500px mx-auto"" novalidate=""novalidate""><div class=""mb-5""><div class=""flex-column current"" data-kt-stepper-element=""content""><div class=""row""><div class=""py-0 col col-auto""><p class=""text-meta grey--text text--darken-2 mb-0 pt-1"">وضعیت:</p></div>
                                                    <div class=""pa-0 col""><div class=""form-check form-switch form-check-custom form-check-solid""><label class=""form-check-label me-md-4"" for=""flexSwitchDefault"">
                                                                غیر فعال
                                                            </label>
                                                            <input class=""form-check-input me-md-4"" type=""checkbox"" value id=""flexSwitchDefault"">
                                                            <label class=""form-check-label me-md-4"" for=""flexSwitchDefault"">
                                                                فعال
                                                            </label></div></div></div>
                                                
                                                
                                                <div class=""col-md-12 col-xxl-8"" id=""Title""></div>
                                                
                                                
                                                <div class=""col-md-12 col-xxl-8"" id=""Tozihat""></div></div>

                                            <div class=""flex-column"" data-kt-stepper-element=""content""><p class>قوانین SLA بر روی تیکت‌های دریافتی با شرایط زیر اعمال خواهند شد.</p>
                                                <div class=""col-md-12 col-xxl-8"" id=""Ticket_Receiver""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""Departman_Ticket_Receiver""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""Shift_Work""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""Thematic_Category""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""Importance_Ticket""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""Customer_Level""></div></div>

                                            <div class=""flex-column"" data-kt-stepper-element=""content""><p>دقت نمایید که مهلت زمانی برای بسته شدن تیکت می‌باید از مهلت زمانی ثبت اولین پاسخ بیشتر باشد.</p>
                                                <div class=""col-md-12 col-xxl-8"" id=""TicketClosingDeadline""></div>
                                                <div class=""col-md-12 col-xxl-8"" id=""DeadlineFirstResponseTicket""></div></div>

                                            <div class=""flex-column"" data-kt-stepper-element=""content""><p>عملکردهای پیشرفته در نرم افزار هلپیکال، ضریب موفقیت اجرای قوانین SLA را افزایش می‌دهند. <br>این موضوع از طریق مکانیزم ارسال هشدار یا انتقال تیکت به سایر کاربران پیش از رسیدن به مهلت‌های زمانی صورت خواهد پذیرفت.</p>
                                                <div id=""Newfunction""></div>
                                                <div id=""popupNewSLA""><div class=""row"" style=""margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;""><p>با تعریف عملکرد جدید از طریق فرم زیر، امکان ارسال هشدار یا انتقال تیکت به سایر کاربران پیش از رسیدن به مهلت‌های زمانی تنظیم شده در مرحله زمانبندی امکان‌پذیر خواهد بود.</p>
                                                        <div class=""col-sm-12""><div id=""EventType""></div></div>
                                                        <div class=""col-sm-12""><div id=""RemainingDeadlineTo""></div></div>
                                                        <div class=""col-sm-12""><div id=""FunctionSelection""></div></div>
                                                        <div class=""col-sm-12""><div id=""HowToNotify""></div></div>
                                                        <div class=""col-sm-12""><div id=""Send to""></div></div>
                                                        <div class=""col-sm-12"" style=""margin-top: 10px;""><div id></div></div></div>
                                                    <div class=""modal-footer"" style=""padding-bottom: 5px; padding-top: 5px;justify-content: right;""><div id=""Save""></div></div></div></div></div>
                                        
                                        
                                        <div class=""d-flex flex-stack""><div class=""me-2""><button type=""button"" class=""btn btn-light btn-active-light-primary"" data-kt-stepper-action=""previous"">
                                                    بازگشت
                                                </button></div>
                                            
                                            
                                            <div><button type=""button"" class=""btn btn-success"" data-kt-stepper-action=""submit""><span class=""indicator-label"">
                                                        ذخیره
                                                    </span>
                                                    <span class=""indicator-progress"">
                                                        Please wait... <span class=""spinner-border spinner-border-sm align-middle ms-2""></span></span></button>

                                                <button type=""button"" class=""btn btn-primary"" data-kt-stepper-action=""next"">
                                                    ثبت و ادامه
                                                </button></div></div></form></div></div>
                            



                            <div class=""card-footer""><div style=""background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;""><span class=""menu-icon""><i class=""ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 ""><i class=""path1""></i>
                                            <i class=""path2""></i></i></span>
                                    <p style=""color: #fb9d05;margin: 10px;"">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=""ip-address""></span>) آدرس کنونی شما میباشد.</p></div></div></div></form></div></div></div></div></div>");
        }
        /// <summary>
        /// Runs after every render, not only the first, because firstRender is never read, so both
        /// script calls repeat whenever the component renders again. The browser calls sit here
        /// rather than in an initialization method because they need the rendered page, and this
        /// method is not run during prerendering. An exception thrown by either call is not caught
        /// here.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // RenderItems is awaited first, so newsla starts only after it has completed; if
            // RenderItems throws, newsla is not called.
            await JS.InvokeVoidAsync("RenderItems");
            // No arguments are passed, so the only link between this call and the component is the
            // markup already in the DOM. The ids and data-kt-stepper attributes above must keep
            // their names for any lookup by them to match.
            await JS.InvokeVoidAsync("newsla");
        }
        /// <summary>
        /// Set by the framework's dependency injection through the Inject attribute before any
        /// lifecycle method runs; a private setter is enough for that injection. It is the only
        /// service this component uses.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IJSRuntime JS { get; set; }
    }
}
