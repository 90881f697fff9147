/*
 * Serves /NewShift as a purely static page: a breadcrumb leading back to /WorkingShift and a card
 * whose form holds only the footer notice with an empty ip-address span. It overrides no lifecycle
 * method, so this component makes no script call after rendering.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.settings.Sazman;

[Route("/NewShift")]
public class NewShift : ComponentBase
{
    [Inject] IJSRuntime JS { get; set; }

    /// <summary>
    /// Both blocks are constant strings added as raw markup frames with fixed sequence numbers 0
    /// and 1. Every render therefore yields an identical tree, and the diff leaves the DOM
    /// untouched.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The middle breadcrumb link uses the absolute path /WorkingShift, so it resolves the same
        // way whatever the document's base href is.
        builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\"><a href=\"/WorkingShift\" class=\"text-muted text-color\">لیست شیفت های کاری</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">شیفت کاری جدید</li></ul></div>\r\n\r\n");
        // The form has no inputs. Its only content is the footer notice, whose ip-address span
        // this component leaves empty.
        builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">شیفت کاری جدید</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <form class=\"form\"><div class=\"card-body\"><div class=\"card-footer\"><div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                            <i class=\"path2\"></i></i></span>\r\n                                    <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></form></div></div></div></div></div>");
    }
}
