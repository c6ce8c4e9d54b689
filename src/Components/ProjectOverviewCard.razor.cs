/*
 * Code-behind for a Blazor card that shows one project's summary and starts the investment flow.
 * The project arrives as a JSON string parameter. Its display texts for rate, term and funding are
 * built once, when the card initializes. InvestAsync routes the user by sign-in state and profile.
 * Signed-out users get an instructions dialog whose accept callback leads to login. Users with
 * unverified email get a verification dialog, and the rest go to investing, go to onboarding, or
 * see a review notice. Segment screen views are recorded before these dialogs and the login
 * redirect.
 */
using System;
using System.Threading.Tasks;
using Calbelor.Proxy.Api;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Components.OneTimeInvestment;
using SolriNo.Client.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using MudBlazor;
using static SolriNo.Client.JsonSafeSerializaton.SourceGenerationHttpClientExtensions;

namespace SolriNo.Client.Components;

public partial class ProjectOverviewCard : ComponentBase
{
    [Inject]
    private ISegmentCDPService SegmentService { get; set; } = default!;
    [Inject]
    private IDialogService Dialog { get; set; } = default!;
    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;
    [Inject]
    private IUserService UserService { get; set; } = default!;
    [Inject]
    private NavigationManager Navigation { get; set; } = default!;
    [Inject]
    private SolriNo.Client.LoginAndLogout.IAccountService AccountService { get; set; } = default!;
    [CascadingParameter]
    private Task<AuthenticationState>? authenticationState { get; set; }

    [Parameter]
    public string ProjectJson { get; set; } = default!;
    /// <summary>
    /// Each read parses ProjectJson again rather than caching, so later reads follow the
    /// parameter's current text.
    /// </summary>
    public ProjectResponse? Project => ProjectJson.FromSafeJson<ProjectResponse>();
    [Parameter]
    public bool WithHeader { get; set; } = true;
    [Parameter]
    public bool WithLearnMore { get; set; } = true;
    [Parameter]
    public bool IsInteractive { get; set; } = true;
    private string fundingProgress;
    private string width = "23.375rem";
    private DialogOptions dialogOptions = new()
        {
            MaxWidth = MaxWidth.Medium,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = true
        };
    private string annualInterestDescription;
    private string termDescription;

    protected override async Task OnInitializedAsync()
    {
        // Non-interactive cards render narrower than interactive ones.
        width = IsInteractive ? "23.375rem" : "20.25rem";
        SegmentService.Initialize();
        annualInterestDescription = $"{Project?.AnnualInterest}%";
        // Integer division on months: 36 gives "3 years", 12 and 18 both give "1 year"; a null
        // project gives " year" since the null comparison is false.
        termDescription = $"{Project?.TermInMonths / 12} year{(Project?.TermInMonths / 12 > 1 ? "s" : "")}";

        // The != true test sends a null project or null flag to the funded-of text rather than
        // "Fully funded!".
        fundingProgress = Project?.IsFullyFunded != true
            ? Project?.FundedAmount?.FormatDollar(0) + " funded of " + Project?.Goal?.FormatDollar(0)
            : "Fully funded!";
    }

    private int CalculateRemainingDays()
    {
        var currentDate = DateTime.UtcNow;

        // The lifted comparison is false when Project or FundingDate is null, giving 0; otherwise
        // partial days round up, so 2.1 days left shows 3.
        if (Project?.FundingDate > currentDate)
        {
            var remainingDays = Project.FundingDate.Value.Subtract(currentDate).TotalDays;
            return (int)Math.Ceiling(remainingDays);
        }
        return 0;
    }
    private void NavigateToDetail()
    {
        Navigation.NavigateTo($"/project/{Project?.Id}");
    }
    private async Task InvestAsync()
    {
        // Signed-out visitors see investment instructions instead of being checked further.
        if (!authenticationState.IsUserAuthenticated())
        {
            await InvokeInvestmentStepsModal();
            return;
        }

        try
        {
            var userInfo = await UserService.GetUserInfo();

            // Without the user's info there is nothing to check, so the user signs in again.
            if (userInfo == null)
            {
                await AccountService.LoginRedirect("/");
                return;
            }
            // A null EmailVerified counts as unverified.
            if (userInfo?.Profile.EmailVerified != true)
            {
                SegmentService.RecordScreenView("Email Verification Needed");
                await Dialog.ShowAsync<VerifyEmailModal>(null, new DialogParameters<VerifyEmailModal>()
                {
                    { x => x.EmailAddress, userInfo?.Profile.Email! }
                });
                return;
            }
            // Status is matched by exact text; any other value, null included, sends the user to
            // onboarding for this project.
            if (userInfo?.Profile?.Status == "Approved for Investing")
            {
                Navigation.NavigateTo($"/invest/{Project.Id}");
            }
            else if (userInfo?.Profile?.Status == "Ready for Review")
            {
                var message = $"We're looking over your application. We will email you when the verification process is complete.";
                var title = $"Your application is still under verification";
                await InvokeConfirmationModal(message, title).ConfigureAwait(false);
            }
            else
            {
                Navigation.NavigateTo($"/onboarding/{Project.Id}");
            }
        }
        catch (Exception)
        {
        }
    }

    private async Task InvokeInvestmentStepsModal()
    {
        // OnAccept is passed by name as a callback bound to this component, so accepting the
        // dialog runs NavigatetoLogin.
        var parameters = new DialogParameters<StepsForInvestmentModal>
        {
            { "OnAccept", EventCallback.Factory.Create(this, NavigatetoLogin) }//passing the action
        };
        SegmentService.RecordScreenView("Investment Instructions");

        await Dialog.ShowAsync<StepsForInvestmentModal>(string.Empty, parameters, dialogOptions);
    }

    private async Task InvokeConfirmationModal(string message, string title = "")
    {
        // Parameters are set by name on the confirmation dialog; only a cancel button labelled
        // "Ok" and the message are supplied.
        var parameters = new DialogParameters<ConfirmationModal>
        {
            {"CancelButtonText","Ok"},
            {"Question", message }
        };
        await Dialog.ShowAsync<ConfirmationModal>(title, parameters, dialogOptions);
    }

    private async Task NavigatetoLogin()
    {
        // The screen view is recorded first, before the redirect is awaited.
        SegmentService.RecordScreenView("Auth0 Login");
        await AccountService.LoginRedirect("/");
    }
}
