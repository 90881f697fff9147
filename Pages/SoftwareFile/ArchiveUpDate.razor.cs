/*
 * Serves the /ArchiveUpDate page as a hand-built Blazor component. It emits a fixed block of HTML
 * that takes no parameters and binds no data. After each render it asks the browser to run two
 * global JavaScript functions by name. The markup holds a form of empty elements with ids such as
 * dropdown_department, radiogroup_ticket and Save, plus an empty ArchiveUpDate container; the C#
 * side never writes into them.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.SoftwareFile
{
    /// <summary>
    /// Without this attribute the router would not reach the component at the /ArchiveUpDate URL.
    /// </summary>
    [Route("/ArchiveUpDate")]
    public class ArchiveUpDate : ComponentBase
    {
        /// <summary>
        /// The framework sets this through property injection before the first render, so
        /// OnAfterRenderAsync can use it without a null check; the private setter is enough because
        /// injection does not need a public one.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 and 1 are constants, so on a re-render the diff sees both blocks
            // as unchanged. Each string is inserted as raw HTML without encoding. This block is
            // the breadcrumb: a dashboard link to / and the page label.
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست آرشیو های بروزرسانی</li></ul></div>\r\n\r\n");
            // The card carries the form placeholders, the ArchiveUpDate container and a notice
            // telling the user their IP address is stored; the ip-address span is left empty here.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست آرشیو های بروزرسانی</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupArchiveUpDate\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_department\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"colorbox_ticket\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"Tozihat_ticket\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"ArchiveUpDate\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        
        /// <summary>
        /// firstRender is never checked, so both calls repeat after every render, not only the
        /// first.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The awaits run the calls in order: ArchiveUpDates starts only after RenderItems has
            // returned in the browser. If either function is missing or throws, InvokeVoidAsync
            // raises a JSException and the later call does not run.
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("ArchiveUpDates");
        }
    }
}
