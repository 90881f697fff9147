/*
 * Renders a fixed FAQ page: a breadcrumb and one card holding an accordion whose markup is built
 * once from a static question and answer table and reused for every render. BuildFaqCard places
 * the items between CardHeader and CardFooter and adds the IP notice before the footer. The result
 * is cached in a static field. BuildRenderTree emits the two strings as raw markup, and after each
 * render the component calls two global JavaScript functions in turn.
 */
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.Education;
[Route("/SoalatMotadavalAmozshii")]
public class SoalatMotadavalAmozshii : ComponentBase
{
    /// <summary>
    /// Passed to AddMarkupContent, so it is inserted as unescaped HTML; the dashboard link points
    /// to the site root.
    /// </summary>
    private const string Breadcrumb = """
        <div class="page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top">
            <ul class="breadcrumb text-muted fs-6 fw-semibold">
                <li class="breadcrumb-item text-dark"><a href="/" class="text-muted text-color">داشبورد</a></li>
                <li class="breadcrumb-item text-dark">سوالات متداول آموزشی</li>
            </ul>
        </div>
        """;

    /// <summary>
    /// Opens five nested divs, a form and a card-body div and leaves all of them open; CardFooter
    /// closes exactly these, so the two constants must be edited together or the page markup
    /// becomes unbalanced.
    /// </summary>
    private const string CardHeader = """
        <div class="d-flex flex-column-fluid" style="margin-top: 10px;">
        <div class="container-fluid">
        <div class="row">
        <div class="col-lg-12">
        <div class="card card-custom gutter-b example example-compact" id="Top" style="margin-top:0px;">
            <div class="card-header">
                <h3 class="card-title">سوالات متداول نرم افزاری</h3>
                <div class="card-toolbar">
                    <div class="example-tools justify-content-center">
                        <div class="example-tools justify-content-center"><div id="Help"></div></div>
                    </div>
                </div>
            </div>
            <form class="form">
                <div class="card-body">
        """;

    /// <summary>
    /// Appended inside the card body after the last item; nothing in this component writes to the
    /// empty span with id ip-address.
    /// </summary>
    private const string IpNotice = """
        <div style="background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;">
            <span class="menu-icon"><i class="ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 "><i class="path1"></i>
                <i class="path2"></i></i></span>
            <p style="color: #fb9d05;margin: 10px;">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id="ip-address"></span>) آدرس کنونی شما میباشد.</p>
        </div>
        """;

    /// <summary>
    /// Closes card-body, then the form, then the five divs opened by CardHeader, in that order.
    /// </summary>
    private const string CardFooter = "</div></form></div></div></div></div></div>";

    /// <summary>
    /// The answer to the entry on joining the company.
    /// </summary>
    private const string ResumeAnswer =
        "جهت ارسال رزومه خود می\u200Cتوانید از صفحه فرصت های شغلی دفترینو اقدام نمایید. رزومه شما بررسی و در صورت نیاز با شما تماس گرفته خواهد شد.";

