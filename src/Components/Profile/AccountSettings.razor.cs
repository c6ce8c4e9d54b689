/*
 * Renders the account settings page from code instead of markup. It shows a loader until the
 * cascaded user info has a profile, then a stack of expansion panels. OnParametersSetAsync sets
 * the two flags that pick the panels. The profile panels need the profile status to equal the
 * approved-for-investing text, and the password panel needs the authenticated user id to start
 * with the auth0| prefix. Child sections call back into save handlers, which read the cascaded
 * Investor, build update requests for the user service and report each outcome in a snackbar.
 * Funding-account saves are only forwarded to the parent's OnSaveFundingAccount callback.
 */
using SolriNo.Client.Common;
using SolriNo.Client.Components.Onboarding;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Profile;

/// <summary>
/// Gives the component interactive WebAssembly rendering with prerendering turned off, through the
/// nested attribute class at the end of this class.
/// </summary>
[AccountSettings.WebAssemblyRenderMode]
public class AccountSettings : ComponentBase
{
    [Inject] private ISnackbar Snackbar { set; get; }
    [CascadingParameter] private Task<AuthenticationState>? authenticationState { get; set; }

    [Inject] private IAccountService? AccountService { get; set; }

    /// <summary>
    /// Starts as a new instance, but any cascaded value replaces it; OnSaveInfo and
    /// SaveFinancialInformation both read their request fields from whatever object is here at save
    /// time.
    /// </summary>
    [CascadingParameter] public Investor? Investor { get; set; } = new(); 
    [CascadingParameter] public Calbelor.Proxy.Api.UserResponse? UserInfo { get; set; }
    [Parameter] public EventCallback OnSaveFundingAccount { get; set; }
    /// <summary>
    /// Assigned only after authentication is confirmed, and set to an empty string when the user
    /// info carries no id.
    /// </summary>
    private string UserId { get; set; }
    /// <summary>
    /// Set by the reference capture in RenderPersonalInformation once the form has rendered, and
    /// null before that.
    /// </summary>
    private MudForm? form;
    private bool isOnboarded = false;
    private bool canChangePassword = false;

    [Inject] IUserService UserService { get; set; }
    [Inject] IStatesService StatesService { get; set; }

