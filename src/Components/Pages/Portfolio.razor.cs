/*
 * Renders the signed-in user's portfolio page. On initialization it reads the overview and the
 * project list from the application store, keeps the projects the user appears in, and builds one
 * card fragment per project. It then fetches portfolio data for the last twelve months when the
 * user is authenticated. The render tree wraps everything in an AuthorizeView: signed-in users get
 * a grid with overview, breakdown, projects and cash-flow sections, and others get a login prompt.
 * A child overview component reports a month count back through UpdatePortfolioFilters, which
 * refetches the data with a new start date.
 */
using Calbelor.Proxy;
using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using SolriNo.Client.Components.Layout;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.Models;
using SolriNo.Client.Store;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using System.Net.Http.Json;
using PortfolioComponents = SolriNo.Client.Components.Portfolio;

namespace SolriNo.Client.Components.Pages;


[Route("/portfolio")]
public class Portfolio : ComponentBase
{
    /// <summary>
    /// Scope attribute that also appears inside both markup constants below, so elements built in
    /// code carry the same attribute as the raw markup.
    /// </summary>
    private const string CssScope = "b-h5c8lxnew9";

    private const string SeeAllLinkMarkup = "<div class=\"d-flex align-items-center\" b-h5c8lxnew9><a href=\"/investments\" b-h5c8lxnew9><p class=\"dm-sans-600-body2 mb-0\" b-h5c8lxnew9>See all</p></a></div>";

    private const string ProjectsIconMarkup = "<svg width=\"32\" height=\"32\" viewBox=\"0 0 32 32\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\" b-h5c8lxnew9><path d=\"M16 24.9999C16 24.9999 21 22.2499 21 14.8974C21 9.1474 17.9312 6.2049 16.6012 5.2024C16.4279 5.07199 16.2169 5.00146 16 5.00146C15.7831 5.00146 15.5721 5.07199 15.3988 5.2024C14.0688 6.2049 11 9.1424 11 14.8974C11 22.2499 16 24.9999 16 24.9999Z\" stroke=\"#121212\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-h5c8lxnew9></path>\r\n                                                <path d=\"M11.825 10.1C10.16 8.75005 8.56998 8.22379 7.62498 8.02254C7.37638 7.96953 7.11695 8.01078 6.89705 8.13828C6.67715 8.26579 6.51247 8.47045 6.43498 8.71254C5.94998 10.2125 5.33748 13.67 7.82373 17.9963C10.31 22.3225 14.4575 24.6713 15.995 24.9963\" stroke=\"#121212\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-h5c8lxnew9></path>\r\n                                                <path d=\"M20.175 10.1C21.84 8.74755 23.425 8.22504 24.37 8.02254C24.6186 7.96953 24.878 8.01078 25.0979 8.13828C25.3178 8.26579 25.4825 8.47045 25.56 8.71254C26.045 10.2125 26.6575 13.67 24.1712 17.9963C21.685 22.3225 17.5375 24.6713 16 25\" stroke=\"#121212\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-h5c8lxnew9></path>\r\n                                                <path d=\"M16 24.9999C17.9212 24.9999 21.0963 24.9774 24.75 22.7949C28.4037 20.6124 29.5863 17.8774 29.965 16.4774C30.0359 16.2248 30.0039 15.9544 29.876 15.7253C29.7482 15.4963 29.5347 15.3271 29.2825 15.2549C28.0205 14.9406 26.704 14.9133 25.43 15.1749\" stroke=\"#121212\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-h5c8lxnew9></path>\r\n                                                <path d=\"M6.57 15.1749C5.296 14.9133 3.97954 14.9406 2.7175 15.2549C2.46525 15.3271 2.25185 15.4963 2.12395 15.7253C1.99606 15.9544 1.96407 16.2248 2.035 16.4774C2.41 17.8774 3.59625 20.6112 7.25 22.7949C10.9038 24.9787 14.0788 24.9999 16 24.9999\" stroke=\"#121212\" stroke-width=\"1.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-h5c8lxnew9></path></svg>";

    [CascadingParameter]
    public Task<AuthenticationState> authenticationState { get; set; }
    [CascadingParameter]
    private MainLayout Layout { get; set; }
    [Inject]
    private ApplicationStore AppStore { get; set; }
    [Inject]
    private IPortfolioService PortfolioService { get; set; }
    [Inject]
    private IUserService UserService { get; set; }
    [Inject]
    private IProjectService ProjectService { get; set; }
    [Inject]
    private IJSRuntime JS { get; set; }
    /// <summary>
    /// Filled only in OnInitializedAsync, one fragment per entry of userProjects and in the same
    /// order, and then replayed by RenderProjectCards on every render.
    /// </summary>
    private List<RenderFragment> investmentsCards = new();

