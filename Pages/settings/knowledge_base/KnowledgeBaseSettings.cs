/*
 * Serves the /KnowledgeBaseSettings page with fixed HTML for knowledge-base settings, then calls
 * RenderItems and notices in the browser after every render. The page has a visibility switch, a
 * colour slot, an editor area and an uploader slot. Its note says that while display is off, no
 * user but the senior admin can see the knowledge base. The C# here only shows that text and
 * enforces none of it.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.knowledge_base;

/// <summary>
/// Path matching is case-insensitive, and the class declares no parameters.
/// </summary>
[Route("/KnowledgeBaseSettings")]
public class KnowledgeBaseSettings : ComponentBase
{
    /// <summary>
    /// Injected before rendering and used only after render, when interop into the browser can run.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; }
    
    /// <summary>
    /// Two constant markup frames. The form element has no id or action, and the component attaches
    /// no submit handler to it.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">تنظیمات پایگاه دانش</li></ul></div>\r\n\r\n");
        // Here the submit and back controls are anchors, not divs: the first goes to the relative
        // path Test and the second to Settings. Pressing either one leaves the page, and nothing
        // in this code sends the switch's state anywhere. The editor area is marked by the
        // html-editor class, not an id, while colorbox and file-uploader are empty divs with ids.
        __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">تنظیمات پایگاه دانش</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div class=\"row mx-0 align-center justify-content-sm-between mt-md-8\"><div class=\"pe-0 col col-auto\"><div class=\"form-check form-switch form-check-custom form-check-solid\"><label class=\"form-check-label me-md-4\" for=\"flexSwitchDefault\">\r\n                                            وضعیت نمایش پایگاه دانش:\r\n                                        </label>\r\n                                        <label class=\"form-check-label me-md-4\" for=\"flexSwitchDefault\">\r\n                                            غیر فعال\r\n                                        </label>\r\n                                        <input class=\"form-check-input me-md-4\" type=\"checkbox\" value id=\"flexSwitchDefault\">\r\n                                        <label class=\"form-check-label me-md-4\" for=\"flexSwitchDefault\">\r\n                                            فعال\r\n                                        </label></div></div>\r\n                                <div class=\"px-0 col col-auto\"><div id=\"colorbox\"></div></div></div>\r\n                            <p>تا زمانی که وضعیت نمایش پایگاه دانش غیرفعال باشد به جز مدیر ارشد هیچ کاربری امکان مشاهده آن را نخواهد داشت.</p>\r\n                            <div class=\"html-editor\"></div>\r\n\r\n                            <div class=\"col-md-12 col-xxl-2 ms-md-2 mt-16\" id=\"file-uploader\"></div>\r\n\r\n                            <div class=\"my-4 ps-1\"><a href=\"Test\" class=\"btn btn-success\">ثبت اطلاعات</a>\r\n                                <a href=\"Settings\" class=\"btn btn-light-danger\">بازگشت به تنظیمات</a></div>\r\n\r\n                            <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div>");
    }

    /// <summary>
    /// firstRender is ignored, so both calls also run after any later render of this component.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Awaited first, so notices starts only after RenderItems completes. If either call
        // throws, the exception leaves this method, and an error in RenderItems means notices
        // never runs.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("notices");
    }
}
