/*
 * Renders a MudBlazor dialog with a logo, a heading and a long legal disclaimer in a fixed-height
 * scroll box, plus a single button to accept it. The component has to be shown through MudBlazor's
 * dialog system, which cascades the dialog instance it later closes. Clicking the button first
 * awaits the parent's OnAcceptDisclaimer callback and only then closes the dialog with an Ok(true)
 * result, so the caller's acceptance logic finishes before the dialog disappears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Common;

public class DisclaimerModal : ComponentBase
{
    /// <summary>
    /// Paragraphs are separated by literal newline sequences rather than markup, and they only show
    /// as breaks because the MudText that renders this string uses white-space: pre-line. The
    /// string is added with AddContent, so it is HTML-encoded and any tags in it would appear as
    /// plain text.
    /// </summary>
    private const string DisclaimerText =
        "IN MAKING AN INVESTMENT DECISION, INVESTORS MUST RELY ON THEIR OWN EXAMINATION OF THE ISSUER AND THE TERMS OF THE OFFERING, INCLUDING THE MERITS AND RISKS INVOLVED.\r\n\n\n" +
        "INVESTMENTS ON CALBELOR ARE SPECULATIVE, ILLIQUID, AND INVOLVE A HIGH DEGREE OF RISK, INCLUDING THE POSSIBLE LOSS OF YOUR ENTIRE INVESTMENT.\r\n\n" +
        "www.company.example is a website owned and operated by Calbelor Earth Inc. (\"Calbelor\"), which is neither a registered broker-dealer, investment advisor nor funding portal.\r\n\n" +
        "Unless indicated otherwise with respect to a particular issuer, all securities-related activity is conducted by regulated affiliates of Calbelor: Calbelor Earth Securities, LLC, a funding portal registered here with the US Securities and Exchange Commission (SEC) and here as a member of the Financial Industry Regulatory Authority (FINRA).\r\n\n" +
        "Investment opportunities posted and accessible through the site are Regulation Crowdfunding offerings (JOBS Act Title III), which are offered to non-accredited and accredited investors alike. These offerings are made through Calbelor Earth Securities, LLC.\r\n\n" +
        "Any securities offered on this website have not been recommended or approved by any federal or state securities commission or regulatory authority. Calbelor and its affiliates do not provide any investment advice or recommendation and do not provide any legal or tax advice with respect to any securities. All securities listed on this site are being offered by, and all information included on this site is the responsibility of, the applicable issuer of such securities. Calbelor does not verify the adequacy, accuracy or completeness of any information. Neither Calbelor nor any of its officers, directors, agents and employees makes any warranty, express or implied, of any kind whatsoever related to the adequacy, accuracy, or completeness of any information on this site or the use of information on this site. See additional general disclosures here.\r\n\n" +
        "By accessing this site and any pages on this site, you agree to be bound by our Terms of Use and Privacy Policy, as may be amended from time to time without notice or liability.\r\n\r\n" +
        "California Investor Only - Do Not Sell My Personal Information;\r\n\n" +
        "Calbelor does not sell personal information. For all customer inquiries, please write to info@company.example.";

    [Inject] private IDialogService Dialog { get; set; } = null!;

    [Inject] private NavigationManager Navigator { get; set; } = null!;

    /// <summary>
    /// Supplied by the hosting dialog as a cascading value; if the component is rendered outside a
    /// dialog it stays null and Close throws.
    /// </summary>
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

    /// <summary>
    /// An unassigned callback does nothing when invoked, so the button then just closes the dialog.
    /// </summary>
    [Parameter]
    public EventCallback OnAcceptDisclaimer { get; set; }

    /// <summary>
    /// Each sequence number marks a fixed position in this tree so Blazor's diffing can match
    /// frames between renders; they must stay unique and unchanged, so a new frame needs a new
    /// number rather than a renumbering of the rest.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        // These string names must match MudDialog's RenderFragment parameters exactly, and the
        // compiler does not check them.
        builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(2, "<img src=\"https://www.company.example/wp-content/uploads/2021/06/Website-1024x267.png\" asp-append-version=\"true\" width=\"150px\">\r\n        ");

            content.OpenComponent<MudText>(3);
            content.AddComponentParameter(4, "Class", "my-2");
            content.AddComponentParameter(5, "Typo", Typo.h2);
            content.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(7, " Invest in renewable energy projects")));
            content.CloseComponent();

            content.AddMarkupContent(8, "\r\n        ");

            content.OpenComponent<MudText>(9);
            content.AddComponentParameter(10, "Typo", Typo.body1);
            content.AddComponentParameter(11, "Class", "mt-3");
            content.AddAttribute(12, "ChildContent", (RenderFragment)(text => text.AddContent(13, " Important Message")));
            content.CloseComponent();

            content.AddMarkupContent(14, "\r\n        ");

            content.OpenElement(15, "div");
            content.AddAttribute(16, "class", "mt-3");
            // The 7rem cap keeps the long disclaimer from stretching the dialog, and
            // overflow:scroll shows scrollbars even when the text fits.
            content.AddAttribute(17, "style", "max-height:7rem; overflow:scroll;");
            content.OpenComponent<MudText>(18);
            content.AddComponentParameter(19, "Typo", Typo.body1);
            content.AddComponentParameter(20, "Class", "mt-5 px-3");
            content.AddComponentParameter(21, "Style", "white-space: pre-line; text-align:justify;");
            content.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, DisclaimerText)));
            content.CloseComponent();
            content.CloseElement();
        }));
        builder.AddAttribute(24, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenElement(25, "div");
            actions.AddAttribute(26, "class", "d-flex justify-content-center p-3 w-100");
            actions.OpenComponent<MudButton>(27);
            actions.AddComponentParameter(28, "Color", Color.Tertiary);
            actions.AddComponentParameter(29, "Variant", Variant.Filled);
            actions.AddComponentParameter(30, "Class", "w-75 btn btn-primary");
            // Passing this as the receiver makes Blazor re-render this component after the
            // handler's task completes.
            actions.AddComponentParameter(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ConfirmDisclaimerHandler));
            actions.AddAttribute(32, "ChildContent", (RenderFragment)(text => text.AddContent(33, "Explore Calbelor")));
            actions.CloseComponent();
            actions.CloseElement();
        }));
        builder.CloseComponent();
    }

    private async Task ConfirmDisclaimerHandler()
    {
        // Awaited before Close, so if the callback throws, the dialog stays open and no result
        // reaches whoever opened it.
        await OnAcceptDisclaimer.InvokeAsync();
        Close();
    }

    private void Close()
    {
        // Ok(true) is the only result this component ever sets, and the caller receives it only
        // after OnAcceptDisclaimer has completed.
        MudDialog.Close(DialogResult.Ok(true));
    }
}
