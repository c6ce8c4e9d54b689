/*
 * Renders the investment confirmation card for a cascaded project and investment. It shows a
 * feature image (or a skeleton while the project is missing), the project name, the user's linked
 * funding account, the formatted amount, a disclosure and an Invest button. OnParametersSetAsync
 * loads the user's info, and the card header reads it to show the account's last four digits.
 * Clicking Invest sends the cascaded amount, project id and wire-transfer flag to the North
 * Capital service. Success records a Segment screen view and navigates to the completion page,
 * failure shows an error snackbar, and isLoading disables the button while the request is pending.
 */
using SolriNo.Client.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace SolriNo.Client.Components.OneTimeInvestment;

[Authorize]
[StreamRendering(true)]
[InvestmentConfirmation.WebAssemblyRenderMode]
public class InvestmentConfirmation : ComponentBase
{
    [Inject] private ISnackbar Snackbar { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private ISegmentCDPService SegmentService { get; set; }
    [Inject] private IUserService UserService { get; set; }
    [Inject] private INorthCapitalService NorthCapitalService { get; set; }
    [Inject] private IProjectService ProjectService { get; set; }
    [CascadingParameter] public ProjectResponse Project { get; set; }
    [CascadingParameter] public ProjectDetailResponse ProjectDetail { get; set; }
    [CascadingParameter] public Investment Investment { get; set; }
    /// <summary>
    /// Starts as an all-null response so the header can read FundingAccount before GetUserInfo
    /// returns; a null account renders "Not linked".
    /// </summary>
    public UserResponse UserInfo { get; set; } = new UserResponse(null, null, null, null, null, null);
    private bool isAuthenticated = false;
    /// <summary>
    /// Read only by the button's Disabled parameter. Because the click goes through an
    /// EventCallback, the component re-renders when Invest first awaits and again when it finishes,
    /// so the button stays disabled for the whole request.
    /// </summary>
    private bool isLoading = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals that continue through the nested fragments, so
        // Blazor's diff can match each frame across renders; reusing or reordering them breaks
        // that matching.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "investment-container");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "investment-card");
        builder.AddMarkupContent(4, "<h2>You are choosing to invest in:</h2>");

        // The cascaded project may arrive after the first render, so a shimmering placeholder of
        // the same 250 height holds the image slot until it does.
        if (Project == null)
        {
            builder.OpenComponent<MudSkeleton>(5);
            builder.AddComponentParameter(6, "Class", "align-center justify-center");
            builder.AddComponentParameter(7, "Height", "250");
            builder.AddComponentParameter(8, "Width", "100%");
            builder.AddComponentParameter(9, "Shimmer", "true");
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<MudCardMedia>(10);
            builder.AddComponentParameter(11, "Image", Project.FeatureImage);
            builder.AddComponentParameter(12, "Height", 250);
            builder.CloseComponent();
        }

        builder.OpenElement(13, "h1");
        builder.AddAttribute(14, "class", "project-title m-3");
        // Null-conditional, so the heading renders empty rather than throwing while Project is
        // still null.
        builder.AddContent(15, Project?.Name);
        builder.CloseElement();
        builder.AddMarkupContent(16, "\r\n\r\n        ");

        builder.OpenComponent<MudCard>(17);
        builder.AddComponentParameter(18, "Outlined", true);
        builder.AddComponentParameter(19, "Style", $"color:{Colors.Gray.Darken3}; background:{Colors.Teal.Lighten5};");
        builder.AddComponentParameter(20, "Class", "m-3");
        builder.AddAttribute(21, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MudCardHeader>(22);
            card.AddAttribute(23, "CardHeaderContent", (RenderFragment)(header =>
            {
                header.AddMarkupContent(24, "<div class=\"list-title\"><b>Funding account</b></div>");
                if (UserInfo?.FundingAccount == null)
                {
                    header.OpenElement(25, "div");
                    header.AddAttribute(26, "class", "list-title");
                    header.AddContent(27, "Not linked");
                    header.CloseElement();
                }
                else
                {
                    header.OpenElement(28, "div");
                    header.AddAttribute(29, "class", "list-title");
                    // With a Last4 of "1234" this shows "Ending 1234"; a null Last4 leaves just
                    // "Ending ".
                    header.AddContent(30, "Ending " + (UserInfo?.FundingAccount?.Last4 ?? string.Empty));
                    header.CloseElement();
                }
            }));
            card.CloseComponent();
            card.AddMarkupContent(31, "\r\n            ");
            card.OpenComponent<MudCardContent>(32);
            card.AddAttribute(33, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudText>(34);
                content.AddAttribute(35, "ChildContent", (RenderFragment)(amount =>
                {
                    // Falls back to "$0" only when the formatter returns null; Investment itself
                    // must already be cascaded here.
                    amount.AddContent(36, ExtensionMethods.FormatDollar(Investment.Amount, 0) ?? "$0");
                }));
                content.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(37, "\r\n\r\n        ");
        builder.AddMarkupContent(38, "<div class=\"list-title\">By selecting Invest, I agree that my investment will be sent to and held in an escrow account with the Firm's escrow agent - North Capital - per our  Electronic Funds Transfer Disclosures and understand the Calbelor Compensation Disclosures.</div>\r\n        ");

        builder.OpenComponent<MudButton>(39);
        builder.AddComponentParameter(40, "Variant", Variant.Filled);
        builder.AddComponentParameter(41, "Color", Color.Secondary);
        builder.AddComponentParameter(42, "Disabled", isLoading);
        builder.AddComponentParameter(43, "Class", "w-100 ml-2 m-3");
        builder.AddComponentParameter(44, "Style", "color:#002116;");
        builder.AddComponentParameter(45, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Invest));
        builder.AddAttribute(46, "ChildContent", (RenderFragment)(label => label.AddContent(47, "Invest")));
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Runs on every parameter set, including changes to the cascading values, so the user info is
    /// fetched again each time.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        UserInfo = await UserService.GetUserInfo();
    }

    private async Task Invest()
    {
        isLoading = true;
        // Project and Investment are dereferenced directly, so this call relies on both cascades
        // being set when the button is clicked.
        var result = await NorthCapitalService.Invest(Investment.Amount, Project.Id, Investment.IsWireTransfer);
        if (result)
        {
            SegmentService.RecordScreenViewWithProjectContext("Investment Confirmed", Project?.Id, Project?.Name);
            // Client-side navigation, without a force load, to the route that InvestmentCreated
            // serves.
            Navigation.NavigateTo("/invest/completed", false);
        }
        else
        {
            Snackbar.Add("Oops, we found a problem.", Severity.Error);
        }
        isLoading = false;
    }

    /// <summary>
    /// Applied to the class above, it makes the component run with interactive WebAssembly
    /// rendering.
    /// </summary>
    private sealed class WebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveWebAssembly;
    }
}
