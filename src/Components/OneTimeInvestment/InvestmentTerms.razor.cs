/*
 * Shows a terms-and-conditions page before an investment is confirmed: five headed sections, each
 * with an image, a question and its answer, followed by an accept button. BuildRenderTree builds
 * the tree by hand, placing a MudContainer whose content calls RenderSection once per question.
 * Four answers are raw HTML passed through Markup, and one is the investment limit text supplied
 * by the parent. The segment service records a screen view when the component initializes and
 * again when the button is clicked. After the second one, the parent's OnAccept callback runs. The
 * cascading Project only supplies the id and name sent with those events.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Calbelor.Proxy.Api;
using MudBlazor;
using SolriNo.Client.ExternalServices.CalbelorApi;
using Microsoft.AspNetCore.Components.Web;
using SolriNo.Client.ExternalServices.SegmentApi;

namespace SolriNo.Client.Components.OneTimeInvestment;

/// <summary>
/// Only authenticated users can render this component. It uses streaming rendering and the
/// interactive WebAssembly render mode declared by the nested attribute class at the end.
/// </summary>
[Authorize]
[StreamRendering(true)]
[InteractiveWebAssemblyRenderMode]
public class InvestmentTerms : ComponentBase
{
    /// <summary>
    /// These answer texts are inserted with AddMarkupContent, so the browser parses the embedded
    /// character entity as HTML instead of showing it escaped.
    /// </summary>
    private const string ResearchText =
        "Glad you asked! Make sure you’ve read all the Educational Materials linked below and all the Issuer documents provided for this project.&#x0a;\r\n" +
        "Seek out financial, legal, and accounting advice from professionals you trust. You should not invest any funds in an offering made in reliance on section 4(a)(6) of the Securities Act unless you can afford to lose the entire amount of this investment. If you need more information, ask the Issuer directly in the discussion forum for each project.";

    private const string CancelText =
        "You may cancel an investment commitment for any reason until 48 hours before a project funding deadline.&#x0a;\r\n" +
        "During the 48 hours before the deadline, an investment commitment may not be canceled except if a material change is made to: 1.) the terms of an offering or 2.) to the information provided by the issuer before funding closes. You will be notified of this change and you will be required to reconfirm your investment. If you do not reconfirm your investment within 5 business days you will be notified that your investment has been canceled, the reason for the cancellation and the refund amount. After that, your investment will be refunded.";

    private const string ResaleText =
        "When you invest through Calbelor you’re buying securities in reliance on section 4(a)(6) of the Securities Act (15 U.S.C. 77d(a)(6)). These securities may be difficult to resell or transfer once the investment is made. Federal and state laws also restrict the timelines and your ability to transfer or sell these securities.";

    private const string RiskText =
        "Investing in securities offered and sold in reliance on section 4(a)(6) of the Securities Act (15 U.S.C. 77d(a)(6)) involves risk. You should not invest any funds in an offering made in reliance on section 4(a)(6) of the Securities Act unless you can afford to lose the entire amount of this investment.";

    [Inject] private ISegmentCDPService SegmentService { get; set; } = default!;
    [Inject] private IUserService UserService { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IProjectService ProjectService { get; set; } = default!;
    [Inject] private HttpClient Http { get; set; } = default!;

    /// <summary>
    /// Unlike the other answers, this value is added with AddContent, so it is HTML-encoded and
    /// shown as plain text.
    /// </summary>
    [Parameter]
    public string InvestmentLimitString { get; set; } = default!;

    [Parameter]
    public EventCallback OnAccept { get; set; }

    /// <summary>
    /// May be null when no project is cascaded; the null-conditional accesses then send null id and
    /// name to analytics.
    /// </summary>
    [CascadingParameter]
    public ProjectResponse? Project { get; set; }

    /// <summary>
    /// Runs once per component instance. The event name matches the first section heading, which is
    /// the first content shown.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        SegmentService.RecordScreenViewWithProjectContext("Agreement, How can I do more research?", Project?.Id, Project?.Name);
    }

    /// <summary>
    /// The acceptance event is recorded before awaiting the parent's callback, so it is sent
    /// whatever the parent then does.
    /// </summary>
    private async Task AcceptAsync()
    {
        SegmentService.RecordScreenViewWithProjectContext("Agreements Accepted", Project?.Id, Project?.Name);
        await OnAccept.InvokeAsync();
    }

    /// <summary>
    /// Sequence numbers are literal and restart at 0 inside each RenderFragment. The diffing
    /// algorithm matches frames by these numbers, so they must stay constant for each call site
    /// rather than being computed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, nameof(MudContainer.Class), "mt-6 mb-20");
        builder.AddComponentParameter(2, nameof(MudContainer.MaxWidth), MaxWidth.ExtraLarge);
        // The cast to RenderFragment is needed because AddComponentParameter takes an object, and
        // a bare lambda has no type.
        builder.AddComponentParameter(3, nameof(MudContainer.ChildContent), (RenderFragment)(content =>
        {
            content.AddMarkupContent(0, "<h1 class=\"project-title m-3\">Terms and conditions</h1>\r\n\r\n    ");
            content.AddContent(1, RenderSection("d-flex flex-column align-center", "images/agreementResearch.png",
                "How can I do more research?", Markup(ResearchText)));
            content.AddContent(2, RenderSection("d-flex flex-column align-center mt-12", "images/agreementCancel.png",
                "What if I want to cancel?", Markup(CancelText)));
            content.AddContent(3, RenderSection("d-flex flex-column align-center mt-12", "images/agreementSellInvest.png",
                "Can I sell my investments?", Markup(ResaleText)));
            // Example: if the parent passes a limit string containing "<b>", the page shows those
            // characters literally rather than bold text.
            content.AddContent(4, RenderSection("d-flex flex-column align-center mt-12", "images/agreementLimit.png",
                "Are there limits on how much I can or should invest?", limit => limit.AddContent(0, InvestmentLimitString)));
            content.AddContent(5, RenderSection("d-flex flex-column align-center mt-12", "images/agreementSafe.png",
                "Are these investments safe?", Markup(RiskText)));

            content.OpenComponent<MudButton>(6);
            content.AddComponentParameter(7, nameof(MudButton.Variant), Variant.Filled);
            content.AddComponentParameter(8, nameof(MudButton.Color), Color.Secondary);
            content.AddComponentParameter(9, nameof(MudButton.Class), "w-100 ml-2 m-3 mt-12");
            content.AddComponentParameter(10, nameof(MudButton.Style), "color:#002116;");
            // Creating the callback with this as receiver makes the component re-render after
            // AcceptAsync completes.
            content.AddComponentParameter(11, nameof(MudButton.OnClick), EventCallback.Factory.Create<MouseEventArgs>(this, AcceptAsync));
            content.AddComponentParameter(12, nameof(MudButton.ChildContent), (RenderFragment)(label => label.AddContent(0, "I Accept These Risks")));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Returns a deferred fragment instead of writing directly, so each section can be passed to
    /// AddContent. The supplied body becomes MudText's ChildContent.
    /// </summary>
    private static RenderFragment RenderSection(string cssClass, string imageSource, string heading, RenderFragment body) => builder =>
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", cssClass);
        // The image path and heading are interpolated into raw markup strings, so they are not
        // encoded.
        builder.AddMarkupContent(2, $"<img src=\"{imageSource}\" alt=\"Success!\" style=\"max-height:10rem;\">\r\n        ");
        builder.AddMarkupContent(3, $"<h2>{heading}</h2>\r\n        ");
        builder.OpenComponent<MudText>(4);
        builder.AddComponentParameter(5, nameof(MudText.Class), "mt-4 project-description");
        builder.AddComponentParameter(6, nameof(MudText.Typo), Typo.body1);
        builder.AddComponentParameter(7, nameof(MudText.ChildContent), body);
        builder.CloseComponent();
        builder.CloseElement();
        // Added after the div closes, so the whitespace sits between sections rather than inside
        // one.
        builder.AddMarkupContent(8, "\r\n\r\n    ");
    };

    /// <summary>
    /// Wraps a string as a fragment that emits it as unencoded HTML at sequence 0.
    /// </summary>
    private static RenderFragment Markup(string html) => builder => builder.AddMarkupContent(0, html);

    /// <summary>
    /// The framework's render mode attribute is abstract. This private subclass fixes Mode to
    /// InteractiveWebAssembly so the class-level attribute above can select it.
    /// </summary>
    private sealed class InteractiveWebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
    }
}
