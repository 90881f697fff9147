/*
 * Serves the page at its route as fixed markup: a breadcrumb, a card with a form of empty
 * placeholder divs including colorbox_ticket, a List_tickets container and an IP notice. After
 * each render it awaits RenderItems and then List_ticket; the component holds no data, so whatever
 * the form fields and list show comes from outside its render tree.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Information
{
    [Route("/Information/List_ticket")]
    public class List_ticket : ComponentBase
    {
        /// <summary>
        /// Injected by the framework before the first render; null in a constructor.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 and 1 stay constant across renders so the renderer can diff the
            // two blocks in place.
            builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">لیست دسته بندی تیکت ها</li></ul></div>\r\n\r\n");
            // Five form cells, dropdown_department, radiogroup_ticket, Title_ticket,
            // colorbox_ticket and Tozihat_ticket, are empty divs, as is Save; the notice's
            // ip-address span also starts empty.
            builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">لیست دسته بندی تیکت ها</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div id=\"popupticket\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"dropdown_department\"></div></div>\r\n                                    <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"radiogroup_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"Title_ticket\"></div></div>\r\n                                    <div class=\"col-sm-6\"><div id=\"colorbox_ticket\"></div></div>\r\n                                    <div class=\"col-sm-12\"><div id=\"Tozihat_ticket\"></div></div></div>\r\n                                <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n\r\n                        <div id=\"List_tickets\"></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }
        /// <summary>
        /// Neither call checks firstRender, so both rerun after every render; the awaits keep
        /// RenderItems ahead of List_ticket, and a failure in RenderItems stops the method there.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("List_ticket");
        }
    }
}
