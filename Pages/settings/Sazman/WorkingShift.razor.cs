/*
 * Serves /WorkingShift as a shift list page built entirely from static markup. It shows an intro
 * paragraph, a relative link to NewShift and a single hard-coded shift card, followed by the
 * footer notice. After each render it awaits RenderItems and then List_servicess, the same pair of
 * global functions the Services page calls, so changing that script affects both pages. The shift
 * card text comes from the markup string, not from data, and this component holds no state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Sazman;

[Route("/WorkingShift")]
public class WorkingShift : ComponentBase
{
    [Inject] IJSRuntime JS { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The last breadcrumb item is plain text, not a link. The page's own title repeats it in
        // the card header below.
        builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">ليست شيفت\u200Cهای کاری</li></ul></div>\r\n\r\n");
        // The NewShift link is relative, so it resolves against the document's base href. The
        // shift card is fixed markup with no id, and its pencil and trash icons carry no href or
        // id in this string. Markup content is inserted raw, so the inline styles and classes
        // reach the DOM unchanged.
        builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">ليست شيفت\u200Cهای کاری</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><p class=\"text-meta grey--text text--darken-1 line-height1-75\">یکی از ویژگی\u200Cهای مهم سامانه هلپیکال، قابلیت تعریف شیفت\u200Cهای کاری مختلف برای سازمان شماست.<br>با اختصاص شیفت\u200Cهای کاری به دپارتمان\u200Cها و کارشناسان می\u200Cتوانید از قوانین SLA که یکی از ابزارهای حرفه\u200Cای هلپیکال می\u200Cباشد استفاده کنید.</p>\r\n                            <a href=\"NewShift\" class=\"btn btn-primary\"><i class=\"ki-duotone ki-plus fs-1\"></i>\r\n                                شیفت جدید\r\n                            </a>\r\n\r\n                            <div class=\"ps-sm-8 ps-6 mt-sm-8\" style=\"margin-top: 15px;\"><div class=\"col-md-12 col-xxl-6\"><div class=\"card\"><div class=\"card-body Settings-Category p-md-0 pe-md-2\" style=\"padding: 0rem 0rem;padding-right: 0rem;background-color: #f5f8fa;height: 80px;border-radius: 5px;\"><div class=\"position-absolute settings-category_small rounded\" style=\"background-color: rgb(40, 119, 220);\"><div wrap class=\"row w-100 ma-0 align-center justify-center\" style=\"height: 54px;margin: 0px !important;\"><div class=\"col col-auto p-md-2\" style=\"flex: 0 0 auto;width: auto;max-width: 100%;padding: 13px;\"><i class=\"ki-duotone ki-time fs-3x text-white\"><i class=\"path1\"></i>\r\n                                                            <i class=\"path2\"></i></i></div></div></div>\r\n                                            <div class=\"row align-center justify-space-between\" style=\"text-align: right;padding-top: 28px;padding-right: 40px;\"><div class=\"col\"><p class=\"text-meta grey--text text--darken-2 font-weight-medium line-height1-75 mb-0\">شیفت کاری پیشفرض</p></div>\r\n                                                <div class=\"pe-sm-11 pe-10 col col-auto\"><div class=\"row align-center justify-center\"><div class=\"px-sm-2 px-0 col col-auto\"><i class=\"ki-duotone ki-pencil fs-2x text-primary\"><i class=\"path1\"></i><i class=\"path2\"></i></i></div>\r\n                                                        <div class=\"px-sm-2 px-0 col col-auto\"><i class=\"ki-duotone ki-trash fs-2x text-danger\"><i class=\"path1\"></i><i class=\"path2\"></i><i class=\"path3\"></i><i class=\"path4\"></i><i class=\"path5\"></i></i></div></div></div></div></div></div></div></div>\r\n\r\n                            <div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i></i></span>\r\n                                    <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></form></div></div></div></div></div>");
    }

    /// <summary>
    /// Because firstRender is never checked, both script calls repeat after every render of this
    /// page.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await JS.InvokeVoidAsync("RenderItems");
        // This function name is the same one the Services page invokes, and it is awaited only
        // after RenderItems completes. A JSException from either call ends this method before the
        // next call runs.
        await JS.InvokeVoidAsync("List_servicess");
    }
}
