/*
 * Renders explore-page components with bUnit, one context per test. Real client services run over
 * a FakeHttpHandler, and discussions and analytics use in-memory fakes. Project builds a project
 * response with fixed figures so the rendered text can be matched, and Card passes it to
 * ProjectOverviewCard as safe JSON. The theories check card captions and button state, and where
 * Invest navigates or which dialog it opens for each sign-in and profile status. They also check
 * how affiliation labels travel into and out of discussion posts, and which figures the investment
 * card shows for REAP and other projects.
 */
using System.Net;
using Bunit;
using Bunit.TestDoubles;
using Calbelor.Proxy.Api;
using IO.Swagger.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using SolriNo.Client.Components;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Components.ProjectDetails;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.JsonSafeSerializaton;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Models;

namespace SolriNo.Tests.Unit;

/// <summary>
/// The rules the explore jobs rest on: the project card's states, where "Invest" leads for each
/// profile status, the affiliation mapping of discussion posts and the investment card's figures.
/// </summary>
public sealed class ExploreRulesTests : IAsyncLifetime
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own bUnit context,
    /// services and fakes.
    /// </summary>
    private readonly BunitContext _ctx = new();
    private BunitJSInterop JSInterop => _ctx.JSInterop;
    private BunitServiceProvider Services => _ctx.Services;
    private IRenderedComponent<T> Render<T>(Action<ComponentParameterCollectionBuilder<T>>? parameters = null) where T : IComponent => _ctx.Render(parameters);
    private BunitAuthorizationContext AddAuthorization() => _ctx.AddAuthorization();
    public Task InitializeAsync() => Task.CompletedTask;
    /// <summary>
    /// xUnit calls this after each test through IAsyncLifetime, which disposes the rendered
    /// components and the context's services.
    /// </summary>
    public async Task DisposeAsync() => await _ctx.DisposeAsync();

    /// <summary>
    /// One handler backs every HTTP-based service registered below, so setting Status or Body
    /// answers any API call those services make.
    /// </summary>
    private readonly FakeHttpHandler _api = new();
    private readonly FakeDiscussions _discussions = new();

    public ExploreRulesTests()
    {
        // Loose mode returns default results for JS calls the test did not set up, instead of
        // failing the render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddMudServices();
        Services.AddSingleton<MudInteractiveProvidersService>();
        // Analytics calls go through the real SegmentCDPService to a client whose methods do
        // nothing.
        Services.AddSingleton<ISegmentCDPService>(new SegmentCDPService(new NoSegment()));
        Services.AddSingleton<IUserService>(new UserService(_api.Client()));
        Services.AddSingleton<IDiscussionService>(_discussions);
        Services.AddSingleton<INorthCapitalService>(new NorthCapitalService(_api.Client()));
        // A factory lets AccountService receive the context's JS runtime and NavigationManager,
        // which the Invest theory reads the URI from.
        Services.AddSingleton<IAccountService>(sp => new AccountService(_api.Client(), sp.GetRequiredService<Microsoft.JSInterop.IJSRuntime>(), sp.GetRequiredService<NavigationManager>()));
    }

    private sealed class NoSegment : ISegmentAnalyticsHttpClient
    {
        public Task IdentifyAsync() => Task.CompletedTask;
        public Task TrackAsync(string @event, Dictionary<string, object>? properties = null) => Task.CompletedTask;
        public Task ScreenAsync(string name, Dictionary<string, object> additionalProperties) => Task.CompletedTask;
    }

    private sealed class FakeDiscussions : IDiscussionService
    {
        /// <summary>
        /// GetPosts serves Posts, and Sent records create and reply requests in call order for the
        /// affiliation test.
        /// </summary>
        public List<DiscussionResponse> Posts { get; } = [];
        public List<object> Sent { get; } = [];
        /// <summary>
        /// Every post is returned whatever skip and take are, with the total set to the list count.
        /// </summary>
        public Task<DiscussionResponsePaginatedResponse> GetPosts(string projectId, int skip = 0, int take = 5) =>
            Task.FromResult(new DiscussionResponsePaginatedResponse(Posts.Count, skip, [.. Posts]));
        public Task<ApiResponse<bool>> CreatePost(DiscussionRequest post) { Sent.Add(post); return Task.FromResult(new ApiResponse<bool> { Content = true }); }
        public Task<ApiResponse<bool>> ReplyPost(DiscussionReplyRequest reply) { Sent.Add(reply); return Task.FromResult(new ApiResponse<bool> { Content = true }); }
    }

    /// <summary>
    /// The funding date is daysLeft from now in UTC. From the fixed figures, the card should show
    /// 200000 as "$200k", 82500 as "$82.5k", 60 months as "5 years", 6.5 as "6.5%" and 37
    /// contributors.
    /// </summary>
    private static ProjectResponse Project(double daysLeft = 10, bool accepting = true, bool fullyFunded = false, bool closed = false) =>
        new(id: "p1", name: "Sunfield", location: "Fresno, CA", fundingDate: DateTime.UtcNow.AddDays(daysLeft), goal: 200000, fundedAmount: 82500,
            termInMonths: 60, annualInterest: 6.5, percentageFunded: 41.25, totalContributors: 37, isFullyFunded: fullyFunded,
            isAcceptingInvestments: accepting, isAcceptingCancellations: false, isFundingClosed: closed);

    /// <summary>
    /// The card takes the project as JSON text, so the response is serialised with ToSafeJson
    /// rather than passed as an object.
    /// </summary>
    private IRenderedComponent<ProjectOverviewCard> Card(ProjectResponse project) =>
        Render<ProjectOverviewCard>(p => p.Add(c => c.ProjectJson, project.ToSafeJson()));

    /// <summary>
    /// 10.2 days shows 11, since partial days round up. A past date shows the closed caption. When
    /// not accepting, the button reads Fully Funded or Goal Reached and is disabled. The last case
    /// shows that days left are still shown while closed to investing.
    /// </summary>
    [Theory]
    [InlineData(10.2, true, false, "Available for 11 more days", "Invest", false)]
    [InlineData(-3, false, true, "Closed for new investments", "Fully Funded", true)]
    [InlineData(-3, false, false, "Closed for new investments", "Goal Reached", true)]
    [InlineData(5, false, true, "Available for 5 more days", "Fully Funded", true)]
    public void Card_shows_days_left_or_closed_and_invest_only_while_accepting(double daysLeft, bool accepting, bool fullyFunded, string caption, string button, bool disabled)
    {
        // closed is not passed, so isFundingClosed is false in every case.
        var cut = Card(Project(daysLeft, accepting, fullyFunded));

        Assert.Contains(caption, cut.Markup);
        foreach (var figure in new[] { "$200k", "6.5%", "$82.5k", "5 years", "37" })
            Assert.Contains(figure, cut.Markup);
        // The last button in the card's actions is the invest action.
        var action = cut.FindAll(".mud-card-actions button").Last();
        Assert.Equal(button, action.TextContent.Trim());
        Assert.Equal(disabled, action.HasAttribute("disabled"));
    }

    /// <summary>
    /// A null status leaves the user anonymous. An empty status means the profile fetch failed and
    /// leads to login. An unverified email gets the verify dialog whatever the status is.
    /// </summary>
    [Theory]
    [InlineData(null, true, "dialog:A few steps to start investing!")]
    [InlineData("", true, "login")]
    [InlineData("Approved for Investing", false, "dialog:Verify Your Email Address")]
    [InlineData("Ready for Review", true, "dialog:Your application is still under verification")]
    [InlineData("Approved for Investing", true, "/invest/p1")]
    [InlineData("KYC Initiated", true, "/onboarding/p1")]
    [InlineData("Created", true, "/onboarding/p1")]
    public async Task Invest_leads_by_sign_in_email_and_profile_status(string? status, bool emailVerified, string expected)
    {
        var auth = AddAuthorization();
        if (status != null) auth.SetAuthorized("user");
        // An empty status makes the API answer 500, so no profile is available.
        if (status == "") _api.Status = HttpStatusCode.InternalServerError;
        else _api.Body = new UserResponse(new UserProfile(email: "vic@example.test", emailVerified: emailVerified, status: status)).ToSafeJson();
        var navigation = Services.GetRequiredService<NavigationManager>();
        var cut = Card(Project());

        // Clicking inside InvokeAsync runs the handler on the renderer's dispatcher.
        await cut.InvokeAsync(() => cut.FindAll(".mud-card-actions button").Last().Click());

        if (expected.StartsWith("dialog:"))
        {
            // expected[7..] drops the seven-character "dialog:" prefix.
            cut.WaitForAssertion(() => Assert.Contains(expected[7..], cut.Find(".mud-dialog").TextContent));
            // The verify-email dialog must name the user's address.
            if (!emailVerified) Assert.Contains("vic@example.test", cut.Find(".mud-dialog").TextContent);
            // Every dialog case leaves the browser on the start page.
            Assert.Equal("http://localhost/", navigation.Uri);
        }
        else
        {
            // The login case expects "/?LoginComplete=true" URL-encoded as the redirectUri.
            var path = expected == "login" ? "/Account/Login?redirectUri=%2F%3FLoginComplete%3Dtrue" : expected;
            cut.WaitForAssertion(() => Assert.Equal("http://localhost" + path, navigation.Uri));
            Assert.Empty(cut.FindAll(".mud-dialog"));
        }
    }

    /// <summary>
    /// A null label means nothing is chosen in the select, and the request must still carry None.
    /// </summary>
    [Theory]
    [InlineData("None", EAffiliationType.None)]
    [InlineData("Investor", EAffiliationType.Investor)]
    [InlineData("Issuer", EAffiliationType.Issuer)]
    [InlineData("Promoter", EAffiliationType.Promoter)]
    [InlineData(null, EAffiliationType.None)]
    public async Task Posts_and_replies_map_the_affiliation_both_ways(string? label, EAffiliationType affiliation)
    {
        AddAuthorization().SetAuthorized("user");
        // One post by Maria with one reply by Tom, both carrying the case's affiliation.
        _discussions.Posts.Add(new("d1", new PostResponse("Maria", affiliation, new DateTime(2026, 12, 1), "Welcome"),
            [new PostResponse("Tom", affiliation, new DateTime(2026, 12, 2), "Thanks")]));
        // MudSelect needs a MudPopoverProvider on the page to render its dropdown.
        Render<MudPopoverProvider>();
        // ProjectDiscussion gets its project from a cascading value rather than a parameter.
        var cut = Render<CascadingValue<ProjectResponse>>(p => p
            .Add(c => c.Value, Project())
            .AddChildContent<ProjectDiscussion>());

        var shown = label ?? "None";
        // The post header has two spaces before the label and the reply header has one, matched
        // exactly in the markup.
        Assert.Contains($"Maria</strong>  {shown} - ", cut.Markup);
        Assert.Contains($"Tom</strong> {shown} - ", cut.Markup);

        // One post box at the top, one reply box under the post.
        foreach (var box in cut.FindComponents<DiscussionPost>())
        {
            // The first button opens the box. Text and affiliation are set through ValueChanged
            // rather than DOM input, and the last button sends.
            await cut.InvokeAsync(() => box.Find("button").Click());
            await cut.InvokeAsync(() => box.FindComponent<MudTextField<string>>().Instance.ValueChanged.InvokeAsync("Hello"));
            if (label != null) await cut.InvokeAsync(() => box.FindComponent<MudSelect<string>>().Instance.ValueChanged.InvokeAsync(label));
            await cut.InvokeAsync(() => box.FindAll("button").Last().Click());
        }

        // The post goes first, with project id p1, and the reply second, with discussion id d1.
        Assert.Collection(_discussions.Sent,
            post => Assert.Equal(("p1", affiliation, "Hello"), (((DiscussionRequest)post).ProjectId, ((DiscussionRequest)post).Affiliation, ((DiscussionRequest)post).Comment)),
            reply => Assert.Equal(("d1", affiliation, "Hello"), (((DiscussionReplyRequest)reply).DiscussionId, ((DiscussionReplyRequest)reply).Affiliation, ((DiscussionReplyRequest)reply).Comment)));
    }

    /// <summary>
    /// Each row gives reap, fundingClosed, the total distributed, the texts that must appear and
    /// the texts that must not.
    /// </summary>
    public static TheoryData<bool, bool, double, string[], string[]> Figures => new()
    {
        // Non-REAP, funding closed: the total distributed and the two schedules.
        { false, true, 1500, ["Total Investments: $ 1,000.00", "Total distributions: $ 1,500.00", "Recent", "Upcoming", "1/15/2026", "$120.5"], ["Interest Accrued", "being prepared"] },
        // Non-REAP, funding still open: no total yet.
        { false, false, 1500, ["Total Investments: $ 1,000.00", "Recent", "Upcoming"], ["Total distributions", "Interest Accrued"] },
        // Non-REAP without distributions yet.
        { false, true, 0, ["Total Investments: $ 1,000.00", "Your distribution schedule is being prepared. Check back soon"], ["Recent", "Interest Accrued"] },
        // REAP: interest accrued and the amounts repaid, no schedules.
        { true, true, 1500, ["Total Investments: $ 1,000.00", "Interest Accrued: $45.83", "Principal Repaid: $1,249.95", "Interest Repaid: $249.24"], ["Total distributions", "Recent", "being prepared"] },
    };

    [Theory]
    [MemberData(nameof(Figures))]
    public void Investment_card_shows_the_figures_for_reap_and_other_projects(bool reap, bool fundingClosed, double distributed, string[] shown, string[] hidden)
    {
        // The detail has 1000 contributed, the given total distributed, one recent payment on
        // 1/15/2026 and one upcoming payment. REAP rows add the repaid amounts and the accrued
        // interest.
        var detail = new ProjectDetailResponse("p1",
            new ProjectDistributionsResponse(1000, distributed, [new("1/15/2026", 120.5)], [new("4/15/2026", 118.25)]),
            reapInformation: reap ? new ReapInformationResponse(principalRepaid: "$1,249.95", interestRepaid: "$249.24") : null,
            interestAccured: reap ? "$45.83" : null);
        var cut = Render<MyInvestmentInfoCard>(p => p
            .Add(c => c.ProjectJson, Project(closed: fundingClosed).ToSafeJson())
            .Add(c => c.ProjectDetailJson, detail.ToSafeJson()));

        foreach (var text in shown) Assert.Contains(text, cut.Markup);
        foreach (var text in hidden) Assert.DoesNotContain(text, cut.Markup);
    }
}