    /// <summary>
    /// Holds the last successful API result; a failed or non-OK fetch leaves the earlier value and
    /// its JSON in place.
    /// </summary>
    private PortfolioResponse portfolioResponse;
    private string portfolioResponseJson = string.Empty;
    private string userProjectsJson = string.Empty;
    private List<ProjectResponse> Projects;
    private List<ProjectResponse> userProjects;
    private OverviewResponse OverviewResponseData;

    protected override async Task OnInitializedAsync()
    {
        Layout.SetPageTitle("Portfolio");

        var userId = authenticationState.GetUserId();
        // Either value may come back null. In that case the project cards are skipped, and the
        // empty-projects panel is shown later.
        OverviewResponseData = AppStore.GetOverviewResponse(userId);
        Projects = AppStore.GetProjects();

        if (Projects?.Count > 0 && OverviewResponseData is not null)
        {
            // Keeps a store project only if its Id matches some ProjectId in the overview. For
            // example, store ids 1, 2 and 3 with overview ProjectIds 2 and 5 give a list holding
            // only project 2. The ?? keeps a list that is already set.
            userProjects = userProjects ?? Projects.Where(p => OverviewResponseData.Projects.Any(userProject => userProject.ProjectId == p.Id)).ToList();
            userProjectsJson = userProjects.ToSafeJson();
            foreach (var project in userProjects)
            {
                // Each fragment captures its own loop variable, so every card renders the project
                // from its own iteration and not the last one.
                investmentsCards.Add(
                builder =>
                {
                    builder.OpenComponent<ProjectOverviewCard>(0);
                    // The project goes in as JSON instead of as an object, and the card runs with
                    // the interactive WebAssembly render mode.
                    builder.AddComponentParameter(1, "ProjectJson", project.ToSafeJson());
                    builder.AddComponentParameter(2, "WithHeader", true);
                    builder.AddComponentParameter(3, "IsInteractive", false);
                    builder.AddComponentRenderMode(new InteractiveWebAssemblyRenderMode());
                    builder.CloseComponent();
                });
            }
        }

        // The default range is the last 12 months in UTC, so a first load now gives a start date
        // one year earlier. Signed out, the API answers 401, so nothing is asked.
        if (authenticationState.IsUserAuthenticated())
            await GetPortfolioOverview(DateTime.UtcNow.AddMonths(-12));
    }

