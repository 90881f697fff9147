/*
 * Serves the /SecuritySettings page with a fixed security-settings form, then calls RenderItems
 * and SecuritySettings in the browser after every render, in that order. The form has two parts.
 * Basic security holds allowed IPs, blocked IPs, a failed-login count and two option slots. API
 * settings holds a key and an IP list. Each input area is only an empty div with an id. The
 * component keeps no state and has no event handlers, so nothing in this C# fills the form, reads
 * it or saves it.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Information;

/// <summary>
/// Path matching is case-insensitive; the page takes no route or query parameters.
/// </summary>
[Route("/SecuritySettings")]
public class SecuritySettings : ComponentBase
{
    /// <summary>
    /// Injected before rendering and used only after render, when interop calls into the browser
    /// can run.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; }
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Breadcrumb frame at sequence 0. Its structure repeats across the settings pages, with
        // only the last item's text changing.
        __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">تنظیمات امنیتی</li></ul></div>\r\n\r\n");
        // The tooltip titles are the rules shown to users. They say an allowed IP shuts out all
        // other IPs, listed blocked IPs are denied, and too many failed logins lock the user out
        // for 10 minutes. They also say a complex password needs at least 8 characters mixing
        // upper- and lower-case English letters, digits and special characters, and an option lets
        // one account sign in from several devices or browsers at once. This is display text only;
        // nothing here enforces any of it. Save and exit are divs without handlers, and the API
        // documentation link opens the relative path Test in a new tab.
        __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">تنظیمات امنیتی</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                        <div class=\"card-body\"><form class=\"form\" id=\"form\"><div class=\"row ma-0 align-center justify-start my-sm-8\"><div class=\"fw-bold text-primary col col-auto\">تنظیمات امنیتی پایه</div>\r\n                                    <div class=\"separator border-primary my-3 py-0 col\" style=\"height: 1px;\"></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"ListIpMojaz\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"با تعریف هر IP در این قسمت دسترسی به سامانه از سایر IPها امکان پذیر نخواهد بود.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"ListIpAerMojaz\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"دسترسی به سامانه از IPهای درج شده در این قسمت امکان پذیر نخواهد بود.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"TedadVarodNaMofagh\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"پس از تعداد ورود ناموفق تنظیم شده سامانه برای مدت 10 دقیقه از ورود کاربر جلوگیری میکند.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n\r\n\r\n                                <div class=\"me-md-9 ms-4\"><div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"AalzamUsers\"></div>\r\n                                        <i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"کلمه عبور پیچیده باید دارای حداقل 8 کاراکتر شامل حروف بزرگ و کوچک انگلیسی اعداد و کاراکتر های خاص باشد.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div>\r\n                                    <div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"AjazhVorood\"></div>\r\n                                        <i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"با فعال بودن این گزینه امکان ورود یک حساب کاربری با دستگاه ها با مرورگرهای مختلف بصورت همزمان میباشد.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n\r\n                                <div class=\"row ma-0 align-center justify-start my-sm-8\"><div class=\"fw-bold text-primary col col-auto\">تنظیمات API</div>\r\n                                    <div class=\"separator border-primary my-3 py-0 col\" style=\"height: 1px;\"></div></div>\r\n                            <p class=\"text-small grey--text text--darken-2 ms-4\">از تنظیمات زیر برای اتصال امن سایر نرم\u200Cافزارهای خود به weltalio استفاده نمایید <a href=\"Test\" target=\"_blank\" class=\"secondary--text text-decoration-none\">(مستندات API)</a>.<br></p>\r\n\r\n                                <div class=\"ms-1 me-sm-9 mt-3\"><div class=\"col-md-12 col-xxl-4\" id=\"KeyAPI\"></div>\r\n                                    <div class=\"col-md-12 col-xxl-4\" id=\"ListIpWithAPI\"></div></div>\r\n                                <div class=\"mt-sm-8 mt-1 ps-1 mb-n4\"><div id=\"Save\" class=\"btn btn-light-success\">ثبت اطلاعات</div>\r\n                                    <div id=\"exit\" class=\"btn btn-light-danger\">بازگشت به تنظیمات</div></div>\r\n\r\n                                <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                                <i class=\"path2\"></i></i></span>\r\n                                        <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div></div>");
    }
    
    /// <summary>
    /// firstRender is ignored, so the two interop calls repeat after every render, not just the
    /// first.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Awaited before the second call so that SecuritySettings starts only after RenderItems
        // has finished. An exception here stops the second call and propagates from this lifecycle
        // method.
        await JS.InvokeVoidAsync("RenderItems");
        // The function name is a plain string that the compiler does not check. A misspelling or a
        // missing browser function only shows up at runtime as a JSException.
        await JS.InvokeVoidAsync("SecuritySettings");
    }
}
