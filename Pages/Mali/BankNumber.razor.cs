/*
 * Serves the bank-account page at /BankNumber. It shows static explanatory paragraphs around an
 * empty BankNumbers element and the shared IP notice. After each render, it runs RenderItems and
 * then BankNumber through the injected JS runtime. The account details are not present in C#, so
 * whatever fills BankNumbers must find it by id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Mali
{
    /// <summary>
    /// The path is a fixed root-level route with no parameters.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/BankNumber")]
    public class BankNumber : ComponentBase
    {
        /// <summary>
        /// Blazor sets this by injection. It is used only in OnAfterRenderAsync, which runs after
        /// the DOM exists.
        /// </summary>
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// The output never varies, so later renders change nothing in the DOM. Content that
        /// scripts place in BankNumbers is kept across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The breadcrumb and the card heading in the next frame show the same label, but as
            // separate literals.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">شماره حساب ها</li></ul></div>\r\n\r\n");
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">شماره حساب ها</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><p class=\"mb-4\" style=\" line-height: 180%;\">\r\n                                برای تسریع در انجام امور و رسیدگی سریعتر به سفارشات، نگین نت پیشنهاد می\u200Cکند که تا حد امکان از سیستم پرداخت آنلاین از طریق کارت\u200Cهای عضو شتاب (شاپرک) در پورتال مشتریان نگین نت استفاده نمایید. درصورت تمایل می\u200Cتوانید از اطلاعات زیر برای پرداخت\u200Cهای اینترنتی و یا بانکی مرتبط با نگین نت استفاده نمایید.\r\n                            </p>\r\n                            <div id=\"BankNumbers\"></div>\r\n                            <p class=\"mt-4\" style=\"margin-top: 1.5rem !important;line-height: 180%;\">\r\n                                لطفا توجه فرمایید که، پس از واریز وجه به شماره حساب و یا شماره\u200C کارت ذکر شده، نیاز است که اطلاعات پرداخت خود را از طریق پورتال مشتریان و با استفاده از راهنمای «ثبت فیش بانکی» به ما اطلاع دهید.\r\n                                انجام سفارشات و رسیدگی به اموری که با استفاده از این روش پرداخت می\u200Cشوند، منوط به تایید فیش بانکی ثبت شده توسط بخش مالی نگین نت خواهد بود.\r\n                                ساعات کاری بخش مالی، روزهای غیر تعطیل از ۸ صبح الی ۱۶ می\u200Cباشد. درصورت بروز هرگونه اشکال در این زمینه از طریق تیکت و یا تلفن با بخش فروش در ارتباط باشید.\r\n                            </p>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
        }

        /// <summary>
        /// firstRender is unused, so both calls run after every render of the page.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The two calls run strictly in order. A JSException from RenderItems means BankNumber
            // is never invoked.
            await JS.InvokeVoidAsync("RenderItems");
            // The function shares its name with the class and the route.
            await JS.InvokeVoidAsync("BankNumber");
        }
    }
}
