/*
 * Renders the profile page in bUnit with the client's real services, all sending their HTTP calls
 * through one fake handler that picks each answer from the request path and records every POST.
 * Each test builds that handler with its own path rules, then calls RenderProfile, which signs the
 * user in, registers the services and waits until the page has loaded. The test then clicks or
 * calls into the page and checks the snackbar text, the single recorded POST, the screen names
 * kept by Screens and the JS interop calls. xUnit creates a new class instance for each test case,
 * so _ctx and _screens are never shared between cases.
 */
using System.Net;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Bunit;
using Calbelor.Proxy.Api;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using SolriNo.Client.Common.Services;
using SolriNo.Client.Components;
using SolriNo.Client.Components.Common;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.LoginAndLogout;
using SolriNo.Client.Services.Api;
using Profile = SolriNo.Client.Components.Pages.Profile;

namespace SolriNo.Tests.Unit;

/// <summary>
/// The profile page in bUnit with the client's own services over an answering HTTP handler:
/// AccountSettings' save results, the financial information round trip and FundingAccount's link
/// or update choice.
/// </summary>
public class ProfileRulesTests : IAsyncLifetime
{
    /// <summary>
    /// Disposed asynchronously by DisposeAsync through IAsyncLifetime, which tears down the
    /// renderer and its service provider after each case.
    /// </summary>
    private readonly BunitContext _ctx = new();
    public Task InitializeAsync() => Task.CompletedTask;
    public async Task DisposeAsync() => await _ctx.DisposeAsync();

