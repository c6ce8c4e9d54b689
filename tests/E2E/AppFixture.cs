using System.Buffers.Text;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Playwright;
using SignIn;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolriNo.Tests.E2E;

/// <summary>
/// The program as its start runs it: the stand-in services, then the server pointed at them, and
/// Debian's Chromium driven by Playwright.
/// </summary>
public sealed class AppFixture : IAsyncLifetime
{
    private IPlaywright? _playwright;
    private readonly List<AppHost> _servers = [];

    public AppHost Services { get; private set; } = null!;
    public AppHost Server { get; private set; } = null!;
    public IBrowser Browser { get; private set; } = null!;
    public string BaseUrl => Server.Url;

    public async Task InitializeAsync()
    {
        Services = await AppHost.StartAsync("stubs/Services", "Services.dll", "/api/v1/Projects");
        Server = await StartServerAsync();
        _playwright = await Playwright.CreateAsync();
        // WebAssembly takes a while to start on a busy machine; assertions wait as long as actions.
        Assertions.SetDefaultExpectTimeout(30_000);
        Browser = await _playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Headless = true,
            Args = ["--no-sandbox", "--disable-gpu", "--disable-background-networking", "--disable-component-update", "--disable-sync", "--no-first-run"],
        });
    }

    /// <summary>
    /// Starts a server on the stand-in services; a test may start its own with other settings.
    /// </summary>
    public async Task<AppHost> StartServerAsync(Dictionary<string, string>? settings = null, string environment = "Production")
    {
        var all = new Dictionary<string, string>
        {
            ["CalbelorApi:BaseUrl"] = Services.Url,
            ["Segment:BaseUrl"] = Services.Url,
            ["Plaid:LinkScriptUrl"] = Services.Url + "/plaid/link-initialize.js",
        };
        foreach (var (key, value) in settings ?? []) all[key] = value;
        var server = await AppHost.StartAsync("server", "SolriNo.dll", "/PublicConfiguration", all, environment);
        _servers.Add(server);
        return server;
    }

    /// <summary>
    /// A fresh browser context (its own cookies and storage) with a page on it.
    /// </summary>
    public async Task<IPage> NewPageAsync(string? baseUrl = null)
    {
        var context = await Browser.NewContextAsync(new() { BaseURL = baseUrl ?? BaseUrl });
        context.SetDefaultTimeout(30_000);
        var page = await context.NewPageAsync();
        return page;
    }

    /// <summary>
    /// Signs in through the sign-in stand-in's form, as a user does from "Login".
    /// </summary>
    public static async Task SignInAsync(IPage page, string userId, string nickname, bool emailVerified = true, string redirect = "/")
    {
        await page.GotoAsync("/Account/Login?redirectUri=" + Uri.EscapeDataString(redirect));
        await page.FillAsync("input[name=userId]", userId);
        await page.FillAsync("input[name=email]", nickname.ToLowerInvariant() + "@example.test");
        await page.FillAsync("input[name=nickname]", nickname);
        await page.SetCheckedAsync("input[name=emailVerified]", emailVerified);
        await page.ClickAsync("button[type=submit]");
        await page.WaitForURLAsync(url => !url.Contains("/signin"));
    }

    /// <summary>
    /// The API stand-in called as the user, with the access token the sign-in stand-in issues.
    /// </summary>
    public HttpClient Api(string userId, string nickname, string? email = null)
    {
        var api = new HttpClient { BaseAddress = new Uri(Services.Url + "/api/v1/") };
        api.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer",
            SignInStandIn.AccessToken(userId, email ?? nickname.ToLowerInvariant() + "@example.test", nickname, emailVerified: true));
        return api;
    }

    /// <summary>
    /// A fresh user onboarded through the API stand-in (1 Main St, Fresno, CA; net worth 100,000, income
    /// 50,000), then approved by an ID image unless told not to, with a client that calls the API as that user.
    /// </summary>
    public async Task<(string Id, HttpClient Api)> OnboardedUserAsync(string nickname, string firstName, bool approved = true)
    {
        var id = NewUserId();
        var api = Api(id, nickname);
        (await api.PostAsJsonAsync("NorthCapital/OnboardIndividual", new
        {
            addressLine1 = "1 Main St", city = "Fresno", state = "CA", zip = "93650", firstName, lastName = "Lee",
            dateOfBirth = "03-05-1990", phone = 5551234567L, socialSecurityNumber = "123-45-6789", netWorth = 100000, annualIncome = 50000, crowdfundingSpend = 0,
        })).EnsureSuccessStatusCode();
        if (approved)
            (await api.PostAsJsonAsync("NorthCapital/IDVerification", new { idPhoto = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A } })).EnsureSuccessStatusCode();
        return (id, api);
    }

    /// <summary>
    /// Links a funding account as the Plaid Link stand-in does: a public token made from a link token.
    /// </summary>
    public static async Task LinkAccountAsync(HttpClient api, string account)
    {
        var linkToken = await api.GetStringAsync("Plaid/LinkToken");
        var publicToken = "public-sandbox-" + Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(new { linkToken, account }));
        (await api.PostAsJsonAsync("NorthCapital/LinkAnExternalAccount", new { publicToken })).EnsureSuccessStatusCode();
    }

    public static string NewUserId() => "auth0|" + Guid.NewGuid().ToString("N")[..24];

    public async Task DisposeAsync()
    {
        if (Browser is not null) await Browser.CloseAsync();
        _playwright?.Dispose();
        foreach (var server in _servers) await server.DisposeAsync();
        if (Services is not null) await Services.DisposeAsync();
    }
}

[CollectionDefinition(Name)]
public class AppCollection : ICollectionFixture<AppFixture>
{
    public const string Name = "app";
}
