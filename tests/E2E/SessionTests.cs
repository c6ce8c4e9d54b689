/*
 * Covers session behaviour: the idle warning and idle logout, the login prompt after the session
 * ends, login and logout shared between tabs, the stored disclaimer, menu navigation and the debug
 * views. Some tests start their own server through StartServerAsync with a configuration override
 * or environment and open pages at its Url; the rest use the shared server. After sign-in most
 * tests first accept the disclaimer, since its dialog stands between the user and the page.
 */
using System.Reflection;
using Microsoft.Playwright;
using SolriNo.Client.Components.DevDebug;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

[Collection(AppCollection.Name)]
public class SessionTests(AppFixture app)
{
    /// <summary>
    /// Accepting the disclaimer closes its dialog and records it as seen in the browser.
    /// </summary>
    private static async Task AcceptDisclaimerAsync(IPage page) =>
        await page.GetByRole(AriaRole.Button, new() { Name = "Explore Calbelor" }).ClickAsync();

    [Fact]
    public async Task Idle_user_is_warned_with_a_countdown_can_stay_and_is_otherwise_logged_out()
    {
        // A timeout of 0.2 minutes is 12 s, which keeps the test short.
        var server = await app.StartServerAsync(new() { ["LoginAndLogout:UserInterfaceIdleTimeoutMinutes"] = "0.2" });
        var page = await app.NewPageAsync(server.Url);
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "ida");
        await AcceptDisclaimerAsync(page);
        var warning = page.GetByText("You have been idle for");

        // Moving and typing for longer than the 6 s half-timeout keeps the warning away.
        for (var i = 0; i < 5; i++)
        {
            await page.WaitForTimeoutAsync(2_000);
            await page.Mouse.MoveAsync(20 + i * 10, 40);
            await page.Keyboard.PressAsync("Shift");
        }
        await Expect(warning).ToHaveCountAsync(0);

        // With no more input the warning appears within 15 s.
        await Expect(warning).ToBeVisibleAsync(new() { Timeout = 15_000 });
        await Expect(page.GetByText("log you out in another 0.5 minutes")).ToBeVisibleAsync();
        await Expect(page.Locator(".mud-dialog")).ToContainTextAsync("0:2");
        // Staying closes the warning and starts the idle timer over.
        await page.GetByRole(AriaRole.Button, new() { Name = "Keep me logged in!" }).ClickAsync();
        await Expect(warning).ToHaveCountAsync(0);