    /// <summary>
    /// The reply is chosen by path alone, whatever the HTTP method, so one rule answers both the
    /// GET and the POST to the same endpoint.
    /// </summary>
    private sealed class Api(Func<string, (HttpStatusCode, string)> answer) : HttpMessageHandler
    {
        public List<(string Path, string? Body)> Posts { get; } = [];

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // AbsolutePath includes the base address segment, so recorded paths read
            // "/proxy-calbelor/api/v1/...", and the tests compare them exactly.
            var path = request.RequestUri!.AbsolutePath;
            if (request.Method == HttpMethod.Post)
                Posts.Add((path, request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken)));
            // The answer runs for every request after any body has been read, so a closure that
            // changes captured state changes the replies to later requests.
            var (status, body) = answer(path);
            // Every reply is labelled as JSON, including plain-text bodies such as "link-token".
            return new HttpResponseMessage(status) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
        }
    }

    /// <summary>
    /// Keeps only the screen names passed to RecordScreenView; every other tracking call does
    /// nothing.
    /// </summary>
    private sealed class Screens : ISegmentCDPService
    {
        public List<string> Names { get; } = [];
        public void RecordScreenView(string screenName, bool recordIdentity = false, Dictionary<string, object>? additionalProperties = null) => Names.Add(screenName);
        public void Initialize() { }
        public void RecordUserIdentity() { }
        public void RecordAppEvent(string eventName, Dictionary<string, object>? additionalProperties = null) { }
        public void RecordAppEventWithProjectContext(string eventName, string? projectId = null, string? projectName = null, Dictionary<string, object>? additionalProperties = null) { }
        public void RecordAppEventWithKeyValue(string eventName, string key, object value) { }
        public void RecordScreenViewWithProjectContext(string screenName, string? projectId = null, string? projectName = null, Dictionary<string, object>? additionalProperties = null) { }
    }

    private readonly Screens _screens = new();

    /// <summary>
    /// Uses web (camelCase) JSON options; a null last4 leaves fundingAccount null, so the page sees
    /// a user with no linked account.
    /// </summary>
    private static string User(string status, string? last4) => JsonSerializer.Serialize(
        new UserResponse(new UserProfile("Ann", "Lee", address: new Address("1 Main St", "", "Fresno", "CA", "93650"), status: status),
            fundingAccount: last4 is null ? null : new FundingAccountResponse(last4), referralCode: "ABC123"), JsonSerializerOptions.Web);

    /// <summary>
    /// crowfundingSpend is null here, and the form shows it as "0".
    /// </summary>
    private const string Financial = """{"householdNetWorth":100000,"annualIncome":50000,"crowfundingSpend":null}""";

    /// <summary>Renders /profile signed in (auth0|1), every API call answered by <paramref name="api"/>, and waits for the account settings.</summary>
    private IRenderedComponent<Profile> RenderProfile(Api api)
    {
        var auth = _ctx.AddAuthorization();
        auth.SetAuthorized("ann");
        auth.SetClaims(new Claim(ClaimTypes.NameIdentifier, "auth0|1"), new Claim(ClaimTypes.Email, "ann@example.test"), new Claim("nickname", "ann"));
        // Gives each service its own HttpClient over the same handler, so every request from every
        // service lands in one Api and one Posts list.
        HttpClient Client() => new(api) { BaseAddress = new Uri("http://x/proxy-calbelor/") };
        _ctx.Services.AddMudServices();
        _ctx.Services.AddSingleton<ISegmentCDPService>(_screens);
        _ctx.Services.AddSingleton<IUserService>(new UserService(Client()));
        _ctx.Services.AddSingleton<INorthCapitalService>(new NorthCapitalService(Client()));
        _ctx.Services.AddSingleton<ISpareChangeService>(new SpareChangeService(Client()));
        // Built by a factory because AccountService needs the container's NavigationManager.
        _ctx.Services.AddSingleton<IAccountService>(sp => new AccountService(Client(), _ctx.JSInterop.JSRuntime, sp.GetRequiredService<NavigationManager>()));
        _ctx.Services.AddSingleton<IStatesService, StatesService>();
        _ctx.Services.AddSingleton<PlaidInteractionService>();
        _ctx.Services.AddSingleton<MudInteractiveProvidersService>();
        // In loose mode unplanned JS calls return defaults instead of throwing, and bUnit still
        // records them, which the Plaid test counts.
        _ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        _ctx.SetRendererInfo(new RendererInfo("WebAssembly", true));
        var cut = _ctx.Render<Profile>();
        // The page loads its data asynchronously, so the test waits until FundingAccount appears
        // before it interacts.
        cut.WaitForAssertion(() => Assert.True(cut.HasComponent<FundingAccount>()));
        return cut;
    }

    /// <summary>
    /// Assert.Single fails on zero or several snackbars, so each test must have produced exactly
    /// one message.
    /// </summary>
    private string? Snackbar() => Assert.Single(_ctx.Services.GetRequiredService<ISnackbar>().ShownSnackbars).Message;

    [Theory]
    [InlineData(HttpStatusCode.OK, "Profile updated", "Your information was updated!")]
    [InlineData(HttpStatusCode.Unauthorized, "Unauthorized: a valid bearer token is required", "Could not update profile information: Unauthorized")]
    [InlineData(HttpStatusCode.BadRequest, "Last name is required", "Could not update profile information: Last name is required")]
    public void Saving_personal_information_shows_the_state_name_sends_its_abbreviation_and_reports_the_status(HttpStatusCode status, string body, string message)
    {
        // Only UpdateProfile takes the theory's status; every other path gets 200, and unmatched
        // paths such as the link token get the plain body "link-token".
        var api = new Api(path => path.EndsWith("/User/UpdateProfile") ? (status, body)
            : (HttpStatusCode.OK, path.EndsWith("/GetFinancialInformation") ? Financial : path.EndsWith("/User") ? User("Approved for Investing", null) : "link-token"));
        var cut = RenderProfile(api);
        Assert.Equal("California", cut.FindComponent<MudSelect<string>>().Instance.Value);

        cut.FindAll("button").First(b => b.TextContent.Trim() == "Save").Click();

        cut.WaitForAssertion(() => Assert.Equal(message, Snackbar()));
        var sent = JsonDocument.Parse(Assert.Single(api.Posts).Body!).RootElement;
        // Phone goes out as JSON null because the user returned by User has no phone.
        Assert.Equal(("Ann", "CA", JsonValueKind.Null), (sent.GetProperty("firstName").GetString(), sent.GetProperty("address").GetProperty("state").GetString(), sent.GetProperty("phone").ValueKind));
    }

    [Theory]
    [InlineData(HttpStatusCode.OK, "Financial information updated", "Information updated successfully")]
    [InlineData(HttpStatusCode.BadRequest, "Financial amounts must not be negative", "Could not update financial information: Financial amounts must not be negative , try again later.")]
    public void Financial_information_loads_into_the_form_and_goes_back_with_the_edit_and_empty_as_zero(HttpStatusCode status, string body, string message)
    {
        var api = new Api(path => path.EndsWith("/SetFinancialInformation") ? (status, body)
            : (HttpStatusCode.OK, path.EndsWith("/GetFinancialInformation") ? Financial : path.EndsWith("/User") ? User("Approved for Investing", null) : "link-token"));
        var cut = RenderProfile(api);
        var money = cut.FindComponent<SolriNo.Client.Components.Onboarding.FinancialInformation>().FindAll("input");
        // The inputs are annual income, net worth, then crowdfunding spend, with thousands
        // separators; the null spend shows as "0".
        Assert.Equal(["50,000", "100,000", "0"], money.Select(i => i.GetAttribute("value")));

        // Annual income changes from 50,000 to 75000, so the POST carries annualIncome 75000,
        // keeps householdNetWorth 100000 and sends the empty spend as 0.
        money[0].Change("75000");
        cut.FindAll("button").Last(b => b.TextContent.Trim() == "Save").Click();

        cut.WaitForAssertion(() => Assert.Equal(message, Snackbar()));
        // This is an exact string match, so property names and order in the posted JSON matter.
        Assert.Equal(("/proxy-calbelor/api/v1/User/SetFinancialInformation", """{"householdNetWorth":100000,"annualIncome":75000,"crowfundedSpend":0}"""), Assert.Single(api.Posts));
    }

    [Theory]
    [InlineData(null, "Approved for Investing", "LinkAnExternalAccount", HttpStatusCode.OK, "1234", "Plaid Link Succeeded")]
    [InlineData("6789", "Approved for Investing", "UpdateFundingAccount", HttpStatusCode.OK, "1234", "Plaid Link Succeeded")]
    [InlineData("6789", "Approved for Investing", "UpdateFundingAccount", HttpStatusCode.BadRequest, "6789", "Plaid Link Failed")]
    [InlineData(null, "Onboarded", "UpdateFundingAccount", HttpStatusCode.OK, null, "Plaid Link Failed")]
    public async Task Plaid_token_links_a_first_account_of_an_approved_user_else_updates_and_succeeds_only_when_accepted_and_the_reloaded_user_holds_an_account(
        string? before, string status, string call, HttpStatusCode answer, string? after, string screen)
    {
        // The handler sets last4 to `after` when the link or update call arrives, so the user
        // reload that follows returns the new account. In the third row, 6789 is rejected with 400
        // but stays 6789, and the screen is "Plaid Link Failed".
        var last4 = before;
        var api = new Api(path =>
        {
            if (path.EndsWith("/LinkAnExternalAccount") || path.EndsWith("/UpdateFundingAccount"))
            {
                last4 = after;
                return (answer, "{}");
            }
            // In the fourth row the user is "Onboarded" with no account. The update is accepted,
            // but the reloaded user still has no account, so the link counts as failed.
            return (HttpStatusCode.OK, path.EndsWith("/GetFinancialInformation") ? Financial : path.EndsWith("/User") ? User(status, last4) : "{}");
        });
        var cut = RenderProfile(api);
        var funding = cut.FindComponent<FundingAccount>();

        await cut.InvokeAsync(() => funding.Instance.SaveToken("public-token"));

        // The endpoint is LinkAnExternalAccount only for an approved user with no account; every
        // other row goes to UpdateFundingAccount.
        Assert.Equal(("/proxy-calbelor/api/v1/NorthCapital/" + call, """{"publicToken":"public-token"}"""), Assert.Single(api.Posts));
        Assert.Equal(screen, _screens.Names.Last());
        // The button text follows the reloaded user: with no account it offers setup, otherwise it
        // offers a change.
        Assert.Equal(after is null ? "Set up account" : "Change Account", funding.Find("button").TextContent.Trim());
        Assert.Equal(after is not null, funding.Markup.Contains($"xxxx xxxx xxxx {after}"));
        // The "Account Successfully Linked" snackbar appears only on the success path.
        Assert.Equal(screen == "Plaid Link Succeeded", _ctx.Services.GetRequiredService<ISnackbar>().ShownSnackbars.Any(s => s.Message == "Account Successfully Linked"));
    }

    [Theory]
    [InlineData(HttpStatusCode.OK, 1)]
    [InlineData(HttpStatusCode.InternalServerError, 0)]
    public void Funding_account_button_opens_Plaid_with_the_link_token_and_without_one_keeps_the_buttons(HttpStatusCode tokenAnswer, int opened)
    {
        // A 500 from the link-token endpoint means the page never gets a token to open Plaid with.
        var api = new Api(path => path.EndsWith("/Plaid/LinkToken") ? (tokenAnswer, "link-token")
            : (HttpStatusCode.OK, path.EndsWith("/GetFinancialInformation") ? Financial : path.EndsWith("/User") ? User("Approved for Investing", "6789") : "{}"));
        var funding = RenderProfile(api).FindComponent<FundingAccount>();

        // The user holds account 6789, so the first button in FundingAccount is "Change Account".
        funding.Find("button").Click();

        // InitializePlaidLink runs once when the token request succeeds and never when it fails.
        Assert.Equal(opened, _ctx.JSInterop.Invocations.Count(i => i.Identifier == "InitializePlaidLink"));
        // The "Change Account" button is still found only in the case where Plaid was not opened.
        Assert.Equal(opened == 0, funding.FindAll("button").Any(b => b.TextContent.Trim() == "Change Account"));
    }
}
