/*
 * Serves the tax-details page at /AtlaatMalyati. It contains an editing form, display slots and a
 * notice, all emitted as static HTML. After each render, it runs RenderItems and then
 * ToolsAtlaatMalyati. The form slots use ids with a Tools_ prefix, such as Tools_NameSharkat and
 * Tools_Tell. The display slots use the same names without the prefix, such as NameSharkat and
 * Tell. That gives two parallel sets of ids, and the two must be kept in step whenever a field is
 * added or renamed. No values move through C#.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace GarnoDor.Pages.Mali
{
    /// <summary>
    /// This route sits at the site root with no folder prefix, although the class is in the Mali
    /// namespace.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/AtlaatMalyati")]
    public class AtlaatMalyati : ComponentBase
    {
        /// <summary>
        /// Blazor injects this before the lifecycle starts. Both calls below go through it.
        /// </summary>
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// The page consists of two constant markup frames. Identical output on each render means
        /// Blazor's diff makes no DOM changes, so script-filled slots keep their content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // This breadcrumb frame is separate from the card, so its label can change without
            // affecting the card markup.
            __builder.AddMarkupContent(0, "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\"><ul class=\"breadcrumb text-muted fs-6 fw-semibold\"><li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n        \r\n        \r\n        <li class=\"breadcrumb-item text-dark\">اطلاعات مالیاتی</li></ul></div>\r\n\r\n");
            // The form holds nine Tools_ slots plus Active_inactive, and the display area holds
            // the nine matching slots without the prefix. Tools_Address and Address take the full
            // width, while the others take half or a quarter. The div with id PhotoGovahiMaliat
            // uses the same string as the route of the separate PhotoGovahiMaliat page. The inline
            // SVG is only the icon for the tip box.
            __builder.AddMarkupContent(1, "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\"><div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\"><div class=\"card-header\"><h3 class=\"card-title\">اطلاعات مالیاتی</h3>\r\n                        <div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n\r\n                    <div class=\"card-body\"><div class=\"row\"><div id=\"popupAtlaatMalyati\"><form class=\"form\" id=\"form\"><div class=\"row\" style=\"margin-bottom: 0rem !important; margin-left: 0; margin-right: 0;\"><div class=\"col-sm-6\"><div id=\"Tools_NameSharkat\"></div></div>\r\n                                        <div class=\"col-sm-6\" style=\"margin-top: 10px;\"><div id=\"Active_inactive\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_Tell\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_CodeAghtasadi\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_ShanasiMali\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_NameTajari\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_NameModir\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_CodePosti\"></div></div>\r\n                                        <div class=\"col-sm-6\"><div id=\"Tools_TellCost\"></div></div>\r\n                                        <div class=\"col-sm-12\"><div id=\"Tools_Address\"></div></div></div>\r\n\r\n                                    <div class=\"modal-footer mt-4\" style=\"padding-bottom: 5px; padding-top: 5px;justify-content: right;\"><div id=\"Save\"></div></div></form></div>\r\n                            <div class=\"col-md-2\" id=\"Govahii\"></div>\r\n                            <div class=\"col-md-2\" id=\"PhotoGovahiMaliat\"></div>\r\n                            <div class=\"col-xs-12 mb-4\" style=\"margin: 10px; display: flex; flex-direction: column; padding: 1rem;border-right: 5px solid #009400; border-radius: 5px; box-shadow: 0px 4px 16px rgb(0 0 0 / 9%); cursor: pointer; background: #E6F6E6; width: 98.2%; \"><p><span class=\"admonitionIcon_rXq6\"><svg viewBox=\"0 0 12 16\" style=\"height: 1.6em; width: 1.6em;\"><path fill-rule=\"evenodd\" d=\"M6.5 0C3.48 0 1 2.19 1 5c0 .92.55 2.25 1 3 1.34 2.25 1.78 2.78 2 4v1h5v-1c.22-1.22.66-1.750 2-4 .45-.75 1-2.08 1-3 0-2.81-2.48-5-5.5-5zm3.64 7.48c-.25.44-.47.8-.67 1.11-.86 1.41-1.25 2.06-1.45 3.230-.02.05-.02.11-.02.17H5c0-.06 0-.13-.02-.17-.2-1.17-.59-1.83-1.45-3.23-.2-.31-.42-.67-.67-1.11C2.44 6.78 2 5.65 2 5c0-2.2 2.02-4 4.5-4 1.22 0 2.36.42 3.22 1.19C10.55 2.94 11 3.94 11 5c0 .66-.44 1.78-.86 2.48zM4 14h5c-.23 1.14-1.3 2-2.5 2s-2.27-.86-2.5-2z\"></path></svg></span>&nbsp;نکته\r\n                                </p>\r\n                                <p style=\" margin-bottom: 0;\">تمام اطلاعاتی که بخش مالی شما در ارتباط با مالیات و فاکتورهای رسمی صادر شده در آلفا سیستم نیاز دارد، در این بخش قابل دسترسی می باشد.</p></div>\r\n\r\n                            <div class=\"col-md-3\"><div id=\"NameSharkat\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"Tell\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"CodeAghtasadi\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"ShanasiMali\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"NameTajari\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"NameModir\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"CodePosti\"></div></div>\r\n                            <div class=\"col-md-3\"><div id=\"TellCost\"></div></div>\r\n                            <div class=\"col-md-12\"><div id=\"Address\"></div></div></div>\r\n\r\n                        <div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\"><span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n                                    <i class=\"path2\"></i></i></span>\r\n                            <p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div></div></div></div></div></div></div>");
        }

        /// <summary>
        /// Without a firstRender check, RenderItems and ToolsAtlaatMalyati run again after any
        /// re-render.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // RenderItems is awaited first, so ToolsAtlaatMalyati starts only after it has
            // finished. An exception thrown here prevents the second call.
            await JS.InvokeVoidAsync("RenderItems");
            // The PhotoGovahiMaliat page invokes this same function. Any change to it affects both
            // routes.
            await JS.InvokeVoidAsync("ToolsAtlaatMalyati");
        }
    }
}
