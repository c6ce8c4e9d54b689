/*
 * Renders a card for the user's bank funding account and links it through Plaid Link running in
 * the browser. OnInitialized creates a .NET object reference that InvokePlaidClient passes to the
 * page script InitializePlaidLink together with a Plaid token fetched on each parameter set. The
 * script calls back into SaveToken or ExitPlaid by their JSInvokable names. SaveToken and
 * RemoveFundingAccountAsync change the account through the injected account service and then raise
 * OnUpdatingFundingAccount to the parent. IsLoading is the shared flag that swaps the action
 * buttons for a loader.
 */
using SolriNo.Client.Common.Services;
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.Utilities;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;

namespace SolriNo.Client.Components;

public class FundingAccount : ComponentBase
{
    [CascadingParameter] public UserResponse? UserInfo { get; set; }
    [Parameter] public EventCallback OnUpdatingFundingAccount { get; set; }
    [Inject] private ISegmentCDPService SegmentService { get; set; }
    [Inject] private ISnackbar SnackBar { get; set; }
    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private PlaidInteractionService PlaidInteractionSevice { get; set; }
    [Inject] private INorthCapitalService NorthCapitalService { get; set; }
    [Inject] private ISpareChangeService SpareChangeService { get; set; }
    /// <summary>
    /// Plaid Link token, replaced on each parameter set; when it is null or empty, the set-up
    /// button does nothing.
    /// </summary>
    private string token;
    /// <summary>
    /// Shown by the disabled header checkbox; starts true and changes only through its ValueChanged
    /// callback.
    /// </summary>
    public bool AccountSelected { get; set; } = true;
    public bool IsLoading = false;

    /// <summary>
    /// Handle the script uses to call SaveToken and ExitPlaid on this instance; it is created once
    /// in OnInitialized, before any button can be clicked.
    /// </summary>
    private DotNetObjectReference<FundingAccount> objectReference;

    protected override void OnInitialized()
    {
        IsLoading = false;
        objectReference = DotNetObjectReference.Create(this);
    }

    protected override async Task OnParametersSetAsync()
    {
        // Runs on first render and again whenever the cascading user or the callback parameter is
        // set, so the token is fetched again each time and any leftover loader is cleared.
        var plaidToken = await SpareChangeService.GetPlaidToken();

        IsLoading = false;
        token = plaidToken;
    }

    protected override bool ShouldRender()
    {
        return true;
    }

    private async Task InvokePlaidClient()
    {
        // The loader replaces the buttons only when a token is there to open Plaid with; ExitPlaid or
        // SaveToken clears it.
        if (!string.IsNullOrEmpty(token))
        {
            IsLoading = true;
            SegmentService.RecordScreenView("Plaid Link Started");
            await JS.InvokeVoidAsync("InitializePlaidLink", token, objectReference);
        }
    }

    private async Task RemoveFundingAccountAsync()
    {
        IsLoading = false;
        // If the delete throws, the snackbar and the parent callback are both skipped.
        await NorthCapitalService.DeleteFundingAccount();
        SnackBar.Add("Funding account deleted", Severity.Success);
        await OnUpdatingFundingAccount.InvokeAsync();
    }

    [JSInvokable("SaveToken")]
    public async Task SaveToken(string token)
    {
        IsLoading = true;
        bool accepted;
        // Example: no account yet and status "Approved for Investing" leads to a link call; an
        // existing account, any other status, or a null UserInfo falls through to the update call.
        if (UserInfo?.FundingAccount == null && UserInfo?.Profile?.Status == "Approved for Investing")
        {
            accepted = await NorthCapitalService.LinkExternalAccount(token);
        }
        else
        {
            accepted = await NorthCapitalService.UpdateFundingAccount(token);
        }

        IsLoading = false;
        // tell parent component that the funding account has been updated
        await OnUpdatingFundingAccount.InvokeAsync();
        // The method is entered from JavaScript rather than from a Blazor event handler, so no
        // automatic re-render follows without this call.
        StateHasChanged();
        // analytics success or fail: the API accepted the token and the reloaded user holds an account
        if (accepted && UserInfo?.FundingAccount != null)
        {
            SegmentService.RecordScreenView("Plaid Link Succeeded");
            SnackBar.Add("Account Successfully Linked", Severity.Success);
        }
        else
        {
            SegmentService.RecordScreenView("Plaid Link Failed");
        }
    }

    [JSInvokable("ExitPlaid")]
    public async Task ExitPlaid()
    {
        IsLoading = false;
        // Needed for the same reason as in SaveToken: a call from JavaScript does not trigger a
        // render.
        StateHasChanged();
        // Present only so the async method contains an await; it completes at once.
        await Task.CompletedTask;
    }