    /// <summary>
    /// Sets the display order of the accordion; index 0 gets the rounded top and the divider, so
    /// reordering changes which entry is styled. Both strings are appended verbatim as HTML, which
    /// is why some answers carry span and anchor tags; a literal &lt; or &amp; in plain text would
    /// have to be written as an entity.
    /// </summary>
    private static readonly (string Question, string Answer)[] FaqItems =
    {
        ("نرم\u200Cافزار حسابداری دفترینو برای چه شرکت\u200Cهایی مناسب است؟",
         "<span>نرم افزار حسابداری “نرم افزار شرکتی دفترینو” با شعار ساده و پایدار نرم افزاری مناسب برای مدیریت هوشمندانه شرکت های آسانسوری و خودرو ( نمایندگی ها ، تعمیرگاه ها ،عامیلین فروش قطعه) است. به کمک نرم\u200Cافزار دفترینو علاوه بر ثبت و ضبط فرایندهای مالی، امکان دریافت گزارشات قانوی و مدیریتی فراهم است</span>"),
        ("چگونه می\u200Cتوانم در جلسه\u200Cای حضوری با دفترینو آشنا شوم؟",
         "با شماره ۰۲۱-۵۵۵۵۰۱۰۰ واحد فروش شرکت"),
        ("تفاوت سیستم با زیر سیستم چیست؟",
         "سیستم\u200Cها ماژول\u200Cهای اصلی نرم\u200Cافزار هستند که هر کدام فرایندهای خاصی را پیش می\u200Cبرند. به طور مثال سیستم مشتریان و فروش سیستمی است که فرایندهای مالی مرتبط با فروش را مدیریت می\u200Cکند و شما می\u200Cتوانید ثبت فاکتور، پیش فاکتور و … را با این سیستم پیش ببرید. علاوه بر سیستم\u200Cها زیرسیستم\u200Cهایی نیز وجود دارند که مورد نیاز تمامی مشتریان نیستند و برخی مشتریان به آنها نیاز دارند. بنابراین زیر سیستم به سیستم اصلی اضافه می\u200Cشود تا نیاز بیشتر مشتریان را از سیستم را پاسخگو باشند. به طور مثال زیرسیستم فروش پیشرفته امکاناتی از جمله تخفیف پلکانی، ارائه اعتبار و … را هم فراهم می\u200Cسازد."),
        ("در صورتی که بخواهم سیستمی اضافه کنم چگونه می\u200Cتوانم اقدام کنم؟",
         "در صورت نیاز به اطلاع بیشتر می\u200Cتوانید با واحد فروش به شماره ۰۲۱-۵۵۵۵۰۱۰۰ تماس حاصل فرمایید."),
        ("می\u200Cخواهم بدانم سیستم دفترینو من چند کاربر یا چند دیتا دارد؟",
         "بدین منظور می\u200Cتوانید از طریق واحد پشتیبانی یا واحد فروش به شماره 02155550100 و با ارائه شماره سریال به پاسخ مورد نظرتان برسید."),
        ("نرم\u200Cافزار دفترینو بر چه سیستم\u200C عامل\u200Cهایی نصب می\u200Cشود؟",
         "دفترینو نرم\u200Cافزاری تحت ویندوز است که بر نسخه\u200Cهای زیر نصب می\u200Cشود: Windows 2000, Windows XP , Windows Vista, Windows Server 2003, Windows 8, Windows 8.1, Windows 10"),
        ("می\u200Cخواهم قرارداد پشتیبانی و خدمات پس از فروش نرم\u200Cافزار دفترینو را تمدید کنم. از چه طریقی می\u200Cتوانم اقدام کنم؟",
         "جهت تمدید قرارداد پشتیبانی می\u200Cتوانید از صفحه <a href=\"/SupportSale\">خرید پشتیبانی</a> اقدام نمایید یا با واحد فروش به شماره ۰۲۱-۵۵۵۵۰۱۰۰ تماس حاصل فرمایید."),
        ("گارانتی پشتیبانی و خدمات پس از فروش برای نرم\u200Cافزار حسابداری شامل چه بازه\u200C زمانی و چه خدماتی می\u200Cشود؟",
         "پس از اینکه نرم\u200Cافزار دفترینو را برای اولین بار نصب کردید، به مدت یکسال دسترسی رایگان برای پشتیبانی تلفنی( ۹:۰۰ الی ۱۷:۰۰ در طول هفته ) و خدمات باشگاه مشتریان( دسترسی به پرسش\u200Cهای پر تکرار، گزارش\u200Cهای تکمیلی، چت آنلاین با کارشناسان) دارید."),
        ("سی دی نصب برنامه دفترینو خراب است باز نمیشود یا گم شده است. راهکار چیست؟",
         "می توانید با نمایندگی خود برای دریافت سی دی تماس بگیرید و یا در صورتی ارسال پستی با پشتیبانی تماس گرفته تا سی دی نصب از طرف شرکت به آدرس شما فرستاده شود توجه داشته باشید هزینه پیک و پست به عهده مشتری است."),
        ("آیا واحد خدمات پس از فروش دفترینو در شبکه های اجتماعی فعالیت دارد؟",
         "شما می توانید با مراجعه به کانال تلگرام خدمات پس از فروش به آدرس supportchannel.example از مطالب آموزشی، زمان انتشار نسخه به همراه تغییرات آن و همچنین اخبار آخرین تغییرات قانونی اعمال شده اطلاع حاصل نمایید."),
        ("چگونه می\u200Cتوانم نرم افزارم را به\u200Cروزرسانی( آپدیت) کنم و از آخرین تغییرات بهره\u200C ببرم؟",
         "با مراجعه به منوی عملیات در نرم افزار گزینه بروزرسانی از سایت نیک\u200Cرایان،می\u200Cتوانید نرم\u200Cافزارتان را به آخرین نسخه به\u200Cروزرسانی کنید و از آخرین امکانات بهره ببرید."),
        ("چگونه می\u200Cتوانم در دفترینو استخدام شوم؟",
         ResumeAnswer),
    };

