/*
 * Shows a one-time investment checklist for one project: it loads the current user, a Plaid link
 * token and the project, then renders a loader, a prompt to link a bank account, or an Invest
 * button that leads to the amount page. The markup is built by hand in BuildRenderTree, which
 * hands card content to BuildInvestmentContent, BuildFundingAccountCard and
 * BuildFundingAccountHeader, and each of these branches on UserInfo and its FundingAccount.
 * Linking passes a .NET object reference to the JavaScript function InitializePlaidLink, and
 * SaveToken is exposed to JavaScript under that name. SaveToken links or updates the account,
 * reloads the user and re-renders. OnInitializedAsync must set objectReference and token before
 * the link button can start Plaid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SolriNo.Client.Common;
using SolriNo.Client.Common.Services;
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;

namespace SolriNo.Client.Components.OneTimeInvestment
{
    /// <summary>
    /// Requires an authorized user and runs interactively in WebAssembly without prerendering,
    /// through the nested attribute at the end of the class.
    /// </summary>
    [Authorize]
    [Route("/invest/{projectId}")]
    [StreamRendering]
    [ProjectResume.NoPrerenderWebAssemblyMode]
    public class ProjectResume : ComponentBase
    {

        [Inject] 
        private PlaidInteractionService PlaidInteractionSevice { get; set; }
        [Inject]
        private ISegmentCDPService SegmentService { get; set; }
        [Inject]
        private INorthCapitalService NorthCapitalService { get; set; }
        [Inject] 
        private ISpareChangeService SpareChangeService { get; set; }
        
        /// <summary>
        /// Plaid link token from OnInitializedAsync. When it is null or empty, LinkFundingAccount
        /// records analytics but never starts the JavaScript flow.
        /// </summary>
        private string token;
        [Inject] 
        private IJSRuntime JS { get; set; }
        
        [Inject]
        private IUserService UserService { get; set; }
        [Inject]
        private NavigationManager Navigation { get; set; }
        [Inject]
        private IProjectService ProjectService { get; set; }
        
        [Parameter] public string ProjectId { get; set; }
        
        [Inject] private HttpClient Http { get; set; }
        
        public ProjectDetailResponse ProjectDetail { get; set; }
        public ProjectResponse Project { get; set; }
        public string ProjectName { get; set; }
        /// <summary>
        /// Awaited through the IsUserAuthenticated extension before any project data is loaded.
        /// </summary>
        [CascadingParameter] private Task<AuthenticationState> authenticationState { get; set; }
        public UserResponse UserInfo { get; set; }

        /// <summary>
        /// Set to true when linking starts and back to false only at the end of SaveToken.
        /// </summary>
        public bool IsLoading = false;

        /// <summary>
        /// Lets the JavaScript side call JSInvokable methods such as SaveToken on this exact
        /// component instance; it is created once, in OnInitializedAsync.
        /// </summary>
        private DotNetObjectReference<ProjectResume>? objectReference;

        /// <summary>
        /// The provider and disclaimer components render in every state. Sequence numbers are fixed
        /// literals per call site so the renderer can diff frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudInteractiveProviders>(0);
            builder.CloseComponent();
            builder.OpenComponent<Disclaimer>(1);
            builder.CloseComponent();

            // UserInfo is null until GetUserInfo returns, so the first render shows only the
            // loader and returns early.
            if (UserInfo == null)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "d-flex justify-content-center align-content-center p-5");
                builder.OpenComponent<Loader>(4);
                builder.AddComponentParameter(5, "IsLoading", true);
                builder.CloseComponent();
                builder.CloseElement();
                return;
            }

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "investment-container");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "investment-card");
            builder.OpenComponent<MudContainer>(10);
            builder.AddComponentParameter(11, "Class", "mt-6");
            builder.AddComponentParameter(12, "MaxWidth", MaxWidth.Medium);
            // The method group is passed as a RenderFragment, so the card body is rebuilt from
            // current state on every render.
            builder.AddAttribute(13, "ChildContent", (RenderFragment)BuildInvestmentContent);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildInvestmentContent(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h2 class=\"centered-text\">You are choosing to invest in:</h2>");

            // Project stays null while loading and also when no listed project matches ProjectId,
            // so the skeleton stays visible in both cases.
            if (Project == null)
            {
                builder.OpenComponent<MudSkeleton>(1);
                builder.AddComponentParameter(2, "Class", "align-center justify-center");
                builder.AddComponentParameter(3, "Height", "250");
                builder.AddComponentParameter(4, "Width", "100%");
                builder.AddComponentParameter(5, "Shimmer", "true");
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<MudCardMedia>(6);
                builder.AddComponentParameter(7, "Image", Project.FeatureImage);
                builder.AddComponentParameter(8, "Height", 250);
                builder.CloseComponent();
            }

            builder.OpenElement(9, "h1");
            builder.AddAttribute(10, "class", "project-title-invest m-3 centered-text");
            builder.AddContent(11, ProjectName);
            builder.CloseElement();

            builder.OpenComponent<MudCard>(12);
            builder.AddComponentParameter(13, "Outlined", true);
            builder.AddComponentParameter(14, "Style", "color:#F9FDFB; background:#F9FDFB;");
            builder.AddComponentParameter(15, "Class", "m-3");
            builder.AddAttribute(16, "ChildContent", (RenderFragment)BuildFundingAccountCard);
            builder.CloseComponent();

            // Without a funding account, the method returns after the link button, so the Invest
            // button is never offered before a bank account exists.
            if (UserInfo?.FundingAccount == null)
            {
                builder.AddMarkupContent(17, "<div class=\"list-title\"><b>Next step:</b></div>");
                builder.AddMarkupContent(18, "<div class=\"list-title\">Link your bank account to begin investing. You only need to do this once. Your investments will be funded from this account via ACH withdrawals.</div>");
                builder.OpenComponent<MudButton>(19);
                builder.AddComponentParameter(20, "Variant", Variant.Filled);
                builder.AddComponentParameter(21, "Color", Color.Secondary);
                builder.AddComponentParameter(22, "Class", "w-100 ml-2 m-3");
                builder.AddComponentParameter(23, "Style", "color:#002116;");
                builder.AddComponentParameter(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LinkFundingAccount));
                builder.AddAttribute(25, "ChildContent", (RenderFragment)(content => content.AddContent(0, "Link funding account")));
                builder.CloseComponent();
                return;
            }

            builder.AddMarkupContent(26, "<div class=\"list-title\"><b>Last steps:</b></div>");
            builder.AddMarkupContent(27, "<div class=\"list-title\">Specify how much you'd like to invest, and accept our terms and conditions.</div>");
            builder.OpenComponent<MudButton>(28);
            builder.AddComponentParameter(29, "Variant", Variant.Filled);
            builder.AddComponentParameter(30, "Color", Color.Secondary);
            builder.AddComponentParameter(31, "Class", "w-100 ml-2 m-3");
            builder.AddComponentParameter(32, "Style", "color:#002116;");
            builder.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Invest));
            builder.AddAttribute(34, "ChildContent", (RenderFragment)(content => content.AddContent(0, "Invest")));
            builder.CloseComponent();
        }

        private void BuildFundingAccountCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCardHeader>(0);
            builder.AddAttribute(1, "CardHeaderContent", (RenderFragment)BuildFundingAccountHeader);
            builder.CloseComponent();

            builder.OpenComponent<MudCardContent>(2);
            // Shows only the Amount Pending label; no amount value is rendered here.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
                content.AddMarkupContent(0, "<div class=\"list-title\"><b>Amount Pending</b></div>")));
            builder.CloseComponent();
        }

        private void BuildFundingAccountHeader(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<div class=\"list-title\"><b>Funding account</b></div>");

            if (UserInfo?.FundingAccount == null)
            {
                builder.OpenElement(1, "div");
                builder.AddAttribute(2, "class", "list-title");
                builder.AddContent(3, "Not linked");
                builder.CloseElement();
                return;
            }

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "list-title");
            // With a null Last4, this reads "Ending " followed by nothing.
            builder.AddContent(6, "Ending " + (UserInfo?.FundingAccount?.Last4 ?? string.Empty));
            builder.CloseElement();
        }

        /// <summary>
        /// Creates the object reference first, then fetches the user, token and project in
        /// sequence; each await lets the component re-render with partial data.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            objectReference = DotNetObjectReference.Create(this);
            
            UserInfo = await UserService.GetUserInfo();
            token = await SpareChangeService.GetPlaidToken();
            
            // Project data is loaded only for an authenticated user with a non-empty ProjectId;
            // otherwise Project and ProjectName stay null.
            if (authenticationState.IsUserAuthenticated())
            {
                if (!string.IsNullOrEmpty(ProjectId))
                {
                    ProjectDetail = await ProjectService.GetProjectDetail(ProjectId);

                    var projects = await ProjectService.GetProjects();
                    var fundedProjects = await ProjectService.GetFundedProjects();

                    // Searches active projects followed by funded ones, treating a null funded
                    // list as empty. If ProjectId "p2" appears only in the funded list, it is
                    // still found. If GetProjects returns null, Project is null even when the
                    // funded list has a match.
                    Project = projects == null
                    ? null
                    : projects.Results.Concat(fundedProjects?.Results ?? new List<ProjectResponse>())
                        .ToList()
                        .FirstOrDefault(x => x.Id == ProjectId);

                    // An empty string keeps the title element renderable when no project is found.
                    ProjectName = Project?.Name ?? "";
                    projects = null;
                }
            }

            // Recorded on every initialization, with null id and name when no project was
            // resolved.
            SegmentService.RecordScreenViewWithProjectContext(
                "Investment, One Time Checklist", 
                Project?.Id, 
                Project?.Name
            );
       
        }

        /// <summary>
        /// Does nothing while Project is null, so the route always carries a resolved project id.
        /// </summary>
        private void Invest()
        {
            if (Project == null)
                return;
            Navigation.NavigateTo($"/invest/amount/{Project.Id}");
        }

        /// <summary>
        /// Records the link screen before the token check, so the event is sent even when Plaid
        /// cannot start.
        /// </summary>
        private async Task LinkFundingAccount()
        {
            IsLoading = true;
            SegmentService.RecordScreenViewWithProjectContext(
                "Investment, Link Funding Account", 
                Project?.Id,
                Project?.Name
            );
            if (!string.IsNullOrEmpty(token))
            {
                SegmentService.RecordScreenView("Plaid Link Started");
                await JS.InvokeVoidAsync("InitializePlaidLink", token, objectReference);
            }
        }

        /// <summary>
        /// Replaces UserInfo with a fresh fetch but does not call StateHasChanged itself.
        /// </summary>
        private async Task RefreshInformation()
        {
            UserInfo = await UserService.GetUserInfo();   
        }

        /// <summary>
        /// Decides between two calls. A new external account is linked only when none exists and
        /// the profile status equals exactly "Approved for Investing"; every other case updates the
        /// funding account. For example, a user with no account and status "Pending" goes down the
        /// update path.
        /// </summary>
        [JSInvokable("SaveToken")]
        public async Task SaveToken(string token)
        {
            IsLoading = true;
            if (UserInfo?.FundingAccount == null && UserInfo?.Profile?.Status == "Approved for Investing")
                await NorthCapitalService.LinkExternalAccount(token);
            else
                await NorthCapitalService.UpdateFundingAccount(token);
            
            // Notification happens after the save call returns, whichever branch was taken.
            PlaidInteractionSevice.NotifyTokenSaved();
            
            // Success is judged from the reloaded user: a FundingAccount present afterwards is
            // logged as a succeeded link, and its absence as a failed one.
            UserInfo = await UserService.GetUserInfo();

            if (UserInfo?.FundingAccount != null)
                SegmentService.RecordScreenView("Plaid Link Succeeded");
            else
                SegmentService.RecordScreenView("Plaid Link Failed");
            
            IsLoading = false;
            // Needed because this method is entered from JavaScript rather than from a component
            // event, so Blazor does not re-render on its own.
            StateHasChanged();
        }

        private sealed class NoPrerenderWebAssemblyModeAttribute : RenderModeAttribute
        {
            /// <summary>
            /// Passing false disables prerendering, so the component first renders in the browser,
            /// where JS interop and DotNetObjectReference are usable.
            /// </summary>
            public override IComponentRenderMode Mode => new InteractiveWebAssemblyRenderMode(false);
        }
    }

}