    /// <summary>
    /// Hand-written render tree with intro text followed by the card. The sequence numbers are
    /// fixed literals that Blazor's diff uses to match frames between renders, so they must stay
    /// constant and must not be computed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.body1);
        builder.AddComponentParameter(2, "Class", "m-3");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(text =>
            text.AddContent(4, "Your funding account is used to invest in your projects, and also to receive distributions")));
        builder.CloseComponent();

        builder.OpenComponent<MudCard>(6);
        builder.AddComponentParameter(7, "Class", "m-3");
        builder.AddAttribute(8, "ChildContent", (RenderFragment)BuildCard);
        builder.CloseComponent();
    }

    private void BuildCard(RenderTreeBuilder card)
    {
        card.OpenComponent<MudCardHeader>(9);
        card.AddAttribute(10, "CardHeaderContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudText>(11);
            header.AddComponentParameter(12, "Typo", Typo.h6);
            header.AddAttribute(13, "ChildContent", (RenderFragment)(title =>
                title.AddContent(14, "Funding account ")));
            header.CloseComponent();
        }));
        card.AddAttribute(15, "CardHeaderActions", (RenderFragment)(headerActions =>
        {
            headerActions.OpenComponent<MudCheckBox<bool>>(16);
            headerActions.AddComponentParameter(17, "ReadOnly", true);
            headerActions.AddComponentParameter(18, "Disabled", true);
            headerActions.AddComponentParameter(19, "Color", Color.Primary);
            headerActions.AddComponentParameter(20, "Value", AccountSelected);
            headerActions.AddComponentParameter(21, "ValueChanged",
                EventCallback.Factory.Create<bool>(this, value => AccountSelected = value));
            headerActions.CloseComponent();
        }));
        card.CloseComponent();

        card.OpenComponent<MudCardContent>(23);
        card.AddAttribute(24, "ChildContent", (RenderFragment)(content =>
        {
            // The masked number appears only when an account exists; if Last4 is null, the text is
            // the mask "xxxx xxxx xxxx " with nothing after it.
            if (UserInfo?.FundingAccount != null)
            {
                content.OpenComponent<MudText>(25);
                content.AddAttribute(26, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(27, "xxxx xxxx xxxx " + (UserInfo?.FundingAccount?.Last4 ?? string.Empty))));
                content.CloseComponent();
            }
        }));
        card.CloseComponent();

        card.OpenComponent<MudCardActions>(29);
        card.AddAttribute(30, "ChildContent", (RenderFragment)BuildCardActions);
        card.CloseComponent();
    }

    private void BuildCardActions(RenderTreeBuilder actions)
    {
        // While loading, the early return leaves only the loader, so neither another Plaid launch
        // nor a removal can be clicked.
        if (IsLoading)
        {
            actions.OpenComponent<Loader>(31);
            actions.AddComponentParameter(32, "IsLoading", IsLoading);
            actions.CloseComponent();
            return;
        }

        actions.OpenElement(33, "div");
        actions.AddAttribute(34, "class", "d-flex");

        actions.OpenComponent<MudButton>(35);
        actions.AddComponentParameter(36, "Variant", Variant.Filled);
        actions.AddComponentParameter(37, "Color", Color.Secondary);
        actions.AddComponentParameter(38, "Style", "font-weight:600;");
        actions.AddComponentParameter(39, "OnClick",
            EventCallback.Factory.Create<MouseEventArgs>(this, InvokePlaidClient));
        actions.AddAttribute(40, "ChildContent", (RenderFragment)(label =>
            label.AddContent(41, UserInfo?.FundingAccount == null ? "Set up account" : "Change Account")));
        actions.CloseComponent();

        // The remove button is offered only when there is an account to delete.
        if (UserInfo?.FundingAccount != null)
        {
            actions.OpenComponent<MudButton>(42);
            actions.AddComponentParameter(43, "Variant", Variant.Text);
            actions.AddComponentParameter(44, "Color", Color.Error);
            actions.AddComponentParameter(45, "Class", "ml-3");
            actions.AddComponentParameter(46, "Style", "font-weight:600;");
            actions.AddComponentParameter(47, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, RemoveFundingAccountAsync));
            actions.AddAttribute(48, "ChildContent", (RenderFragment)(label =>
                label.AddContent(49, " Remove Account ")));
            actions.CloseComponent();
        }

        actions.CloseElement();
    }
}
