/*
 * Serves the /Notices route as a static page. Two fixed markup blocks give a breadcrumb and a
 * two-tab card whose panes are empty placeholders, and after each render two global browser
 * functions are called through JS interop to fill and wire them. The component holds no state and
 * takes no parameters, so element ids in the markup and function names in the interop calls are
 * the whole contract between this class and the client script.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Notified;

[Route("/Notices")]
public class Notices : ComponentBase
{
    /// <summary>
    /// Filled by dependency injection before rendering. It is used only from OnAfterRenderAsync,
    /// which does not run during prerendering, when interop calls would fail.
    /// </summary>
    [Inject] IJSRuntime JS { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers 0 and 1 are constants, so the diff matches these frames on every render
        // and, with fixed strings, makes no DOM changes. Markup content is inserted as raw HTML,
        // not encoded, so the ids reach the DOM exactly as written.
        builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">شیوه\u200Cهای اطلاع\u200Cرسانی</li></ul></div>\r\n\r\n");
        // The tab links point at kt_tab_pane_4 and kt_tab_pane_5 by href, so the pane ids and the
        // hrefs must change together. List_employeeNotices and List_customerNotices are the script
        // targets. The save link (href Test) is handled by the notices script, which saves and stays
        // on the page; the back link goes to Settings.
        builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">شیوه\u200Cهای اطلاع\u200Cرسانی</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><ul class=\"nav nav-tabs nav-line-tabs nav-line-tabs-2x mb-5 fs-6\"><li class=\"nav-item\"><a class=\"nav-link active\" data-bs-toggle=\"tab\" href=\"#kt_tab_pane_4\">شیوه\u200Cهای اطلاع\u200Cرسانی</a></li>\r\n                                <li class=\"nav-item\"><a class=\"nav-link\" data-bs-toggle=\"tab\" href=\"#kt_tab_pane_5\">اطلاع\u200Cرسانی\u200Cهای مشتری</a></li></ul>\r\n\r\n                            <div class=\"tab-content\" id=\"myTabContent\"><div class=\"tab-pane fade show active\" id=\"kt_tab_pane_4\" role=\"tabpanel\"><div id=\"List_employeeNotices\"></div></div>\r\n                                <div class=\"tab-pane fade\" id=\"kt_tab_pane_5\" role=\"tabpanel\"><div id=\"List_customerNotices\"></div></div></div>\r\n                            <div class=\"my-4 ps-1\"><a href=\"Test\" class=\"btn btn-success\">ثبت اطلاعات</a>\r\n                                <a href=\"Settings\" class=\"btn btn-light-danger\">بازگشت به تنظیمات</a></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
    }

    /// <summary>
    /// firstRender is never checked, so both script functions run again after every render of this
    /// component, not only the first.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The calls are awaited in order, so notices starts only once the RenderItems call has
        // completed. If the first throws in the browser, a JSException surfaces here and notices
        // is not called.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("notices");
    }
}