    /// <summary>
    /// Asks for one more render right after the first. Later renders pass firstRender as false, so
    /// this cannot repeat in a loop.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            StateHasChanged();
        }
    }

    /// <summary>
    /// Shared by the initial load and the filter callback. Both fields change together only on an
    /// HTTP 200 with a non-null response, so the object and its JSON stay in step.
    /// </summary>
    private async Task GetPortfolioOverview(DateTime startDate)
    {
        var response = await PortfolioService.GetPortfolioAsync(startDate).ConfigureAwait(false);
        if (response is not null && response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            portfolioResponse = response.Content;
            portfolioResponseJson = portfolioResponse.ToSafeJson();
        }
    }

    /// <summary>
    /// Turns a month count into a start date counted back from now; for example, 6 asks for data
    /// starting six months before the current local time.
    /// </summary>
    private async Task UpdatePortfolioFilters(int months)
    {
        var fromDate = DateTime.Now.AddMonths(-months);
        //Filter from child component
        await GetPortfolioOverview(fromDate).ConfigureAwait(false);
        // Runs only after the fetch finishes. Because the callback is created with this component
        // as receiver, the component re-renders once the task completes and the child receives the
        // new JSON.
        Console.WriteLine($"Getting portfolio overview for last {months}");
    }

    /// <summary>
    /// The outer container caps the width at 1200px, and AuthorizeView picks which of the two
    /// render methods runs. Neither lambda uses its authentication-state argument.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "Class", "pa-4");
        builder.AddComponentParameter(2, "Style", "max-width:1200px;");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<AuthorizeView>(0);
            container.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)(context => RenderAuthorized));
            container.AddAttribute(2, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => RenderNotAuthorized));
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderAuthorized(RenderTreeBuilder builder)
    {
        // Descendants receive the response object through this cascade, while the overview
        // component receives it as JSON through a parameter. On the first render before the fetch,
        // the cascaded value can be null.
        builder.OpenComponent<CascadingValue<PortfolioResponse>>(0);
        builder.AddComponentParameter(1, "Value", portfolioResponse);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)RenderGrid);
        builder.CloseComponent();
    }

    private void RenderNotAuthorized(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h4);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Please login to view your portfolio")));
        builder.CloseComponent();
    }

    private void RenderGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
        {
            // The items start at sequences 0, 10, 20 and 30. AddGridItem uses up to four numbers
            // after its start, so the spacing of ten keeps their sequence numbers from
            // overlapping.
            AddGridItem(grid, 0, 8, "max-height:410px;", overview =>
            {
                overview.OpenComponent<PortfolioComponents.PortfolioOverview>(0);
                // The child calls this with a month count, and that call triggers a refetch of the
                // overview data.
                overview.AddComponentParameter(1, "OnFiltersChanged", EventCallback.Factory.Create<int>(this, UpdatePortfolioFilters));
                overview.AddComponentParameter(2, "PortfolioResponseJson", portfolioResponseJson);
                overview.CloseComponent();
            });
            AddGridItem(grid, 10, 4, "max-height:410px;", breakdown =>
            {
                breakdown.OpenComponent<PortfolioComponents.PortfolioBreakdown>(0);
                breakdown.CloseComponent();
            });
            // Column widths pair as 8 + 4 on each of the two rows at the sm breakpoint, so each
            // row fills the twelve-column grid.
            AddGridItem(grid, 20, 8, null, RenderProjectsSection);
            AddGridItem(grid, 30, 4, null, cashFlow =>
            {
                cashFlow.OpenComponent<PortfolioComponents.PortfolioCashFlow>(0);
                cashFlow.CloseComponent();
            });
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Every item spans the full width (12) on extra-small screens and sm columns from the sm
    /// breakpoint up. The style parameter is added only when non-null, which leaves sequence + 3
    /// unused for the middle two items.
    /// </summary>
    private static void AddGridItem(RenderTreeBuilder builder, int sequence, int sm, string style, RenderFragment content)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddComponentParameter(sequence + 1, "xs", 12);
        builder.AddComponentParameter(sequence + 2, "sm", sm);
        if (style is not null)
        {
            builder.AddComponentParameter(sequence + 3, "Style", style);
        }
        builder.AddAttribute(sequence + 4, "ChildContent", content);
        builder.CloseComponent();
    }

    private void RenderProjectsSection(RenderTreeBuilder builder)
    {
        // Header row with the "My Projects" title on one side and the raw "See all" link markup on
        // the other, spread apart by justify-content-between.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex justify-content-between align-items-center mb-2");
        builder.AddAttribute(2, CssScope);
        builder.OpenComponent<MudText>(3);
        builder.AddComponentParameter(4, "Typo", Typo.h4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(0, "My Projects")));
        builder.CloseComponent();
        builder.AddMarkupContent(6, SeeAllLinkMarkup);
        builder.CloseElement();

        // The cards are laid out in a centered row that wraps onto new lines with spacing 3.
        builder.OpenComponent<MudStack>(7);
        builder.AddComponentParameter(8, "Justify", (Justify?)Justify.Center);
        builder.AddComponentParameter(9, "AlignItems", (AlignItems?)AlignItems.Center);
        builder.AddComponentParameter(10, "Row", true);
        builder.AddComponentParameter(11, "Wrap", (Wrap?)Wrap.Wrap);
        builder.AddComponentParameter(12, "Spacing", 3);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)RenderProjectCards);
        builder.CloseComponent();
    }

    private void RenderProjectCards(RenderTreeBuilder builder)
    {
        // This check uses userProjects and not investmentsCards; the two stay matched because the
        // cards are built only while walking userProjects.
        if (userProjects != null && userProjects.Any())
        {
            foreach (var card in investmentsCards)
            {
                // Reusing sequence 0 for every card is allowed here because all of them come from
                // the same loop.
                builder.AddContent(0, card);
            }
        }
        else
        {
            // Empty state, shown when no user projects were found, including when the store lacked
            // data at initialization.
            builder.OpenComponent<MudPaper>(1);
            builder.AddComponentParameter(2, "Style", "border-radius:1rem; min-height:15rem;");
            builder.AddComponentParameter(3, "Class", "w-100 p-3  section-bg d-flex flex-column justify-center align-center");
            builder.AddComponentParameter(4, "Elevation", 0);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderNoProjects);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Static because it touches only constants. It builds the icon, a caption and a large filled
    /// "Explore Projects" button inside a link whose href is "#".
    /// </summary>
    private static void RenderNoProjects(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, CssScope);
        builder.OpenComponent<MudIcon>(2);
        // The SVG is written as raw markup inside MudIcon's content, not drawn from an icon name.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, ProjectsIconMarkup)));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenComponent<MudText>(4);
        builder.AddComponentParameter(5, "Style", "white-space: pre-line; text-align:center; margin:1rem;");
        builder.AddComponentParameter(6, "Typo", Typo.caption);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(0, "You don't have any projects yet")));
        builder.CloseComponent();

        builder.OpenElement(8, "a");
        builder.AddAttribute(9, "href", "#");
        builder.AddAttribute(10, "class", "d-flex justify-content-center");
        builder.AddAttribute(11, CssScope);
        builder.OpenComponent<MudButton>(12);
        builder.AddComponentParameter(13, "Variant", Variant.Filled);
        builder.AddComponentParameter(14, "Style", "background-color:#006C51; color:white;");
        builder.AddComponentParameter(15, "Size", Size.Large);
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(button => button.AddContent(0, "Explore Projects")));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