        // The timer starts again; unanswered, the countdown ends in the logout and its notice.
        await Expect(warning).ToBeVisibleAsync(new() { Timeout = 15_000 });
        // The logout ends on the home page with the idle flag in the query string, where a notice
        // explains it.
        await page.WaitForURLAsync("**/?IsIdleLogoutRedirect=true*", new() { Timeout = 45_000 });
        await Expect(page.GetByText("we logged you out after a total of 0.2 minutes")).ToBeVisibleAsync(new() { Timeout = 30_000 });
        // The notice's Log In button leads to the sign-in page.
        await page.GetByRole(AriaRole.Button, new() { Name = "Log In" }).ClickAsync();
        await page.WaitForURLAsync("**/signin**");
    }

    [Fact]
    public async Task Api_answering_401_after_the_session_ended_prompts_login_and_the_service_handles_it()
    {
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "una");
        await AcceptDisclaimerAsync(page);

        // Without cookies the next API call runs without the session, which the test expects to
        // answer 401.
        await page.Context.ClearCookiesAsync();
        var invest = page.Locator(".mud-card", new() { HasText = "Sunfield" }).GetByRole(AriaRole.Button, new() { Name = "Invest" });
        // Waiting starts before the click, so the prompt's console message cannot be missed.
        await page.RunAndWaitForConsoleMessageAsync(() => invest.ClickAsync(),
            new() { Predicate = m => m.Text == "LoginPrompt: You appear to be logged out dear sir." });

        // GetUserInfo answers null on the 401, and the card sends the user to sign in.
        await page.WaitForURLAsync("**/signin**");
    }

    [Fact]
    public async Task Login_and_logout_in_one_tab_reach_the_other_tab()
    {
        var other = await app.NewPageAsync();
        await other.GotoAsync("/");
        // This tab is signed out and shows the Login button once the page is interactive.
        await Expect(other.GetByRole(AriaRole.Button, new() { Name = "Login" })).ToBeVisibleAsync(new() { Timeout = 30_000 });

        // A page in the same context shares cookies and storage with the other tab.
        var page = await other.Context.NewPageAsync();
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "tabby", redirect: "/?LoginComplete=true");
        // The other tab shows the nickname in its header without a reload.
        await Expect(other.Locator("main .top-row")).ToContainTextAsync("tabby", new() { Timeout = 30_000 });

        await AcceptDisclaimerAsync(page);
        // The header button logs out, and the logout ends on the home page with a completion flag.
        await page.Locator("main .top-row button").ClickAsync();
        await page.WaitForURLAsync("**/?LogoutComplete=true*");
        await Expect(other.GetByRole(AriaRole.Button, new() { Name = "Login" })).ToBeVisibleAsync(new() { Timeout = 30_000 });
    }

    [Fact]
    public async Task Disclaimer_shows_until_explored_on_home_and_on_the_investment_checklist()
    {
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "dina");
        await AcceptDisclaimerAsync(page);
        // After acceptance the browser holds a non-empty disclaimer value.
        Assert.False(string.IsNullOrEmpty(await page.EvaluateAsync<string?>("disclaimerInterop.getDisclaimerSeen()")));

        await page.GotoAsync("/invest/sunfield-solar");
        await Expect(page.GetByText("You are choosing to invest in:")).ToBeVisibleAsync(new() { Timeout = 30_000 });
        // The extra second gives a late dialog time to appear before its absence is asserted.
        await page.WaitForTimeoutAsync(1_000);
        await Expect(page.GetByText("Important Message")).ToHaveCountAsync(0);

        var fresh = await app.NewPageAsync();
        await AppFixture.SignInAsync(fresh, AppFixture.NewUserId(), "dora", redirect: "/invest/sunfield-solar");
        // A new user in a new page sees the disclaimer on the checklist page.
        await Expect(fresh.GetByText("Important Message")).ToBeVisibleAsync(new() { Timeout = 30_000 });
    }

    [Fact]
    public async Task Menu_links_lead_to_their_pages_and_the_logo_to_the_home_page_address()
    {
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, "auth0|000000000000000000000001", "alex");
        await AcceptDisclaimerAsync(page);
        var menu = page.Locator(".sidebar");
        // The logo links to the absolute home page address.
        await Expect(menu.Locator(".top-row a")).ToHaveAttributeAsync("href", "http://127.0.0.1:5000/");

        // Each entry gives the link, the path it should open and text expected in the main area.
        foreach (var (link, path, text) in new[]
        {
            ("Portfolio", "/portfolio", "Portfolio Breakdown"), ("Reporting", "/reporting", "Tax Documents"),
            ("Settings", "/profile", "ACCOUNT SETTINGS"), ("Invest", "/", "Amount Raised"),
        })
        {
            await menu.GetByRole(AriaRole.Link, new() { Name = link }).ClickAsync();
            await page.WaitForURLAsync(url => new Uri(url).AbsolutePath == path);
            // Case is ignored because one heading is shown in upper case.
            await Expect(page.Locator("main")).ToContainTextAsync(text, new() { IgnoreCase = true });
        }
        // The Blazor error bar stays hidden through all the navigation.
        await Expect(page.Locator("#blazor-error-ui")).ToBeHiddenAsync();
    }

    [Fact]
    public async Task Debug_views_show_in_Development_only_and_track_events()
    {
        var production = await app.NewPageAsync();
        await production.GotoAsync("/");
        await Expect(production.GetByText("Amount Raised")).ToBeVisibleAsync();
        // The shared server does not run in Development, so there is no debug view.
        await Expect(production.Locator("#debug-view")).ToHaveCountAsync(0);

        var server = await app.StartServerAsync(null, "Development");
        var page = await app.NewPageAsync(server.Url);
        await page.GotoAsync("/");

        // The informational version is split at '+': "1.2.3+abc" gives version "1.2.3" and commit
        // "abc", and with no '+' the commit is empty.
        var version = typeof(DebugAppVersion).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()!.InformationalVersion.Split('+');
        await Expect(page.Locator("#version")).ToHaveTextAsync("Version:" + version[0]);
        await Expect(page.Locator("#commit")).ToHaveTextAsync("Commit:" + (version.Length > 1 ? version[1] : ""));
        // The render state turns interactive on WebAssembly once the client has started.
        await Expect(page.Locator("#debug-render-state")).ToContainTextAsync("\"IsInteractive\": true", new() { Timeout = 30_000 });
        await Expect(page.Locator("#debug-render-state")).ToContainTextAsync("\"Renderer\": \"WebAssembly\"");

        // The Application Insights stand-in logs to the browser console.
        await page.RunAndWaitForConsoleMessageAsync(() => page.GetByRole(AriaRole.Button, new() { Name = "Track Event" }).ClickAsync(),
            new() { Predicate = m => m.Text.Contains("TrackEvent DebugApplicationInsights.TrackEvent") });

        // Navigating to Settings adds page events, including the location change to profile.
        await page.Locator(".sidebar").GetByRole(AriaRole.Link, new() { Name = "Settings" }).ClickAsync();
        var events = page.GetByText("Debug Page Events");
        await Expect(events).ToContainTextAsync("OnInitializedAsync:");
        await Expect(events).ToContainTextAsync("LocationChanged:profile");
    }
}
