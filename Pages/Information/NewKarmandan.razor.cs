/*
 * Renders the new-employee page as three fixed markup strings: a style block, a breadcrumb back to
 * the employee list, and a form card of empty, id-tagged containers followed by an IP notice. The
 * component renders no inputs and holds no state of its own. After each render it calls two global
 * JavaScript functions, the only code here that runs once the containers exist in the DOM.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace GarnoDor.Pages.Information;

[Route("/Information/NewKarmandan")]
public class NewKarmandan : ComponentBase
{
    /// <summary>
    /// Because this is emitted as markup, the style element lands in the page body rather than the
    /// head, and its rules apply globally while the page is shown. The !important flags let these
    /// rules win over other rules for the same elements, and the 42px height targets the
    /// Textfileupload wrapper declared in FormCard.
    /// </summary>
    private const string PageStyle = """
        <style>
            .dx-fileuploader-input-wrapper {
                margin-top: -18px !important;
                margin-right: -11px !important;
            }

            div#Textfileupload {
                height: 42px !important;
            }
        </style>
        """;

    /// <summary>
    /// The href is relative to the host page's base, "/", as the sidebar's links are.
    /// </summary>
    private const string Breadcrumb = """
        <div class="page-title d-flex flex-column justify-content-center flex-wrap me-3 margin-top">
            <ul class="breadcrumb text-muted fs-6 fw-semibold">
                <li class="breadcrumb-item text-dark"><a href="/" class="text-muted text-color">داشبورد</a></li>
                <li class="breadcrumb-item text-dark"><a href="Information/List_Karmandan" class="text-muted text-color">لیست کارمندان</a></li>
                <li class="breadcrumb-item text-dark">کارمند جدید</li>
            </ul>
        </div>
        """;

    /// <summary>
    /// Each empty div's id is the only link between this layout and whatever fills it, so renaming
    /// or removing an id leaves that slot blank with no error from this component. Widths follow
    /// the twelve-column grid: eighteen col-md-2 slots fill three rows, three col-md-4 slots fill
    /// one, and two col-md-3 slots share the next before the department label wraps to its own
    /// line.
    /// </summary>
    private const string FormCard = """
        <div class="d-flex flex-column-fluid" style="margin-top: 10px;">
            <div class="container-fluid">
                <div class="row">
                    <div class="col-lg-12">
                        <div class="card card-custom gutter-b example example-compact" id="Top" style="margin-top:0px;">
                            <div class="card-header">
                                <h3 class="card-title">کارمند جدید</h3>
                                <div class="card-toolbar">
                                    <div class="example-tools justify-content-center">
                                        <div class="example-tools justify-content-center"><div id="Help"></div></div>
                                    </div>
                                </div>
                            </div>
                            <div class="card-body">
                                <form class="form" id="form">
                                    <div class="row">
                                        <div class="col-md-2"><div id="nameid"></div></div>
                                        <div class="col-md-2"><div id="Title"></div></div>
                                        <div class="col-md-2"><div id="NameFamily"></div></div>
                                        <div class="col-md-2"><div id="Ostan"></div></div>
                                        <div class="col-md-2"><div id="Shahr"></div></div>
                                        <div class="col-md-2" style="margin-top: 15px;"><div id="radiogroup_ticket"></div></div>
                                        <div class="col-md-2"><div id="Codemeli"></div></div>
                                        <div class="col-md-2"><div id="Shansname"></div></div>
                                        <div class="col-md-2"><div id="birth"></div></div>
                                        <div class="col-md-2"><div id="Ashnaii"></div></div>
                                        <div class="col-md-2"><div id="Mobile"></div></div>
                                        <div class="col-md-2"><div id="Tell"></div></div>
                                        <div class="col-md-2"><div id="Dakhli"></div></div>
                                        <div class="col-md-2"><div id="Emile"></div></div>
                                        <div class="col-md-2"><div id="PricePardakhti"></div></div>
                                        <div class="col-md-2"><div id="NameUser"></div></div>
                                        <div class="col-md-2"><div id="Password"></div></div>
                                        <div class="col-md-2"><div id="RePassword"></div></div>
                                        <div class="col-md-4"><div id="Textfileupload"><div id="file-uploader"></div></div></div>
                                        <div class="col-md-4"><div id="Adress"></div></div>
                                        <div class="col-md-4"><div id="Tozohat"></div></div>
                                        <div class="col-md-3" style="margin-top: 10px;"><div id="TicketUser"></div></div>
                                        <div class="col-md-3" style="margin-top: 10px;"><div id="AtlaatUser"></div></div>
                                        <div class="col-sm-12 control-label" style="margin-top: 12px; border-top: 1px solid #e7e7e7;"><span style=" margin-top: 15px; display: block; font-weight: 500;">نقش در دپارتمان</span></div>
                                        <div class="col-md-12"><div id="Dapartaman"></div></div>
                                        <div class="modal-footer mt-4" style="padding-bottom: 5px; padding-top: 5px;justify-content: right;"><div id="Save"></div></div>
                                    </div>
                                </form>
                                <div style="background-color: rgba(251,157,5,.08); height: 40px; display: flex;align-items: center; margin-bottom: 10px; margin-top: 10px;">
                                    <span class="menu-icon"><i class="ki-duotone ki-receipt-square fs-2qx text-warning mx-2 my-2 "><i class="path1"></i>
                                        <i class="path2"></i></i></span>
                                    <p style="color: #fb9d05;margin: 10px;">آدرس IP شما برای پیگیریهای بعدی در سیستم ما ذخیره میشود. (<span id="ip-address"></span>) آدرس کنونی شما میباشد.</p>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
        """;

    /// <summary>
    /// Resolved by dependency injection before the component renders; used only in
    /// OnAfterRenderAsync.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Three markup frames with fixed sequence numbers 0 to 2 and constant content, so later
        // renders diff to nothing.
        builder.AddMarkupContent(0, PageStyle);
        builder.AddMarkupContent(1, Breadcrumb);
        builder.AddMarkupContent(2, FormCard);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // firstRender is not checked, so both functions run after every render of this component,
        // in order, with NewKarmandan invoked only after RenderItems has finished. If the page
        // defines no function by either name, InvokeVoidAsync throws a JSException and the
        // remaining call is skipped.
        await JS.InvokeVoidAsync("RenderItems");
        await JS.InvokeVoidAsync("NewKarmandan");
    }
}