    /// <summary>
    /// Child content is passed as a method group, so the panels are rebuilt from the current flags
    /// and parameters on every render.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Elevation", 0);
        builder.AddComponentParameter(2, "MinWidth", "800");
        builder.AddComponentParameter(3, "MaxHeight", "960");
        builder.AddComponentParameter(4, "Square", false);
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)RenderContent);
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        // A missing profile means the user info has not loaded yet, so only the loader is shown
        // and no panels are built.
        if (UserInfo?.Profile == null)
        {
            builder.OpenComponent<Common.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", true);
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudExpansionPanels>(2);
        builder.AddComponentParameter(3, "T", "string");
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderPanels);
        builder.CloseComponent();
    }

    private void RenderPanels(RenderTreeBuilder builder)
    {
        // Panels appear in this order: personal information, change password, funding account,
        // financial information. Only funding account is unconditional, so a user who is not
        // onboarded and has no auth0 id sees just that panel.
        if (isOnboarded)
        {
            builder.OpenComponent<MudExpansionPanel>(0);
            builder.AddComponentParameter(1, "Text", "Personal Information");
            builder.AddComponentParameter(2, "TitleContent", PanelTitle(SVGIcons.PersonalInfoIcon, "Personal Information"));
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)RenderPersonalInformation);
            builder.CloseComponent();
        }

        if (canChangePassword)
        {
            builder.OpenComponent<MudExpansionPanel>(4);
            builder.AddComponentParameter(5, "TitleContent", PanelTitle(SVGIcons.ChangePasswordIcon, "Change Password"));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderChangePassword);
            builder.CloseComponent();
        }

        builder.OpenComponent<MudExpansionPanel>(7);
        builder.AddComponentParameter(8, "TitleContent", PanelTitle(SVGIcons.FundingAccountIcon, "Funding Account"));
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderFundingAccount);
        builder.CloseComponent();

        if (isOnboarded)
        {
            builder.OpenComponent<MudExpansionPanel>(10);
            builder.AddComponentParameter(11, "Class", "pb-0");
            builder.AddComponentParameter(12, "TitleContent", PanelTitle(SVGIcons.FinancialInfoIcon, "Financial Information"));
            builder.AddComponentParameter(13, "ChildContent", (RenderFragment)RenderFinancialInformation);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Builds a panel title with an icon followed by the text. It is static because the fragment
    /// captures only its two arguments.
    /// </summary>
    private static RenderFragment PanelTitle(string icon, string text) => builder =>
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex");
        builder.OpenComponent<MudIcon>(2);
        builder.AddComponentParameter(3, "Icon", icon);
        builder.AddComponentParameter(4, "Class", "mr-3");
        builder.CloseComponent();
        builder.OpenComponent<MudText>(5);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseElement();
    };

    private void RenderPersonalInformation(RenderTreeBuilder builder)
    {
        // Cascades the form reference to descendants; on the first render the value is still null,
        // and it only carries the form once the capture below has run and this fragment renders
        // again.
        builder.OpenComponent<CascadingValue<MudForm>>(0);
        builder.AddComponentParameter(1, "Value", form);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(inner =>
        {
            inner.OpenComponent<MudExpansionPanels>(3);
            inner.AddComponentParameter(4, "Elevation", 0);
            inner.AddComponentParameter(5, "ChildContent", (RenderFragment)(panels =>
            {
                panels.OpenComponent<MudForm>(6);
                panels.AddComponentParameter(7, "Class", "w-100");
                // The form's model is the same Investor instance that OnSaveInfo later reads to
                // build its request.
                panels.AddComponentParameter(8, "Model", Investor);
                panels.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderProfileForm);
                panels.AddComponentReferenceCapture(10, value => form = (MudForm)value);
                panels.CloseComponent();
            }));
            inner.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderProfileForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudExpansionPanel>(0);
        builder.AddComponentParameter(1, "Text", "Basic Information");
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(panel =>
        {
            // Both sections run in non-onboarding mode and call OnSaveInfo from their next action,
            // so saving from either one sends name, phone and address together.
            panel.OpenComponent<BasicInformation>(3);
            panel.AddComponentParameter(4, "HasBirthDate", false);
            panel.AddComponentParameter(5, "IsOnboarding", false);
            panel.AddComponentParameter(6, "OnClickNext", EventCallback.Factory.Create(this, OnSaveInfo));
            panel.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudExpansionPanel>(7);
        builder.AddComponentParameter(8, "Text", "Address Information");
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(panel =>
        {
            panel.OpenComponent<AddressInformation>(10);
            panel.AddComponentParameter(11, "IsOnboarding", false);
            panel.AddComponentParameter(12, "OnClickNext", EventCallback.Factory.Create(this, OnSaveInfo));
            panel.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderChangePassword(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Color", Color.Secondary);
        builder.AddComponentParameter(2, "Variant", Variant.Filled);
        // The button only starts the password change through the account service; the result is
        // shown by OnChangePasswordAsync.
        builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnChangePasswordAsync));
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content => content.AddContent(0, " Confirm")));
        builder.CloseComponent();
    }

    private void RenderFundingAccount(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FundingAccount>(0);
        // The save event is not handled here; it is passed straight up through
        // OnSaveFundingAccount.
        builder.AddComponentParameter(1, "OnUpdatingFundingAccount", EventCallback.Factory.Create(this, OnSaveFundingAccountHandler));
        builder.CloseComponent();
    }

    private void RenderFinancialInformation(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FinancialInformation>(0);
        builder.AddComponentParameter(1, "ClickSubmit", EventCallback.Factory.Create(this, SaveFinancialInformation));
        builder.CloseComponent();
    }

    protected override async Task OnParametersSetAsync()
    {
       
        // Set before the authentication check, so it is refreshed even for anonymous users; the
        // status must match the text exactly, including case.
        isOnboarded = UserInfo?.Profile?.Status == "Approved for Investing";
        // When the user is not authenticated, UserId and canChangePassword keep their previous
        // values, which start as null and false.
        if (!authenticationState.IsUserAuthenticated())
        {
            return;
        }
        var userInfo = await SolriNo.Client.AuthenticationStateSyncer.UserInfo.FromAuthenticatedStateTaskAsync(authenticationState);
        UserId = userInfo?.UserId ?? string.Empty;
        // The prefix check ignores case, so "AUTH0|123" enables the password panel and "other|123"
        // does not.
        canChangePassword = UserId.StartsWith("auth0|", StringComparison.InvariantCultureIgnoreCase);
    }

    private async Task OnSaveFundingAccountHandler()
    {
        await OnSaveFundingAccount.InvokeAsync();
    }

    private async Task OnChangePasswordAsync()
    {
        var response = await AccountService.ChangePassword();
        // Both checks must pass, so a 200 response with a non-empty Error still shows the failure
        // message.
        if (string.IsNullOrEmpty(response.Error)&& response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            Snackbar.Add("An email with the instructions has been sent", Severity.Info);
        }
        else
        {
            Snackbar.Add("Something went wrong, please try again later", Severity.Error);
        }
    }

    private async Task OnSaveInfo()
    {
        // A state name that exactly matches one from the states service is sent as its
        // abbreviation, and any other value is sent unchanged. The positional default arguments
        // are overridden by the initializer.
        Calbelor.Proxy.Api.Address address = new(default, default, default, default, default)
        {
            Address1 = Investor.AddressLine1,
            Address2 = Investor?.AddresLine2,
            City = Investor?.City,
            State = StatesService.GetStates().FirstOrDefault(s => s.Name == Investor?.State)?.Abbreviation ?? Investor?.State,
            Zip = Investor?.ZipCode
        };
        // Only the initializer sets the fields that are sent; the constructor receives defaults.
        Calbelor.Proxy.Api.UpdateProfileRequest request = new(default, default, default, default, default)
        {
            FirstName = Investor.Name,
            LastName = Investor?.LastName,
            Phone = Investor?.PhoneNumber,
            Address = address
        };
        var response = await UserService.SaveProfileInfo(request);

        // Only a 200 counts as success. A 401 gets a fixed reason, and any other status appends
        // the response's Error text, which may be empty.
        if (response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            Snackbar.Add("Your information was updated!", Severity.Success);
        }
        else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            Snackbar.Add("Could not update profile information: " + "Unauthorized", Severity.Error);
        }
        else
        {
            Snackbar.Add("Could not update profile information: " + response.Error, Severity.Error);
        }
    }

    private async Task SaveFinancialInformation()
    {
        // Missing amounts become zero, and each value is cast to long, which drops any fractional
        // part (1234.99 becomes 1234).
        Calbelor.Proxy.Api.SetFinancialInformationRequest info = new(default, default, default)
        {
            AnnualIncome = (long)this.Investor.AnualIncome.GetValueOrDefault(),
            CrowfundedSpend = (long)this.Investor.CrownFundingSpend.GetValueOrDefault(),
            HouseholdNetWorth = (long)this.Investor.NetWorth.GetValueOrDefault(),
        };
        var response = await this.UserService.UpdateFinancialInformation(info);
        // Unlike the other save handlers, success here depends only on an empty Error, not on the
        // status code.
        if (string.IsNullOrEmpty(response.Error))
        {
            this.Snackbar.Add("Information updated successfully", Severity.Success);
        }
        else
        {
            this.Snackbar.Add("Could not update financial information: " + response.Error + " , try again later." , Severity.Error);
        }
    }

    /// <summary>
    /// Supplies the render mode for the attribute on the class; passing false turns prerendering
    /// off.
    /// </summary>
    private sealed class WebAssemblyRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => new InteractiveWebAssemblyRenderMode(false);
    }
}