    /// <summary>
    /// Static initializers run in textual order, so this must stay below FaqItems; above it,
    /// BuildFaqCard would read a null array and type initialization would fail. The string is built
    /// once per process and shared by every instance.
    /// </summary>
    private static readonly string FaqCard = BuildFaqCard();

    /// <summary>
    /// Set by the framework before OnAfterRenderAsync runs; the null-forgiving default only
    /// silences the nullable warning.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; } = null!;

    private static string BuildFaqCard()
    {
        // Seeding the builder with CardHeader places every item inside the open card body.
        var markup = new StringBuilder(CardHeader);

        for (var i = 0; i < FaqItems.Length; i++)
        {
            var (question, answer) = FaqItems[i];
            // Only the first item differs from the rest: its wrapper gets rounded top corners and
            // its answer gets a colored rule above it.
            var isFirst = i == 0;

            // The inline onclick names a global bodermenu function, which the page must define
            // because the click is handled in the browser and not by this component.
            markup.Append("<div class=\"accordion-item\" onclick=\"bodermenu(this)\"");
            if (isFirst)
                markup.Append(" style=\"border-top-right-radius: 5px 5px;border-top-left-radius: 5px 5px;\"");
            markup.Append("><header class=\"item-header\"><h4 class=\"item-question\">")
                  .Append(question)
                  .Append("</h4><div class=\"item-icon\"><i class=\"fa fa-caret-left\" aria-hidden=\"true\" style=\"color: #4CB3D4;\"></i></div></header>");

            markup.Append("<div class=\"item-content\">");
            if (isFirst)
                markup.Append("<hr style=\"margin-top: 0px; margin-bottom: 5px;border-top: 1px solid #4CB3D4;\">");
            markup.Append("<p class=\"item-answer\">")
                  .Append(answer)
                  .Append("</p></div></div>\n");
        }

        // With the twelve items above, the result is the header, twelve item blocks each ending in
        // a newline, then the notice and the footer.
        markup.Append(IpNotice).Append(CardFooter);
        return markup.ToString();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers 0 and 1 are fixed literals and the content never changes, so a
        // re-render produces no DOM edits.
        builder.AddMarkupContent(0, Breadcrumb);
        builder.AddMarkupContent(1, FaqCard);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs after every render, not only the first, because firstRender is ignored; the markup
        // is already in the DOM at this point. The calls are awaited in sequence, so
        // SoalatMotadavalSoftWares starts only after RenderItems completes, and a JSException from
        // the first call skips the second.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("SoalatMotadavalSoftWares");
    }
}
