/*
 * Renders a fixed Persian-language page that compares support plans and offers plan purchases, all
 * as raw HTML, then hands control to page script. BuildPageMarkup assembles the whole card from
 * the builders Text, Row, NoteRow and OptionRow and the icon constants. The result is cached in a
 * static field that every instance shares. BuildRenderTree emits only two markup frames, the
 * breadcrumb and that cached string, so no component state ever changes the output. After each
 * render, OnAfterRenderAsync calls the JavaScript functions RenderItems and then totalIt by name
 * through the injected runtime.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.JSInterop.Infrastructure;
using System.Security.Cryptography;

namespace GarnoDor.Pages.Dashboards
{
    /// <summary>
    /// Both routes resolve to this component, so it serves as the site root as well as the named
    /// support page.
    /// </summary>
    [Route("/")]
    [Route("/SupportSale")]
    public class SupportSale : ComponentBase
    {
        /// <summary>
        /// Opening tag shared by both icon cells. Since every part is a constant, CheckCell and
        /// CrossCell are each folded into a single string at compile time.
        /// </summary>
        private const string SvgOpen = "<svg width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\">";

        /// <summary>
        /// Table cell holding a success-styled check icon, used wherever a tier includes a feature.
        /// The cell is already complete, so it is passed to Row as is, not through Text.
        /// </summary>
        private const string CheckCell =
            "<td><span class=\"svg-icon svg-icon-success svg-icon-2hx\">" + SvgOpen +
            "<path d=\"M9.89557 13.4982L7.79487 11.2651C7.26967 10.7068 6.38251 10.7068 5.85731 11.2651C5.37559 11.7772 5.37559 12.5757 5.85731 13.0878L9.74989 17.2257C10.1448 17.6455 10.8118 17.6455 11.2066 17.2257L18.1427 9.85252C18.6244 9.34044 18.6244 8.54191 18.1427 8.02984C17.6175 7.47154 16.7303 7.47154 16.2051 8.02984L11.061 13.4982C10.7451 13.834 10.2115 13.834 9.89557 13.4982Z\" fill=\"currentColor\"></path>" +
            "</svg></span></td>";

        /// <summary>
        /// Cell with a danger-styled cross icon built from two paths, the first drawn at 0.3
        /// opacity; it marks a feature that a tier lacks.
        /// </summary>
        private const string CrossCell =
            "<td><span class=\"svg-icon svg-icon-danger svg-icon-2hx\">" + SvgOpen +
            "<path opacity=\"0.3\" d=\"M6 19.7C5.7 19.7 5.5 19.6 5.3 19.4C4.9 19 4.9 18.4 5.3 18L18 5.3C18.4 4.9 19 4.9 19.4 5.3C19.8 5.7 19.8 6.29999 19.4 6.69999L6.7 19.4C6.5 19.6 6.3 19.7 6 19.7Z\" fill=\"currentColor\"></path>" +
            "<path d=\"M18.8 19.7C18.5 19.7 18.3 19.6 18.1 19.4L5.40001 6.69999C5.00001 6.29999 5.00001 5.7 5.40001 5.3C5.80001 4.9 6.40001 4.9 6.80001 5.3L19.5 18C19.9 18.4 19.9 19 19.5 19.4C19.3 19.6 19 19.7 18.8 19.7Z\" fill=\"currentColor\"></path>" +
            "</svg></span></td>";

        /// <summary>
        /// Rendered as its own frame ahead of the page body. The first item links to the root,
        /// which by the routes above is this same component.
        /// </summary>
        private const string Breadcrumb =
            "<div class=\"page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top\">" +
            "<ul class=\"breadcrumb text-muted fs-6 fw-semibold\">" +
            "<li class=\"breadcrumb-item text-dark\"><a href=\"/\" class=\"text-muted text-color\">داشبورد</a></li>\r\n" +
            "<li class=\"breadcrumb-item text-dark\">خرید پشتیبانی</li></ul></div>\r\n";

        /// <summary>
        /// Built once when the type is initialized and reused by every instance and every render,
        /// so a change to the page text takes a rebuild, not a state change.
        /// </summary>
        private static readonly string PageMarkup = BuildPageMarkup();

        /// <summary>
        /// Supplied by dependency injection before rendering and used only for the script calls
        /// after render.
        /// </summary>
        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        /// <summary>
        /// The fixed sequence numbers 0 and 1 are enough because the tree never changes shape.
        /// AddMarkupContent inserts the strings as raw HTML without encoding, so everything placed
        /// in them must already be valid markup.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, Breadcrumb);
            builder.AddMarkupContent(1, PageMarkup);
        }

        /// <summary>
        /// Runs after every render, not just the first, since firstRender is not checked. The calls
        /// are awaited in order, so totalIt starts only after RenderItems completes. If either
        /// function is not defined on the page, the awaited call throws a JSException.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await JS.InvokeVoidAsync("RenderItems");
            await JS.InvokeVoidAsync("totalIt");
        }

        /// <summary>
        /// Wraps the text in a plain cell with no HTML encoding, so any markup in the argument
        /// passes straight into the page.
        /// </summary>
        private static string Text(string text)
        {
            return "<td>" + text + "</td>";
        }

        /// <summary>
        /// Emits one table row: a left-aligned title cell followed by the given cells in order. The
        /// tier table has seven columns, a blank heading plus six tiers, so each call there
        /// supplies six cells. For example, Row("x", CrossCell, CheckCell) would yield only three
        /// cells and leave the row short.
        /// </summary>
        private static string Row(string title, params string[] cells)
        {
            return "<tr class=\"text-center\"><td class=\"text-start ps-6\"><div class=\"fw-semibold fs-4 text-gray-800\">" +
                   title + "</div></td>" + string.Concat(cells) + "</tr>\r\n";
        }

        /// <summary>
        /// Single-cell row used for the notes list; it has no tier columns.
        /// </summary>
        private static string NoteRow(string text)
        {
            return "<tr class=\"text-center\"><td class=\"text-start ps-6\"><div class=\"fw-semibold fs-4 text-gray-800\">" +
                   text + "</div></td></tr>\r\n";
        }

        /// <summary>
        /// Checkbox row for an add-on option. Every input gets the name product and the value
        /// passed in, and a click calls the page function totalIt, the same one called after
        /// render.
        /// </summary>
        private static string OptionRow(string value, string label)
        {
            return "<tr class=\"text-center\"><td class=\"text-start ps-6\"><div class=\"fw-semibold fs-4 text-gray-800\">" +
                   "<div class=\"form-check form-check-custom form-check-solid\">" +
                   "<input name=\"product\" value=\"" + value + "\" onclick=\"totalIt()\" class=\"form-check-input\" type=\"checkbox\" id=\"flexCheckDefault\">\r\n" +
                   "<label class=\"form-check-label\" for=\"flexCheckDefault\">" + label + "</label></div></div></td></tr>\r\n";
        }

        /// <summary>
        /// Concatenates fixed sections in page order: header, intro list, tier comparison table,
        /// upgrade options with a total field and submit link, notes, and a notice. Each section is
        /// a local string so that the final return shows the nesting of containers in one place.
        /// </summary>
        private static string BuildPageMarkup()
        {
            // Card header; the empty div with id Help gets no content from this class.
            string header =
                "<div class=\"card-header\"><h3 class=\"card-title\">خرید پشتیبانی</h3>\r\n" +
                "<div class=\"card-toolbar\"><div class=\"example-tools justify-content-center\"><div class=\"example-tools justify-content-center\"><div id=\"Help\"></div></div></div></div></div>\r\n";

            string intro =
                "<div class=\"mb-15\"><ul>" +
                "<li class=\"mb-2\"><span class=\"fs-4 fw-semibold text-gray-700\">خدمات پشتیبانی ابر آروان در سطح پایه، شامل دسترسی رایگان به مستندات آموزشی، مقالات، راهنمای محصولات و پاسخ\u200Cگویی به تیکت\u200Cهای فنی حداکثر تا ۲۴ ساعت به تمامی کاربران عرضه می\u200F\u200Cشود، اما دریافت خدمات پشتیبانی و مشاوره\u200Cی تخصصی در سطوح بالاتر ،\u200Cمطابق جدول زیر با پرداخت هزینه همراه است.</span></li>\r\n" +
                "<li><span class=\"fs-4 fw-semibold text-gray-700\">تمامی خدمات فوق پس از خرید نرم\u200Cافزار به مدت یکسال رایگان است و پس از پایان دوره گارانتی برای تمدید پشتیبانی تا پایان سال جاری به نکات زیر توجه فرمایید</span></li>" +
                "</ul></div>\r\n";

            // Header row: an empty first column above the row titles, then six tier columns whose
            // order every body row must follow.
            string tierHead =
                "<thead><tr class=\"fw-bold fs-6 text-gray-800 text-center border-0 bg-light\">" +
                "<th class=\"min-w-200px rounded-start\"></th>\r\n" +
                "<th class=\"min-w-140px\">پشتیبانی پایه</th>\r\n" +
                "<th class=\"min-w-120px\">پشتیبانی برنزی</th>\r\n" +
                "<th class=\"min-w-100px rounded-end\">پشتیبانی نقره\u200Cای</th>\r\n" +
                "<th class=\"min-w-100px rounded-end\">پشتیبانی پالادیوم</th>\r\n" +
                "<th class=\"min-w-100px rounded-end\">پشتیبانی طلایی</th>\r\n" +
                "<th class=\"min-w-100px rounded-end\">پشتیبانی پلاتینیوم</th></tr></thead>\r\n";

            // The first row is written inline rather than through Row and has six check cells, one
            // per tier. Every later row goes through Row with six cells in the same left-to-right
            // tier order as the header.
            string tierBody =
                "<tbody class=\"border-bottom border-dashed\">" +
                "<tr class=\"fw-semibold fs-6 text-gray-800 text-center\"><td class=\"text-start ps-6 fs-4\">راهنماها و مستندات آموزشی</td>\r\n" +
                CheckCell + CheckCell + CheckCell + CheckCell + CheckCell + CheckCell + "</tr>\r\n" +
                Row("تیکتینگ",
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا ۲۴ ساعت"),
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا 12 ساعت"),
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا 4 ساعت"),
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا 2 ساعت"),
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا 30 دقیقه"),
                    Text("پاسخ\u200Cگویی به تیکت حداکثر تا 10 دقیقه")) +
                Row("چت آنلاین",
                    CrossCell,
                    Text("روزهای شنبه تا چهارشنبه از ساعت 9 الی 17"),
                    Text("روزهای شنبه تا چهارشنبه از ساعت 9 الی 19"),
                    Text("روزهای شنبه تا چهارشنبه از ساعت 8 الی 23"),
                    Text("روزهای شنبه تا پنجشنبه از ساعت 8 الی 17"),
                    Text("روزهای شنبه تا جمعه از ساعت 8 الی 17")) +
                Row("تماس با پشتیبانی",
                    CrossCell,
                    CrossCell,
                    Text("تماس تلفنی در ساعات اداری (۹ صبح تا ۱۷ عصر)"),
                    Text("تماس تلفنی از ۹ صبح تا ۲۳ شب"),
                    Text("امکان تماس پشتیبانی تلفنی در روزهای جمعه از ساعت (10 صبح تا 16 عصر)"),
                    Text("امکان تماس پشتیبانی تلفنی در روزهای جمعه از ساعت (10 صبح تا 20 عصر)")) +
                Row("پشتیبانی در پیام\u200Cرسان",
                    CrossCell, CrossCell, CrossCell, CrossCell, CheckCell, CheckCell) +
                Row("قرارداد سطح کیفیت خدمات",
                    CrossCell, CrossCell, CrossCell, CrossCell,
                    Text("تا ٪۹۹.۹"),
                    Text("تا ٪۹۹.۹۹")) +
                Row("دانلود نسخه جدید",
                    CheckCell, CrossCell, CrossCell, CrossCell, CrossCell, CheckCell) +
                Row("پشتیبانی اختصاصی",
                    CrossCell, CrossCell, CrossCell, CrossCell, CrossCell, CheckCell) +
                Row("مشاوره در طراحی کدینگ حسابداری",
                    CrossCell, CrossCell, CrossCell, CrossCell, CrossCell, CheckCell) +
                Row("دانلود گزارش های تکمیلی",
                    CrossCell, CrossCell, CrossCell, CrossCell, CrossCell, CheckCell) +
                Row("درخواست طراحی گزارش",
                    CrossCell, CrossCell, CrossCell, CrossCell, CrossCell, CheckCell) +
                Row("هزینه ماهانه",
                    Text("رایگان"),
                    Text("99,000 ريال"),
                    Text("199,000 ريال"),
                    Text("999,000 ريال"),
                    Text("2,990,000 ريال"),
                    Text("تماس بگیرید")) +
                "</tbody>";

            // Wraps the head and body in a responsive table container so the seven columns can
            // scroll on narrow screens.
            string tierTable =
                "<div class=\"mb-14\"><div class=\"table-responsive\"><table class=\"table table-row-dashed table-row-gray-300 align-middle gs-0 gy-4\">" +
                tierHead + tierBody +
                "</table></div></div>\r\n";

            // Add-on choices, a read-only total field and a submit link. The first checkbox row is
            // written inline with the same name and onclick that OptionRow produces, and the next
            // two come from OptionRow. Each value string is copied into the value attribute as
            // given. The input with id total is read-only and gets no value from C#.
            string upgrade =
                "<div class=\"mb-14 \"><div class=\"mb-15\"><h1 class=\"fs-2x text-dark mb-6\">با خیالی آسوده\u200Cتر پشتیبانی شوید...</h1>\r\n" +
                "<div class=\"fs-5 text-gray-600 fw-semibold\">با ارتقا خدمات پشتیبانی می\u200E\u200Cتوانید با خیالی آسوده\u200Cتر از کسب و کار خود لذت ببرید و پشتیبانی فراتر از سطح خدمات فعلی ما را تجربه کنید.</div></div>\r\n" +
                "<div class=\"mb-14\"><div class=\"table-responsive\"><table class=\"table table-row-dashed table-row-gray-300 align-middle gs-0 gy-4\"><tbody class=\"border-bottom border-dashed\">" +
                "<tr class=\"fw-semibold fs-6 text-gray-800 text-center\"><td class=\"text-start ps-6 fs-4\"><div class=\"form-check form-check-custom form-check-solid\">" +
                "<input name=\"product\" value=\"66917934\" onclick=\"totalIt()\" class=\"form-check-input\" type=\"checkbox\" id=\"flexCheckDefault\">\r\n" +
                "<label class=\"form-check-label\" for=\"flexCheckDefault\">پشتیبانی تلفنی از ساعت ۸ الی ۱۷</label></div></td></tr>\r\n" +
                OptionRow("41090166", "پشتیبانی تلفنی از ساعت ۱۷ الی ۲۲") +
                OptionRow("23479254", "پشتیبانی تلفنی در روزهای تعطیل") +
                "</tbody></table>\r\n" +
                "<div class=\"input-group mb-5 text-center\"><input style=\"margin: auto;\" class=\"input-group-text\" type=\"text\" id=\"total\" readonly=\"readonly\" aria-describedby=\"basic-addon1\"></div>\r\n" +
                "<p class=\"text-center\"><h2 class=\"text-center\">با احتساب مالیات و عوارض</h2></p>\r\n" +
                "<a href=\"#\" id=\"submit\" class=\"btn btn-light-primary col-md-12 mt-4\" disabled>سطح پشتیبانی را ارتقا می\u200Cدهم</a>" +
                "</div></div></div>\r\n";

            // Notes table; its first row is written inline and each NoteRow call adds one more
            // row, in the order listed.
            string notes =
                "<div class=\"mb-14\"><div class=\"table-responsive\"><table class=\"table table-row-dashed table-row-gray-300 align-middle gs-0 gy-4\"><tbody class=\"border-bottom border-dashed\">" +
                "<tr class=\"fw-semibold fs-6 text-gray-800 text-center\"><td class=\"text-start ps-6 fs-4\">پلن\u200Cهای پشتیبانی تنها مختص پاسخ به سوالات و مشکلات فنی است و سایر بخش\u200Cهای شرکت مانند بخش فروش، مالی و اداپشن،\u200C شامل آن نمی\u200Cشود.</td></tr>\r\n" +
                NoteRow("تمامی هزینه\u200Cهای پشتیبانی سطوح برنزی و بالاتر، به\u200Cشکل ساعتی محاسبه می\u200Cشود. در حال حاضر حداقل زمان ممکن برای خرید بسته\u200Cهای پشتیبانی یک هفته است.") +
                NoteRow("برای استفاده از سطوح پشتیبانی برنزی و بالاتر باید کیف پول شما به میزان لازم، اعتبار داشته باشد.") +
                NoteRow("برای استفاده از سطوح پشتیبانی برنزی و بالاتر باید کیف پول شما به میزان لازم، اعتبار داشته باشد.") +
                NoteRow("پس از فعال کردن یکی از سطوح پشتیبانی برنزی و بالاتر،\u200C امکان بازگشت به سطح پشتیبانی پایین\u200Cتر، تنها پس از گذشت یک هفته وجود دارد.") +
                NoteRow("تیکت\u200Cهای ارسالی به واحدهای فروش و مالی تنها در ساعات کاری پاسخ\u200C داده می\u200F\u200Cشوند.") +
                NoteRow("منظور از تماس در ساعات کاری، روزهای شنبه تا چهارشنبه (به جز تعطیلات رسمی) از ساعت ۹ تا ۱۷ است.") +
                NoteRow("با منفی شدن اعتبار حساب، پلن\u200Cهای پشتیبانی برنزی و بالاتر،\u200C\u200C به حالت پایه تغییر می\u200Cکنند که در صورت نیاز باید پس از شارژ کیف پول، پلن مورد نظر دوباره فعال شوند.") +
                "</tbody></table></div></div>";

            // Notice block with inline styles; the span with id ip-address is left empty here, and
            // nothing in this class fills it.
            string ipNotice =
                "<div style=\"background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;\">" +
                "<span class=\"menu-icon\"><i class=\"ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 \"><i class=\"path1\"></i>\r\n<i class=\"path2\"></i></i></span>\r\n" +
                "<p style=\"color: #fb9d05;margin: 10px;\">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id=\"ip-address\"></span>) آدرس کنونی شما میباشد.</p></div>";

            // Containers close in the reverse of the order they open. The form wraps the outer
            // card body, so the tier table, options and notes all sit inside one form element, and
            // ipNotice follows the inner padded body inside that same outer body.
            return
                "<div class=\"d-flex flex-column-fluid\" style=\"margin-top: 10px;\"><div class=\"container-fluid\"><div class=\"row\"><div class=\"col-lg-12\">" +
                "<div class=\"card card-custom gutter-b example example-compact\" id=\"Top\" style=\"margin-top:0px;\">" +
                header +
                "<form class=\"form\"><div class=\"card-body\">" +
                intro +
                tierTable +
                "<div class=\"card-body p-5 px-lg-19\">" +
                upgrade +
                notes +
                "</div>\r\n" +
                ipNotice +
                "</div></form></div></div></div></div></div>";
        }
    }
}
