/*
 * Serves the site root as a page showing a title, a disclaimer for signed-in users, three
 * community statistics and a grid of project cards. OnInitializedAsync loads regular and funded
 * projects, saves them to the application store, then fetches an overview and copies its numbers
 * into private fields. BuildRenderTree reads those same fields, so while they are still unset it
 * shows default values and skeleton placeholders. The overview is the authenticated one when the
 * user is signed in, with the public home overview used as the fallback.
 */
using System.Globalization;

using Calbelor.Proxy.Api;

using SolriNo.Client.Common;
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Store;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using MudBlazor;

namespace SolriNo.Client.Components.Pages;

[Route("/")]
public class Home : ComponentBase
{
    [CascadingParameter]
    private Task<AuthenticationState> authenticationState { get; set; }

    /// <summary>
    /// Stays null while loading and whenever GetProjects returns null, even if funded projects came
    /// back; BuildRenderTree shows skeletons for as long as it is null.
    /// </summary>
    private List<ProjectResponse>? projectResult;
    private OverviewResponse? OverviewResponseData;
    /// <summary>
    /// Kept as a double and printed with the invariant culture, so 1234 is shown as "1234" whatever
    /// the server culture is.
    /// </summary>
    private double UsersContributingNumber;
    /// <summary>
    /// Null until an overview loads, and it stays null if neither overview call returns data.
    /// </summary>
    private string MoneyRaised;
    private string InvestedAmount;
    private string InvestedThisMonthAmount;
    private double ProjectsCount;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(2, "Calbelor");
        }));
        builder.CloseComponent();

        // The same authentication check is repeated in OnInitializedAsync to pick which overview
        // to fetch.
        if (authenticationState.IsUserAuthenticated())
        {
            builder.OpenComponent<Disclaimer>(3);
            // Only the disclaimer and the project cards get the InteractiveWebAssembly render
            // mode, so they run in the browser.
            builder.AddComponentRenderMode(RenderMode.InteractiveWebAssembly);
            builder.CloseComponent();
        }

        builder.OpenComponent<MudStack>(4);
        builder.AddComponentParameter(5, "Justify", (Justify?)Justify.SpaceEvenly);
        builder.AddComponentParameter(6, "Class", "mt-6");
        builder.AddComponentParameter(7, "AlignItems", (AlignItems?)AlignItems.Center);
        builder.AddComponentParameter(8, "Row", true);
        builder.AddComponentParameter(9, "Wrap", (Wrap?)Wrap.Wrap);
        builder.AddComponentParameter(10, "Spacing", 10);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(numbers =>
        {
            numbers.OpenComponent<CalbelorNumbersItem>(12);
            numbers.AddComponentParameter(13, "Title", "Members");
            // The invariant culture keeps the decimal separator independent of the server's
            // locale.
            numbers.AddComponentParameter(14, "Numbers", UsersContributingNumber.ToString(CultureInfo.InvariantCulture));
            numbers.CloseComponent();
            numbers.AddMarkupContent(15, "\r\n    ");
            numbers.OpenComponent<CalbelorNumbersItem>(16);
            numbers.AddComponentParameter(17, "Title", "Projects");
            numbers.AddComponentParameter(18, "Numbers", ProjectsCount.ToString(CultureInfo.InvariantCulture));
            numbers.CloseComponent();
            numbers.AddMarkupContent(19, "\r\n    ");
            numbers.OpenComponent<CalbelorNumbersItem>(20);
            numbers.AddComponentParameter(21, "Title", "Amount Raised");
            numbers.AddComponentParameter(22, "Numbers", MoneyRaised);
            numbers.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(23, "\r\n\r\n");

        builder.OpenComponent<MudStack>(24);
        builder.AddComponentParameter(25, "Justify", (Justify?)Justify.Center);
        builder.AddComponentParameter(26, "AlignItems", (AlignItems?)AlignItems.Center);
        builder.AddComponentParameter(27, "Row", true);
        builder.AddComponentParameter(28, "Wrap", (Wrap?)Wrap.Wrap);
        builder.AddComponentParameter(29, "Spacing", 3);
        builder.AddAttribute(30, "ChildContent", (RenderFragment)(projects =>
        {
            if (projectResult is not null)
            {
                // The list is built by concatenation, so funded projects are listed after the
                // regular ones.
                foreach (var project in projectResult)
                {
                    projects.OpenComponent<ProjectOverviewCard>(31);
                    // The project is passed as a JSON string from ToSafeJson instead of an object,
                    // giving the WebAssembly card a plain serializable parameter.
                    projects.AddComponentParameter(32, "ProjectJson", project.ToSafeJson());
                    projects.AddComponentRenderMode(RenderMode.InteractiveWebAssembly);
                    projects.CloseComponent();
                }
            }
            else
            {
                // The placeholders mimic the loaded layout: at md two half-width items and one
                // full-width item, and at xs all three are full width.
                projects.OpenComponent<MudItem>(33);
                projects.AddComponentParameter(34, "xs", 12);
                projects.AddComponentParameter(35, "md", 6);
                projects.AddAttribute(36, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudSkeleton>(37);
                    item.AddComponentParameter(38, "Height", "450px");
                    item.AddComponentParameter(39, "Width", "100%");
                    item.AddComponentParameter(40, "Shimmer", "true");
                    item.CloseComponent();
                }));
                projects.CloseComponent();
                projects.AddMarkupContent(41, "\r\n        ");

                projects.OpenComponent<MudItem>(42);
                projects.AddComponentParameter(43, "xs", 12);
                projects.AddComponentParameter(44, "md", 6);
                projects.AddAttribute(45, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudSkeleton>(46);
                    item.AddComponentParameter(47, "Height", "450px");
                    item.AddComponentParameter(48, "Width", "100%");
                    item.AddComponentParameter(49, "Shimmer", "true");
                    item.CloseComponent();
                }));
                projects.CloseComponent();
                projects.AddMarkupContent(50, "\r\n        ");

                projects.OpenComponent<MudItem>(51);
                projects.AddComponentParameter(52, "xs", 12);
                projects.AddComponentParameter(53, "md", 12);
                projects.AddAttribute(54, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudSkeleton>(55);
                    item.AddComponentParameter(56, "Height", "450px");
                    item.AddComponentParameter(57, "Width", "100%");
                    item.AddComponentParameter(58, "Shimmer", "true");
                    item.CloseComponent();
                }));
                projects.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // Initialize runs before the screen view is recorded, so the "Explore" event goes out on
        // an initialized service.
        SegmentService.Initialize();
        SegmentService.RecordScreenView("Explore");

        var projectResult = await ProjectService.GetProjects();

        // The two project requests are awaited one after the other, not in parallel.
        var fundedProjectsResult = await ProjectService.GetFundedProjects();

        // With 3 regular results and a null funded response, the list has 3 entries; with 2 funded
        // results it has 5, regular first.
        this.projectResult = projectResult?.Results.Concat(
            fundedProjectsResult?.Results ?? new List<ProjectResponse>()).ToList();

        // The store receives the same list that is rendered, and that list may be null.
        AppStore.SetProjects(this.projectResult);

        if (authenticationState.IsUserAuthenticated())
        {
            // A non-null authenticated overview is cached in the store under the user's id.
            OverviewResponseData = await UserService.GetAuthenticatedOverview();

            if (OverviewResponseData is not null)
            {
                string userId = authenticationState.GetUserId();

                AppStore.SetOverviewResponse(userId, OverviewResponseData);
            }
        }

        // Runs both for anonymous users and when the authenticated call returned null.
        if (OverviewResponseData is null)
        {
            OverviewResponseData = await UserService.GetHomeOverview();
        }

        // If both calls return null, the counts stay 0 and the dollar strings stay null. If
        // Community alone is null, Members and Projects show 0 and Amount Raised shows "$0".
        if (OverviewResponseData is not null)
        {
            UsersContributingNumber = OverviewResponseData.Community?.CommunityMembers ?? 0;
            MoneyRaised = OverviewResponseData.Community?.MoneyRaised?.FormatDollar() ?? "$0";
            InvestedAmount = OverviewResponseData.TotalInvested?.FormatDollar() ?? "$0";
            InvestedThisMonthAmount = OverviewResponseData.TotalInvestedThisMonth?.FormatDollar() ?? "$0";
            ProjectsCount = OverviewResponseData.Community?.TotalProjects ?? 0;
        }
    }

    /// <summary>
    /// The injected services are set by the framework before OnInitializedAsync runs, which is the
    /// first place this class uses them.
    /// </summary>
    [Inject]
    private ApplicationStore AppStore { get; set; }

    [Inject]
    private ISegmentCDPService SegmentService { get; set; }

    [Inject]
    private IUserService UserService { get; set; }

    [Inject]
    private IProjectService ProjectService { get; set; }
}
