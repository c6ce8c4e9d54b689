/*
 * Loads one project by its route id and renders a detail page with a header, a tabs area and a
 * side panel. On initialization it fetches the project detail and two project lists, and finds the
 * project by id in the combined list. It then derives display values and flags from the two
 * responses and records a screen view. Each render section checks for missing data and returns
 * early. Child components receive the data as JSON strings built by ToSafeJson, not as objects.
 */
using SolriNo.Client.Components.ProjectDetails;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.JsonSafeSerializaton;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;


namespace SolriNo.Client.Components;

/// <summary>
/// With streaming rendering the page can render before OnInitializedAsync finishes, so the render
/// sections first run while Project and ProjectDetail are still null. Their null checks cover that
/// first pass.
/// </summary>
[StreamRendering(true)]
[Route("/project/{projectId}")]
public class ProjectDetailPage : ComponentBase
{
    [Parameter] public string ProjectId { get; set; }
    [Inject] private ISegmentCDPService SegmentService { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [CascadingParameter] private Task<AuthenticationState> authenticationState { get; set; }

    public string ProjectName { get; set; }
    public double? FundedAmount { get; set; }
    public bool IsDonationProject { get; set; }
    public DateTime? CancelInvestmentDate { get; set; }
    public bool IsProjectFullyFunded { get; set; }
    public bool ProjectHasFinancialDetails { get; set; } 
    public bool IsProjectAcceptingInvestments { get; set; } 
    public bool IsProjectPartiallyFunded { get; set; }
    public string FundingDateStatus { get; set; }
    public string GoalDescription { get; set; }
    public string ProjectLocation { get; set; }
    public bool IsUserContributor { get; set; }
    public ProjectDetailResponse ProjectDetail { get; set; }
    public ProjectResponse Project { get; set; }
    [Inject] private IProjectService ProjectService { get; set; }
    [Inject] private HttpClient Http { get; set; }

    protected override async Task OnInitializedAsync()
    {
        var authState = await authenticationState;
        
        // Called before any data is fetched, and so before the screen view is recorded at the end
        // of this method.
        SegmentService.Initialize();

        // With an empty or null ProjectId nothing is loaded, every property keeps its default
        // value and all three sections render nothing.
        if (!string.IsNullOrEmpty(ProjectId))
        {
            ProjectDetail = await ProjectService.GetProjectDetail(ProjectId);

            ProjectResponsePaginatedResponse projectResponsePaginatedResponse = await this.ProjectService.GetProjects();
            ProjectResponsePaginatedResponse filterProject = await this.ProjectService.GetFundedProjects();
            // If the first response is null the whole chain gives null and Project stays null. A
            // null funded-projects response is replaced with an empty collection. FirstOrDefault
            // takes the first match, so an id found in both lists resolves to the entry from
            // GetProjects.
            var projects = projectResponsePaginatedResponse?.Results.Concat(filterProject?.Results ?? [])?.ToList();
            Project = projects?.FirstOrDefault(x => x.Id == ProjectId);
            // Both values are set before the not-found return, so they are empty strings rather
            // than null when no project matches.
            ProjectLocation = Project?.Location ?? "";
            ProjectName = Project?.Name ?? "";
            if (Project == null)
            {
                return;
            }
            // From here on Project and ProjectDetail are dereferenced without a null check; a
            // project id absent from both lists stops loading just above, so the tabs and panel
            // render nothing.
            GoalDescription = ProjectDetail.Goal.Description;
            // PercentageFunded is a percentage of Goal. For example, Goal 50000 and
            // PercentageFunded 40 give (50000 * 40) / 100 = 20000.
            FundedAmount = (Project.Goal * Project.PercentageFunded) / 100;
            // IsDonationProject is true only when FundingType equals 2.
            IsDonationProject = Project.FundingType.Equals(2);
            CancelInvestmentDate = Project.CancelDate;
            // A null flag becomes false here and in the two lines below.
            IsProjectFullyFunded = Project.IsFullyFunded.GetValueOrDefault();
            IsProjectPartiallyFunded = Project.IsPartiallyFunded.GetValueOrDefault();
            IsProjectAcceptingInvestments = Project.IsAcceptingInvestments.GetValueOrDefault();
            ProjectHasFinancialDetails = !string.IsNullOrEmpty(ProjectDetail.FinancialDetails);
            // Formats the date with the full month name, the day without a leading zero and a
            // four-digit year.
            FundingDateStatus = $"Funding closes on {Project.FundingDate:MMMM d, yyyy}";
            // A null Distributions makes the comparison false, so only a positive contribution
            // total marks the user as a contributor.
            IsUserContributor = ProjectDetail.Distributions?.TotalContributions > 0;
            SegmentService.RecordScreenViewWithProjectContext("Project Detail", Project?.Id, Project?.Name, null);
        }
    }

    /// <summary>
    /// Navigates to the root within the app, without a full page reload and without replacing the
    /// current history entry.
    /// </summary>
    private void Back()
    {
        Navigation.NavigateTo("/", false, false);
    }

    /// <summary>
    /// Nests a MudContainer, a MudGrid and three MudItems. The header spans the full width. On
    /// medium screens the tabs take 8 of 12 columns and the panel takes 4. On extra-small screens
    /// each item takes the full width, so they stack.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "Class", "pt-0 px-0");
        builder.AddComponentParameter(2, "MaxWidth", MaxWidth.Large);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildGrid);
        builder.CloseComponent();
    }

    private void BuildGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(4);
        builder.AddComponentParameter(5, "Class", "p-0");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildGridItems);
        builder.CloseComponent();
    }

    private void BuildGridItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(7);
        builder.AddComponentParameter(8, "Class", "pt-0 mud-width-full d-flex justify-content-center align-content-center");
        builder.AddComponentParameter(9, "xs", 12);
        builder.AddComponentParameter(10, "md", 12);
        // The fixed height with hidden overflow crops any header content taller than 17.325rem.
        builder.AddComponentParameter(11, "Style", "height:17.325rem; overflow:hidden;");
        builder.AddAttribute(12, "ChildContent", (RenderFragment)BuildHeader);
        builder.CloseComponent();
        builder.AddMarkupContent(16, "\r\n        ");

        builder.OpenComponent<MudItem>(17);
        builder.AddComponentParameter(18, "xs", 12);
        builder.AddComponentParameter(19, "md", 8);
        builder.AddAttribute(20, "ChildContent", (RenderFragment)BuildTabs);
        builder.CloseComponent();
        builder.AddMarkupContent(27, "\r\n        ");

        builder.OpenComponent<MudItem>(28);
        builder.AddComponentParameter(29, "xs", 12);
        builder.AddComponentParameter(30, "md", 4);
        builder.AddAttribute(31, "ChildContent", (RenderFragment)BuildDetailsPanel);
        builder.CloseComponent();
    }

    private void BuildHeader(RenderTreeBuilder builder)
    {
        // The header checks ProjectDetail, while the other two sections check Project.
        if (ProjectDetail == null)
        {
            return;
        }

        builder.OpenComponent<WrappedProjectHeader>(13);
        // The header has no render mode set here, unlike the tabs and panel components.
        builder.AddComponentParameter(14, "ProjectDetailJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectDetailResponse>(ProjectDetail));
        builder.AddComponentParameter(15, "ProjectJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectResponse>(Project));
        builder.CloseComponent();
    }

    private void BuildTabs(RenderTreeBuilder builder)
    {
        if (Project == null)
        {
            return;
        }

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "project-info");
        builder.OpenComponent<WrappedProjectTabs>(24);
        builder.AddComponentParameter(25, "ProjectDetailJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectDetailResponse>(ProjectDetail));
        builder.AddComponentParameter(26, "ProjectJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectResponse>(Project));
        // Parameters for a component in interactive WebAssembly mode must be serializable, which
        // the JSON string parameters satisfy.
        builder.AddComponentRenderMode(RenderMode.InteractiveWebAssembly);
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildDetailsPanel(RenderTreeBuilder builder)
    {
        if (Project == null)
        {
            return;
        }

        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "project-details-panel");

        builder.OpenComponent<ProjectOverviewCard>(35);
        builder.AddComponentParameter(36, "ProjectJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectResponse>(Project));
        builder.AddComponentParameter(37, "WithHeader", false);
        builder.AddComponentParameter(38, "WithLearnMore", false);
        builder.AddComponentRenderMode(RenderMode.InteractiveWebAssembly);
        builder.CloseComponent();

        // The investment card is added only when the user's total contributions are above zero, as
        // computed during initialization.
        if (IsUserContributor)
        {
            builder.OpenComponent<MyInvestmentInfoCard>(39);
            builder.AddComponentParameter(40, "ProjectJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectResponse>(Project));
            builder.AddComponentParameter(41, "ProjectDetailJson", SourceGenerationHttpClientExtensions.ToSafeJson<ProjectDetailResponse>(ProjectDetail));
            builder.AddComponentRenderMode(RenderMode.InteractiveWebAssembly);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }
}
