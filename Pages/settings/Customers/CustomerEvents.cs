/*
 * Serves the /CustomerEvents page. It first writes a fixed block of HTML for a customer-events
 * card: a breadcrumb, a form with a manual/API switch and a save control, an empty list container,
 * and a footer with a slot for the visitor's IP. After each render it calls two browser functions,
 * one after the other. The component holds no state and reads nothing back from the page, so the
 * element ids and the JavaScript names are its only ties to the script side.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Customers;

/// <summary>
/// The Blazor router matches this path without regard to case, and the component declares no
/// parameters.
/// </summary>
[Route("/CustomerEvents")]
public class CustomerEvents : ComponentBase
{
    /// <summary>
    /// Dependency injection sets this before the first render. It is used only in
    /// OnAfterRenderAsync, because JavaScript interop is available once the component has rendered.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; }
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence numbers 0 and 1 are constants so the renderer can diff these two markup frames
        // across renders. The strings go in as raw HTML, so every space and \r\n in them reaches
        // the page as written.
        __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">رویدادهای مشتری</li></ul></div>\r\n\r\n");
        // The checkbox has no bound value and no C# handler. Save is a div, not a submit button.
        // Divs such as List_CustomerEvents, Title, Help and ip-address are given no content by
        // this component.
        __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست رویدادهای مشتری</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupcustomerevents\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-12\"><div id=\"Title\"></div></div></div>\r\n                                <div class=\"row mx-0 align-center justify-content-sm-between mt-md-8\"><div class=\"pe-0 ps-3 mb-3 pt-0 col col-auto\"><p class=\"text-meta pt-1 me-1 mb-0\">نحوه ثبت رویداد: </p></div>\r\n                                    <div class=\"px-0 col col-auto\"><div class=\"form-check form-switch form-check-custom form-check-solid\"><label class=\"form-check-label\" for=\"flexSwitchDefault\">\r\n                                                دستی\r\n                                            </label>\r\n                                            <input class=\"form-check-input\" type=\"checkbox\" value id=\"flexSwitchDefault\">\r\n                                            <label class=\"form-check-label\" for=\"flexSwitchDefault\">\r\n                                                API\r\n                                            </label></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\" class=\"btn btn-light-success\">ذخیره</div></div></form></div>\r\n\r\n\r\n                        <div id=\"List_CustomerEvents\"></div>\r\n\r\n                        <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                        <i class=\"path2\"></i></i></span>\r\n                                <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div></div>");
    }
    /// <summary>
    /// firstRender is never checked, so both calls run after the first render and again after any
    /// later render of this component.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // This call is awaited, so List_customerevents starts only after RenderItems completes. If
        // RenderItems throws a JSException, the second call is skipped and the exception leaves
        // this method.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("List_customerevents");
    }
}
