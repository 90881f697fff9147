/*
 * Serves the /UserAccountSettings page with a fixed user-account form, then makes a single browser
 * call, UserAccountSettings, after every render. Basic settings hold slots for the username type,
 * the username hint and the username pattern, plus two option slots. Customer-registration
 * settings add two more option slots. Unlike the neighbouring settings pages, this one does not
 * call RenderItems first. Every input area is an empty div identified by id, and the Save and exit
 * controls are plain divs with no C# handler.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Information;

/// <summary>
/// Path matching is case-insensitive; there are no route parameters to bind.
/// </summary>
[Route("/UserAccountSettings")]
public class UserAccountSettings : ComponentBase
{
    /// <summary>
    /// Set by dependency injection and used only from OnAfterRenderAsync, so the page makes no
    /// browser call while it is building markup.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; }
    
    /// <summary>
    /// Writes the page as two fixed markup frames with no conditional parts, so the output is the
    /// same on every render.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Breadcrumb frame at sequence 0. Only the last item's text differs from the other
        // settings pages.
        __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">تنظیمات حساب کاربری</li></ul></div>\r\n\r\n");
        // The tooltips describe behaviour without enforcing it. Choosing the username option lets
        // users use any expression as a username. The hint text is shown to users at sign-up as
        // the allowed pattern. The pattern setting defines a specific username format. With the
        // SendMessage option off, accounts of registered customers are active by default. Ids such
        // as NoeNameUser, NameRegex, EditNameUser, Vorood and EjadUserName mark empty containers
        // that this component never fills.
        __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">تنظیمات حساب کاربری</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                        <div class=\"card-body\"><form class=\"form\" id=\"form\"><div class=\"row ma-0 align-center justify-start my-sm-8\"><div class=\"fw-bold text-primary col col-auto\">تنظیمات پایه</div>\r\n                                    <div class=\"separator border-primary my-3 py-0 col\" style=\"height: 1px;\"></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"NoeNameUser\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"با انتخاب گزینه نام کاربری کابران مجاز به استفاده از هر نوع عبارتی برای نام کاربری خود خواهند بود.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"NameUser\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"این متن الگوی مجاز نام کاربری را در زمان ثبت نام به کاربران نمایش خواهد داد.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"NameRegex\"></div>\r\n                                    <div class=\"d-md-block d-none pe-0 pt-2 col col-auto\"><i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"تنظیم این گزینه امکان تعریف یک الگوی مشخص برای نام کاربری را امکان پذیر خواهد کرد.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n\r\n\r\n                                <div class=\"me-md-9 ms-4\"><div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"EditNameUser\"></div></div>\r\n                                    <div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"Vorood\"></div></div></div>\r\n\r\n                                <div class=\"row ma-0 align-center justify-start my-sm-8\"><div class=\"fw-bold text-primary col col-auto\">تنظیمات ثبت نام مشتریان</div>\r\n                                    <div class=\"separator border-primary my-3 py-0 col\" style=\"height: 1px;\"></div></div>\r\n\r\n                                <div class=\"me-md-9 ms-4\"><div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"EjadUserName\"></div></div>\r\n                                    <div class=\"mx-auto mt-md-2\" style=\"display: block !important;\"><div id=\"SendMessage\"></div>\r\n                                        <i class=\"ki-duotone ki-information-2 text-primary fs-2\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" title=\"در صورت غیرفعال بودن این گزینه حساب کاربری مشتریان ثبت نام شده به صورت پیش فرض فعال خواهد بود.\"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i>\r\n                                            <i class=\"path3\"></i></i></div></div>\r\n\r\n                                <div class=\"mt-sm-8 mt-1 ps-1 mb-n4\"><div id=\"Save\" class=\"btn btn-light-success\">ثبت اطلاعات</div>\r\n                                    <div id=\"exit\" class=\"btn btn-light-danger\">بازگشت به تنظیمات</div></div>\r\n\r\n                                <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                                <i class=\"path2\"></i></i></span>\r\n                                        <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div></div>");
    }
    /// <summary>
    /// firstRender is not checked, so the call repeats on any later render. There is no try/catch,
    /// so a JSException from the browser function propagates out of this method.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The only interop call on this page. No RenderItems call runs before it, so this page
        // does not request whatever RenderItems does elsewhere.
        await JS.InvokeVoidAsync("UserAccountSettings");
    }
}
