/*
 * Tests investment service calls and investment components. Fake<T>, built on DispatchProxy,
 * stands in for service interfaces, recording each call and answering by method name. Context
 * builds a bUnit context with MudBlazor, the analytics fake and a plain HttpClient. One theory
 * drives NorthCapitalService directly over FakeHttpHandler. The others render MyInvestmentInfoCard
 * and InvestmentAmount with fakes, then check the calls made, the snackbars, the analytics events
 * and whether the next step appears.
 */
using System.Net;
using System.Reflection;
using System.Text.Json;
using Bunit;
using Calbelor.Proxy.Api;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using SolriNo.Client.Components;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Components.OneTimeInvestment;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Models;

namespace SolriNo.Tests.Unit;

public class InvestingRulesTests
{
    // An interface whose calls are recorded and answered by name (unset: a completed Task of the default value).
    public class Fake<T> : DispatchProxy where T : class
    {
        /// <summary>
        /// Answers are keyed by method name only, so overloads share one answer.
        /// </summary>
        public Dictionary<string, Func<object?>> Answers { get; } = [];
        public List<(string Name, object?[] Args)> Calls { get; } = [];

        /// <summary>
        /// Create returns a T that is really a Fake&lt;T&gt;, hence the cast through object.
        /// </summary>
        public static Fake<T> New() => (Fake<T>)(object)Create<T, Fake<T>>();
        public T Object => (T)(object)this;

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            // Every call is recorded, including those given a configured answer.
            Calls.Add((method!.Name, args ?? []));
            if (Answers.TryGetValue(method.Name, out var answer)) return answer();
            if (method.ReturnType == typeof(Task)) return Task.CompletedTask;
            // Unanswered non-Task methods return null. For Task<X>, a completed task of default(X)
            // is built by reflection, so Task<bool> yields false and reference types yield null.
            if (!method.ReturnType.IsGenericType || method.ReturnType.GetGenericTypeDefinition() != typeof(Task<>)) return null;
            var type = method.ReturnType.GetGenericArguments()[0];
            return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(type).Invoke(null, [type.IsValueType ? Activator.CreateInstance(type) : null]);
        }
    }

    private static BunitContext Context(Fake<ISegmentCDPService> segment)
    {
        var ctx = new BunitContext();
        ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        ctx.Services.AddMudServices();
        ctx.Services.AddSingleton<MudInteractiveProvidersService>();
        // The generic argument is inferred from segment.Object, so the fake is registered as
        // ISegmentCDPService.
        ctx.Services.AddSingleton(segment.Object);
        ctx.Services.AddSingleton(new HttpClient());
        return ctx;
    }

    /// <summary>
    /// Plain investments post to Invest and wire investments to InvestWithWireTransfer. A 400 with
    /// a message gives false, and a 200 whose body is null throws.
    /// </summary>
    [Theory]
    [InlineData(false, 200, """{"reference":"INV-1"}""", true, "Investments/Invest")]
    [InlineData(true, 200, """{"reference":"INV-1"}""", true, "Investments/InvestWithWireTransfer")]
    [InlineData(true, 400, "The amount exceeds your remaining investment limit ($5,000.00)", false, "Investments/InvestWithWireTransfer")] // refused
    [InlineData(false, 200, "null", null, "Investments/Invest")] // a success without an investment throws
    public async Task Invest_posts_amount_and_project_to_the_wire_or_ACH_endpoint_and_is_true_only_for_a_recorded_investment(
        bool wire, int status, string body, bool? expected, string path)
    {
        var handler = new FakeHttpHandler { Status = (HttpStatusCode)status, Body = body };

        // The task is kept unawaited so the assertion can await either its value or its exception.
        var invest = new NorthCapitalService(handler.Client()).Invest(250, "sunfield-solar", wire);

        if (expected == null) await Assert.ThrowsAsync<InvalidOperationException>(() => invest);
        else Assert.Equal(expected, await invest);
        // Exactly one request is sent, even when it is refused or the result throws.
        var request = Assert.Single(handler.Requests);
        Assert.Equal(("POST", "/proxy-calbelor/api/v1/" + path), (request.Method.Method, request.PathAndQuery));
        using var sent = JsonDocument.Parse(request.Body!);
        // The JSON body carries the amount and the projectId.
        Assert.Equal((250, "sunfield-solar"), (sent.RootElement.GetProperty("amount").GetDouble(), sent.RootElement.GetProperty("projectId").GetString()));
    }

    [Theory]
    [InlineData(null, Severity.Success, "All your investments will be returned to you within 5 business days.")]
    [InlineData("You have no investments in this project to cancel", Severity.Error,
        "There was an issue cancelling your investment: You have no investments in this project to cancel")]
    public async Task Cancel_my_investment_on_Yes_cancels_and_hides_the_card_or_shows_the_APIs_refusal(string? error, Severity severity, string message)
    {
        var (segment, northCapital) = (Fake<ISegmentCDPService>.New(), Fake<INorthCapitalService>.New());
        // Only CancelInvestment is answered. A 200 with no error is a success, and a 400 carries
        // the API's message.
        northCapital.Answers["CancelInvestment"] = () => Task.FromResult(new ApiResponse<CancellationResponse>
        {
            StatusCode = error == null ? HttpStatusCode.OK : HttpStatusCode.BadRequest, Error = error,
        });
        await using var ctx = Context(segment);
        ctx.Services.AddSingleton(northCapital.Object);
        ctx.Services.AddSingleton(Fake<IUserService>.New().Object);
        ctx.Services.AddSingleton(Fake<IAccountService>.New().Object);
        // A project that accepts cancellations, with contributions of 100, so the card shows the
        // current investment and the cancel button.
        var cut = ctx.Render<MyInvestmentInfoCard>(p => p
            .Add(c => c.ProjectJson, """{"id":"sunfield-solar","name":"Sunfield","isAcceptingCancellations":true,"cancelDate":"2030-01-02T00:00:00Z"}""")
            .Add(c => c.ProjectDetailJson, """{"distributions":{"totalContributions":100}}"""));

        cut.FindAll("button").Single(b => b.TextContent.Contains("Cancel my investment")).Click();
        cut.WaitForAssertion(() => Assert.Contains("Do you want to cancel your investment?", cut.Markup));
        // ClickAsync is awaited so the Yes handler's async work finishes before the assertions.
        await cut.FindAll("button").Single(b => b.TextContent == "Yes").ClickAsync(new());

        var (name, args) = Assert.Single(northCapital.Calls);
        // The project id is the first argument passed to CancelInvestment.
        Assert.Equal(("CancelInvestment", "sunfield-solar"), (name, args[0]));
        var shown = Assert.Single(ctx.Services.GetRequiredService<ISnackbar>().ShownSnackbars);
        Assert.Equal((severity, message), (shown.Severity, shown.Message));
        // A successful cancel removes the "Current Investment" section, and a refusal keeps it.
        cut.WaitForAssertion(() => Assert.Equal(error != null, cut.Markup.Contains("Current Investment")));
        // The analytics event is found as the first argument of any recorded call and appears only
        // after a successful cancel.
        Assert.Equal(error == null, segment.Calls.Any(c => c.Args.FirstOrDefault() is "Investment Cancelled"));
    }

    /// <summary>
    /// An empty amount and 4 stay on the amount step with an error, while 5 moves on.
    /// </summary>
    [Theory]
    [InlineData("", false)]
    [InlineData("4", false)]
    [InlineData("5", true)] // Constants.MIN_INVEST_AMOUNT
    public async Task Amount_step_goes_on_to_the_terms_only_from_the_minimum_amount(string amount, bool goesOn)
    {
        var (projects, users) = (Fake<IProjectService>.New(), Fake<IUserService>.New());
        projects.Answers["GetProjects"] = () => Task.FromResult(new ProjectResponsePaginatedResponse(1, 0, [new ProjectResponse("sunfield-solar", "Sunfield")]));
        // From the expected sentence below, the limit is 5000, the amount invested is 1000 and the
        // amount remaining is 4000.
        users.Answers["GetAcreditationStatus"] = () => Task.FromResult(new ApiResponse<AcreditationStatusResponse>
        {
            StatusCode = HttpStatusCode.OK, Content = new AcreditationStatusResponse(false, 5000, 1000, 4000),
        });
        await using var ctx = Context(Fake<ISegmentCDPService>.New());
        ctx.Services.AddSingleton(projects.Object);
        ctx.Services.AddSingleton(users.Object);
        var cut = ctx.Render<InvestmentAmount>(p => p.Add(c => c.ProjectId, "sunfield-solar"));

        // Input raises the input event, so the bound amount updates before Continue is clicked.
        cut.Find("input").Input(amount);
        cut.FindAll("button").Single(b => b.TextContent == "Continue").Click();

        Assert.Equal(!goesOn, cut.Markup.Contains("Please enter an amount of at least $5."));
        var terms = cut.FindComponents<InvestmentTerms>();
        Assert.Equal(goesOn ? 1 : 0, terms.Count);
        if (!goesOn) return;
        // The typed text "5" ends up as the numeric amount 5.
        Assert.Equal(5, cut.Instance.Investment.Amount);
        Assert.Equal("Your investment limit for the next 12 months is $5,000. You have invested $1,000 in that time, so you can invest up to $4,000 more.",
            terms[0].Instance.InvestmentLimitString);
    }
}
