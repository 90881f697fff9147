/*
 * Serves /Newservices as a create form whose fields are empty placeholder divs, which client
 * script fills after render. The C# side emits fixed markup and then awaits two global script
 * functions in order, first RenderItems and then Newservices. Field ids, the form id and the Save
 * and exit ids are the points the script must find, so renaming any of them in the markup breaks
 * that link unless the script changes too.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Sazman;

[Route("/Newservices")]
public class Newservices : ComponentBase
{
    [Inject] IJSRuntime JS { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The breadcrumb link href Services is relative, so it resolves against the document's
        // base href and leads to the /Services list page only when that base is the site root.
        builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\"><a href=\"Services\" class=\"text-muted text-color\">لیست سرویس\u200Cها/محصولات</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">ایجاد</li></ul></div>\r\n\r\n");
        // The divs Noe, Title, Departman and Tozihat are left empty here. The only real input is
        // the flexSwitchDefault checkbox, emitted with a bare value attribute. Save and exit are
        // plain divs, not buttons or links, so they neither submit the form nor navigate; any
        // click behaviour has to be attached by script through their ids.
        builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">ایجاد سرویس/محصول</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                        <div class=\"card-body\"><form class=\"form\" id=\"form\"><div class=\"row align-start\"><div class=\"py-0 col col-auto\"><p class=\"text-meta grey--text text--darken-2 mb-0 pt-1\">نوع:</p></div>\r\n                                    <div class=\"pa-0 col\" id=\"Noe\"></div></div>\r\n                                <div class=\"row\"><div class=\"py-0 col col-auto\"><p class=\"text-meta grey--text text--darken-2 mb-0 pt-1\">وضعیت:</p></div>\r\n                                    <div class=\"pa-0 col\"><div class=\"form-check form-switch form-check-custom form-check-solid\"><label class=\"form-check-label me-md-4\" for=\"flexSwitchDefault\">\r\n                                                غیر فعال\r\n                                            </label>\r\n                                            <input class=\"form-check-input me-md-4\" type=\"checkbox\" value id=\"flexSwitchDefault\"></div></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"Title\"></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"Departman\"></div></div>\r\n                                <div class=\"row mb-0 mx-0 mt-1 align-start justify-start\"><div class=\"pe-0 py-1 ms-1 d-inline-block col-md-12 col-xxl-4\" id=\"Tozihat\"></div></div>\r\n\r\n                                <div class=\"mt-sm-8 mt-1 ps-1 mb-n4\"><div id=\"Save\" class=\"btn btn-light-success\">ایجاد</div>\r\n                                    <div id=\"exit\" class=\"btn btn-light-danger\">بازگشت</div></div>\r\n\r\n                                <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                                <i class=\"path2\"></i></i></span>\r\n                                        <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></form></div></div></div></div></div></div>");
    }

    /// <summary>
    /// firstRender is not checked, so both calls repeat after every render of this component.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Awaiting each call in turn means Newservices runs only after the RenderItems promise
        // resolves. A browser-side error in RenderItems surfaces as a JSException and skips the
        // second call.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("Newservices");
    }
}
