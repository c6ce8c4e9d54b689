/*
 * Renders a card that summarises the current user's investment in one project, from two JSON
 * string parameters that are deserialized on every access. OnInitialized runs once and derives all
 * display flags, caption strings and distribution lists; OnParametersSet refreshes only the REAP
 * flag. BuildRenderTree shows the card only to contributors. The card shows either a cancellation
 * section or a distributions section, built from shared helpers that wrap their output in render
 * regions. The cancel button opens a confirmation dialog, whose confirm callback calls the
 * cancellation service, reports the outcome in a snackbar and hides the card on success.
 */
#pragma warning disable 1591

using Calbelor.Proxy.Api;
using SolriNo.Client.Common;
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using SolriNo.Client.ExternalServices.SegmentApi;

namespace SolriNo.Client.Components;

public class MyInvestmentInfoCard : ComponentBase
{
    /// <summary>
    /// Grey text colour applied to every caption rendered by RenderCaption.
    /// </summary>
    private const string CaptionStyle = "color:#747875;";

    /// <summary>
    /// Raw JSON; ProjectDetail and Project below parse these strings again on each read, so a
    /// property read is a fresh deserialization, not a cached object.
    /// </summary>
    [Parameter] public string ProjectDetailJson { get; set; }
    [Parameter] public string ProjectJson { get; set; }
    /// <summary>
    /// These flags and strings are computed once in OnInitialized from the parsed parameters and
    /// are read by the render methods.
    /// </summary>
    public bool IsUserContributor { get; set; }
    public bool DistributionDataExists { get; set; }
    public bool ShowCancelInvestmentSection { get; set; }
    public bool ShowDistributionsSection { get; set; }
    public bool IsREAPProjectType { get; set; }
    public string TotalDistributions { get; set; }
    public string TotalContributions { get; set; }
    public string InterestAccrued { get; set; }  
    public string PrincipalRepaid { get; set; }
    public string InterestRepaid { get; set; }  
    public string CancellationDate {get; set;} 
    /// <summary>
    /// Null until OnInitialized finds distribution data; the render code treats null and empty the
    /// same.
    /// </summary>
    public  List<ContributionResponse> UserRecentDistributionsList { get; set; }
    public List<ContributionResponse> UserUpcomingDistributionsList { get; set; }
    public ProjectDetailResponse ProjectDetail => ProjectDetailJson.FromSafeJson<ProjectDetailResponse>();
    public ProjectResponse Project => ProjectJson.FromSafeJson<ProjectResponse>();
    [Inject] private IDialogService? Dialog { get; set; }
    [Inject] private ISegmentCDPService SegmentService { get; set; }
    [Inject] private INorthCapitalService? NorthCapitalService { get; set; }
    [Inject] private ISnackbar? Snackbar { get; set; }
    [Inject] private IUserService? UserService { get; set; }
    [Inject] private NavigationManager? Navigation { get; set; }
    [Inject] private IAccountService? AccountService { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The MudBlazor providers are emitted before the contributor check, so they render even
        // when the card is hidden.
        builder.OpenComponent<MudInteractiveProviders>(0);
        builder.CloseComponent();
        if (!IsUserContributor)
        {
            return;
        }

        builder.OpenComponent<MudCard>(1);
        builder.AddComponentParameter(2, "Elevation", 4);
        builder.AddComponentParameter(3, "Style", "border-radius:1rem; width:22.375rem; background-color:#F8F9F9;");
        builder.AddComponentParameter(4, "Class", "m-4");
        // The card holds the content section from RenderCardContent and an actions area that
        // contains only an empty grid.
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MudCardContent>(6);
            card.AddComponentParameter(7, "Class", "p-0");
            card.AddComponentParameter(8, "ChildContent", (RenderFragment)RenderCardContent);
            card.CloseComponent();
            card.OpenComponent<MudCardActions>(9);
            card.AddComponentParameter(10, "ChildContent", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudGrid>(11);
                actions.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderCardContent(RenderTreeBuilder builder)
    {
        // The cancellation view takes precedence: when cancellations are open, the distributions
        // view is not rendered at all.
        if (ShowCancelInvestmentSection)
        {
            builder.AddMarkupContent(0, "<p class=\"project-card-title\">Current Investment</p>");
            RenderSummaryGrid(builder, 1, details =>
            {
                RenderCaption(details, 0, null, TotalContributions);
                RenderCaption(details, 1, "mt-2", CancellationDate);
            });
            builder.OpenComponent<MudButton>(2);
            builder.AddComponentParameter(3, "Variant", Variant.Text);
            builder.AddComponentParameter(4, "Color", Color.Error);
            builder.AddComponentParameter(5, "Style", "font-weight: 600; font-size: 16px;");
            builder.AddComponentParameter(6, "Class", "w-100 mt-4");
            // The click only opens the confirmation dialog; the cancellation request is sent later
            // from the dialog's OnConfirm callback.
            builder.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelInvestmentAsync));
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment)(button => button.AddContent(0, " Cancel my investment ")));
            builder.CloseComponent();
            return;
        }

        // Sequence numbers here start at 10 so this branch never shares numbers with the
        // cancellation branch above, which keeps Blazor's diffing from matching frames across the
        // two layouts.
        builder.AddMarkupContent(10, "<p class=\"project-card-title\">Distributions</p>");
        builder.OpenElement(11, "div");
        RenderSummaryGrid(builder, 12, details =>
        {
            RenderCaption(details, 0, null, TotalContributions);
            // A REAP project shows interest and principal figures instead of total distributions;
            // the caption sequence numbers differ so each caption keeps its own identity.
            if (!IsREAPProjectType)
            {
                RenderCaption(details, 1, "mt-2", TotalDistributions);
            }
            if (IsREAPProjectType)
            {
                RenderCaption(details, 2, "mt-8", InterestAccrued);
                RenderCaption(details, 3, "mt-8", PrincipalRepaid);
                RenderCaption(details, 4, "mt-2", InterestRepaid);
            }
        });
        builder.CloseElement();

        // REAP projects end after the summary and never show the distribution tabs or the schedule
        // message.
        if (IsREAPProjectType)
        {
            return;
        }

        // A null list makes ?.Count > 0 evaluate to false, so tabs appear only when at least one
        // list has entries.
        if (UserRecentDistributionsList?.Count > 0 || UserUpcomingDistributionsList?.Count > 0)
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "mt-2");
            builder.OpenComponent<MudTabs>(15);
            builder.AddComponentParameter(16, "Elevation", 1);
            builder.AddComponentParameter(17, "Rounded", true);
            builder.AddComponentParameter(18, "PanelClass", "pa-6");
            builder.AddComponentParameter(19, "ChildContent", (RenderFragment)(tabs =>
            {
                RenderDistributionsTab(tabs, 0, "Recent", "Recent distributions", UserRecentDistributionsList, "No recent distributions");
                RenderDistributionsTab(tabs, 1, "Upcoming", "Upcoming distributions", UserUpcomingDistributionsList, "No upcoming distributions");
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
        else
        {
            RenderCaption(builder, 20, "mt-2", "Your distribution schedule is being prepared. Check back soon");
        }
    }

    /// <summary>
    /// Draws a 12-column grid with a large icon in a 3-wide column and the supplied details stacked
    /// in a 9-wide column. The region makes the inner sequence numbers local, so callers pass just
    /// one number of their own.
    /// </summary>
    private static void RenderSummaryGrid(RenderTreeBuilder builder, int sequence, RenderFragment details)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudGrid>(0);
        builder.AddComponentParameter(1, "Spacing", 1);
        builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(3);
            grid.AddComponentParameter(4, "Class", "d-flex justify-content-center");
            grid.AddComponentParameter(5, "xs", 3);
            grid.AddComponentParameter(6, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudIcon>(7);
                item.AddComponentParameter(8, "Class", "align-self-center");
                item.AddComponentParameter(9, "Size", Size.Large);
                item.AddComponentParameter(10, "Icon", SVGIcons.ChangeIcon);
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.OpenComponent<MudItem>(11);
            grid.AddComponentParameter(12, "xs", 9);
            grid.AddComponentParameter(13, "Class", "d-flex flex-column");
            grid.AddComponentParameter(14, "ChildContent", details);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Draws one tab panel that holds a dense, striped table with one row per distribution (date,
    /// then bold amount), or a centred message when the list is null or empty.
    /// </summary>
    private static void RenderDistributionsTab(RenderTreeBuilder builder, int sequence, string text, string toolTip, List<ContributionResponse>? distributions, string emptyMessage)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTabPanel>(0);
        builder.AddComponentParameter(1, "Text", text);
        builder.AddComponentParameter(2, "ToolTip", toolTip);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(panel =>
        {
            if (distributions?.Count > 0)
            {
                panel.OpenComponent<MudSimpleTable>(4);
                panel.AddComponentParameter(5, "Dense", true);
                panel.AddComponentParameter(6, "Hover", true);
                panel.AddComponentParameter(7, "Striped", true);
                panel.AddComponentParameter(8, "ChildContent", (RenderFragment)(table =>
                {
                    table.OpenElement(9, "tbody");
                    // Every row reuses the same sequence numbers and no key is set, so rows are
                    // matched by position when the table re-renders.
                    foreach (var distribution in distributions)
                    {
                        table.OpenElement(10, "tr");
                        table.OpenElement(11, "td");
                        RenderCaption(table, 12, "mt-2", cell => cell.AddContent(0, distribution.Date));
                        table.CloseElement();
                        table.OpenElement(13, "td");
                        RenderCaption(table, 14, "mt-2", cell =>
                        {
                            cell.OpenElement(0, "strong");
                            // A literal dollar sign is followed by Amount's default string form;
                            // no numeric format is applied here.
                            cell.AddContent(1, $"${distribution.Amount}");
                            cell.CloseElement();
                        });
                        table.CloseElement();
                        table.CloseElement();
                    }
                    table.CloseElement();
                }));
                panel.CloseComponent();
            }
            else
            {
                panel.OpenComponent<MudText>(15);
                panel.AddComponentParameter(16, "Typo", Typo.subtitle2);
                panel.AddComponentParameter(17, "Style", "text-align:center;");
                panel.AddComponentParameter(18, "ChildContent", (RenderFragment)(message => message.AddContent(0, emptyMessage)));
                panel.CloseComponent();
            }
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps plain text in a fragment and delegates to the fragment overload, so both overloads
    /// produce identical caption markup.
    /// </summary>
    private static void RenderCaption(RenderTreeBuilder builder, int sequence, string? cssClass, string text)
    {
        RenderCaption(builder, sequence, cssClass, content => content.AddContent(0, text));
    }

    private static void RenderCaption(RenderTreeBuilder builder, int sequence, string? cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        // A null class leaves the Class parameter unset instead of passing null to the component.
        if (cssClass != null)
        {
            builder.AddComponentParameter(1, "Class", cssClass);
        }
        builder.AddComponentParameter(2, "Typo", Typo.caption);
        builder.AddComponentParameter(3, "Style", CaptionStyle);
        builder.AddComponentParameter(4, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    protected override void OnInitialized()
    {
        // Lifted comparison: a missing detail, missing distributions or null total yields false,
        // so the user counts as a contributor only when the total is strictly above zero.
        IsUserContributor = ProjectDetail?.Distributions?.TotalContributions > 0;
        DistributionDataExists = ProjectDetail?.Distributions?.TotalDistributions > 0;
        // Both section flags require contributor status; the == true comparison turns a null
        // project or null flag into false.
        ShowCancelInvestmentSection = IsUserContributor && Project?.IsAcceptingCancellations == true;
        ShowDistributionsSection = IsUserContributor && Project?.IsFundingClosed == true;
        IsREAPProjectType = ProjectDetail?.ReapInformation != null;
        // N2 gives two decimals with group separators in the current culture, e.g. 2500 shows
        // "Total Investments: $ 2,500.00" under en-US.
        TotalContributions = $"Total Investments: $ {ProjectDetail?.Distributions?.TotalContributions:N2}";
        if (ShowDistributionsSection)
        {
            // Shown as TotalDistributions as given: 1,500.00 distributed shows "$ 1,500.00". If
            // the value is null nothing is printed after the dollar
            // sign.
            TotalDistributions = $"Total distributions: $ {ProjectDetail?.Distributions?.TotalDistributions:N2}";
        }

        if (ShowCancelInvestmentSection)
        {
            // Without a cancel date, CancellationDate stays null and its caption renders with no
            // text. With one, the date prints as month/day/year without leading zeros.
            if (Project?.CancelDate != null){ CancellationDate = $"Cancel before {Project.CancelDate:M/d/yyyy}";}
        }
        if(IsREAPProjectType)
        {
            // Each REAP caption is set only when its source string is non-empty; otherwise the
            // property stays null and the caption renders empty.
            if (!string.IsNullOrEmpty(ProjectDetail?.InterestAccured))
            {
                InterestAccrued = $"Interest Accrued: {ProjectDetail?.InterestAccured}";
            }
            
            if (!string.IsNullOrEmpty(ProjectDetail?.ReapInformation?.PrincipalRepaid))
            {
                PrincipalRepaid = $"Principal Repaid: {ProjectDetail?.ReapInformation?.PrincipalRepaid}";
            }

            if (!string.IsNullOrEmpty(ProjectDetail?.ReapInformation?.InterestRepaid))
            {
                InterestRepaid = $"Interest Repaid: {ProjectDetail?.ReapInformation?.InterestRepaid}";
            }
        }
        // The lists stay null unless total distributions exceed zero. When they are built, a
        // missing Recent or Upcoming collection becomes an empty list and an existing one is
        // copied into a new list.
        if (DistributionDataExists)
        {
            UserRecentDistributionsList = ProjectDetail?.Distributions.Recent is not null ? new List<ContributionResponse>(ProjectDetail.Distributions.Recent): new List<ContributionResponse>();
            UserUpcomingDistributionsList = ProjectDetail?.Distributions.Upcoming is not null ? new List<ContributionResponse>(ProjectDetail.Distributions.Upcoming): new List<ContributionResponse>();
        }
    }

    /// <summary>
    /// Runs on every parameter update, so the REAP flag follows new JSON while all other values
    /// keep their OnInitialized results.
    /// </summary>
    protected override void OnParametersSet()
    {
        IsREAPProjectType = ProjectDetail?.ReapInformation != null;
    }
    /// <summary>
    /// Builds a confirmation dialog whose OnConfirm points at ConfirmCancelInvestment. The awaited
    /// ShowAsync result is discarded, so this method does not wait for the user's answer.
    /// </summary>
    private async Task CancelInvestmentAsync()
    {

        var options = new DialogOptions { MaxWidth = MaxWidth.Large, FullWidth = true };
        var parameters = new DialogParameters<ConfirmationModal>
        {
            { x => x.OnConfirm, EventCallback.Factory.Create(this, ConfirmCancelInvestment) },
            { x => x.ConfirmButtonText, "Yes" },
            { x => x.CancelButtonText, "No" },
            { x => x.Question, "Do you want to cancel your investment?" }
        };
        
        const string dialogTitle = "Confirmation";

        await Dialog.ShowAsync<ConfirmationModal>(dialogTitle, parameters, options);
    }

    /// <summary>
    /// Invoked from the dialog's confirm button. It sends the cancellation for the project's Id and
    /// treats a null or empty Error as success.
    /// </summary>
    private async Task ConfirmCancelInvestment()
    {   
        var apiResponse = await NorthCapitalService.CancelInvestment(Project.Id);
        if (string.IsNullOrEmpty(apiResponse.Error))
        {
            // On success the project-context screen view is recorded before the snackbar is shown.
            SegmentService.RecordScreenViewWithProjectContext("Investment Cancelled",Project?.Id,Project?.Name,null);
            Snackbar.Add("All your investments will be returned to you within 5 business days.", Severity.Success);
            // Clearing this flag makes BuildRenderTree return after the providers, so the card
            // disappears on the next render.
            IsUserContributor = false;
        }
        else
        {
            Snackbar.Add("There was an issue cancelling your investment: " + apiResponse.Error, Severity.Error);
        }
        // Requests a re-render on both outcomes so the hidden card or the unchanged card reflects
        // the result right away.
        StateHasChanged();
    }
}
