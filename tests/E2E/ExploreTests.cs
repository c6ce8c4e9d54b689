/*
 * Browser tests of the pages a visitor and an investor browse: home cards, the gating dialogs
 * behind Invest, a project's tabs and distributions, discussion posts and replies, and My
 * Investments. Every test gets the shared AppFixture from the "app" collection and opens its own
 * browser context, so cookies never carry between cases. Where figures depend on data, ApiAsync
 * first reads them from the services program and the page is then checked against them. Clicks on
 * interactive parts go through ClickAsync, which waits until Blazor has attached handlers to the
 * element.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using System.Text.Json;
using Microsoft.Playwright;
using SolriNo.Client.Common;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

/// <summary>
/// Joining this collection shares one AppFixture; the assembly attribute in AppFixture runs tests
/// one at a time, so API figures read here are not changed by another test mid-run.
/// </summary>
[Collection(AppCollection.Name)]
public class ExploreTests(AppFixture app)
{
    /// <summary>
    /// The services data must already hold investments for this id; later checks expect $2,000 on
    /// Ridgeline and $5,000 on Cedar Creek.
    /// </summary>
    private const string SeedInvestor = "auth0|000000000000000000000001";

    // The cards and tabs are WebAssembly islands in server-rendered pages: a click does something
    // only once the island has started (it renders its elements anew) and Blazor has registered
    // the element's handlers, which it keeps on the element under "_blazorEvents_N".
    private static async Task ClickAsync(ILocator target)
    {
        // Polls at most 300 times at 100 ms, about 30 seconds, then clicks anyway and lets
        // Playwright's own timeout decide.
        for (var i = 0; i < 300 && !await target.EvaluateAsync<bool>("e => Object.keys(e).some(k => k.startsWith('_blazorEvents_'))"); i++)
            await Task.Delay(100);
        await target.ClickAsync();
    }

    // Text next to text, whatever whitespace the markup puts between them.
    private static Regex Near(params string[] parts) => new(string.Join(@"\s*", parts.Select(Regex.Escape)));

    /// <summary>
    /// Matches any card whose text contains the name, so it also finds the per-user "Distributions"
    /// card on project pages.
    /// </summary>
    private static ILocator Card(IPage page, string name) => page.Locator(".mud-card", new() { HasText = name });

    private static async Task OpenTabAsync(IPage page, string tab)
    {
        // The second check waits for the tab to become active, so a click the island ignored fails
        // here and not in a later content assertion.
        await ClickAsync(page.Locator(".mud-tab", new() { HasText = tab }));
        await Expect(page.Locator(".mud-tab-active", new() { HasText = tab })).ToBeVisibleAsync();
    }

    private static async Task ChooseAffiliationAsync(ILocator form, string affiliation)
    {
        // The option list is looked up on the whole page through form.Page, restricted to the open
        // popover, because it is not searched inside the form.
        await form.Locator(".mud-select", new() { HasText = "Affiliation" }).First.ClickAsync();
        await form.Page.Locator(".mud-popover-open .mud-list-item", new() { HasText = affiliation }).ClickAsync();
    }

    private async Task<JsonElement> ApiAsync(string path, string? userId = null, string nickname = "")
    {
        // Without a userId the request carries no Authorization header; with one, app.Api adds the
        // bearer token. The client is disposed after the single GET.
        using var http = userId == null ? new HttpClient { BaseAddress = new Uri(app.Services.Url + "/api/v1/") } : app.Api(userId, nickname);
        return await http.GetFromJsonAsync<JsonElement>(path);
    }

    [Fact]
    public async Task Home_shows_the_community_figures_and_a_card_per_project_with_its_state()
    {
        // Figures come from the API, so the test follows the data and does not hard-code it.
        var community = (await ApiAsync("Home/Overview")).GetProperty("community");
        var page = await app.NewPageAsync();
        await page.GotoAsync("/");

        var main = page.Locator("main");
        // Invariant culture keeps the number plain, e.g. 1234.0 becomes "1234".
        await Expect(main).ToContainTextAsync(Near("Members", community.GetProperty("communityMembers").GetDouble().ToString(CultureInfo.InvariantCulture)));
        // "N0" adds group separators and drops decimals, e.g. 1234567.0 becomes "$1,234,567"; the
        // project count of 3 is fixed.
        await Expect(main).ToContainTextAsync(Near("Projects", "3", "Amount Raised", "$" + community.GetProperty("moneyRaised").GetDouble().ToString("N0", CultureInfo.InvariantCulture)));
        // Open projects first, then funded ones.
        Assert.Equal(["Sunfield Community Solar", "Ridgeline Wind Farm", "Cedar Creek Micro-Hydro"], await page.Locator(".mud-card h4").AllInnerTextsAsync());
        var sun = Card(page, "Sunfield Community Solar");
        await Expect(sun).ToContainTextAsync(new Regex(@"Available for \d+ more days"));
        // Exact makes the name match the whole button label only, so "Invest" does not match
        // longer labels.
        await Expect(sun.GetByRole(AriaRole.Button, new() { Name = "Invest", Exact = true })).ToBeEnabledAsync();
        var wind = Card(page, "Ridgeline Wind Farm");
        foreach (var text in new[] { Near("Closed for new investments"), Near("$150k", "7%", "Annual Interest", "$150k", "Funded", "3 years", "Term", "113", "Investors") })
            await Expect(wind).ToContainTextAsync(text);
        await Expect(wind.GetByRole(AriaRole.Button, new() { Name = "Fully Funded" })).ToBeDisabledAsync();
        // A closed project must show no Invest button at all, not just a disabled one.
        await Expect(wind.GetByRole(AriaRole.Button, new() { Name = "Invest", Exact = true })).ToHaveCountAsync(0);
        await Expect(Card(page, "Cedar Creek Micro-Hydro").GetByRole(AriaRole.Button, new() { Name = "Goal Reached" })).ToBeDisabledAsync();

        await ClickAsync(wind.GetByRole(AriaRole.Button, new() { Name = "Learn More" }));
        await page.WaitForURLAsync("**/project/ridgeline-wind");
        await Expect(page.GetByText("Repower two turbines")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task Invest_on_a_card_leads_by_sign_in_email_and_profile_status()
    {
        // Each call opens a new context. An anonymous visitor starts at "/", while a signed-in
        // user lands elsewhere and must press the explore button to reach the cards.
        async Task<IPage> InvestAsync(string? userId, bool emailVerified = true)
        {
            var page = await app.NewPageAsync();
            if (userId == null) await page.GotoAsync("/");
            else await AppFixture.SignInAsync(page, userId, "vic", emailVerified);
            if (userId != null) await page.GetByRole(AriaRole.Button, new() { Name = "Explore Calbelor" }).ClickAsync();
            await ClickAsync(Card(page, "Sunfield Community Solar").GetByRole(AriaRole.Button, new() { Name = "Invest", Exact = true }));
            return page;
        }

        var page = await InvestAsync(null);
        await Expect(page.Locator(".mud-dialog")).ToContainTextAsync("A few steps to start investing!");
        await page.GetByRole(AriaRole.Button, new() { Name = "Let's get started" }).ClickAsync();
        await page.WaitForURLAsync("**/signin**");

        // A fresh id makes the resend count start at 1 for the log check below.
        var unverified = AppFixture.NewUserId();
        page = await InvestAsync(unverified, emailVerified: false);
        var dialog = page.Locator(".mud-dialog");
        await Expect(dialog).ToContainTextAsync("Verify Your Email Address");
        await Expect(dialog).ToContainTextAsync("Open your vic@example.test email account.");
        await dialog.GetByRole(AriaRole.Button, new() { Name = "Resend Verification Email" }).ClickAsync();
        await Expect(dialog).ToContainTextAsync("Good! We have resent the verification email.");
        Assert.Contains($"Verification email resent to vic@example.test ({unverified}), resend #1", app.Services.Log);

        // These three ids must be known to the services data in different profile states: under
        // review, approved, and still needing onboarding.
        page = await InvestAsync("auth0|seed-review");
        await Expect(page.Locator(".mud-dialog")).ToContainTextAsync("Your application is still under verification");

        page = await InvestAsync("auth0|seed-approved");
        await page.WaitForURLAsync("**/invest/sunfield-solar");

        page = await InvestAsync("auth0|seed-kyc");
        await page.WaitForURLAsync("**/onboarding/sunfield-solar");
    }

    [Fact]
    public async Task Project_page_shows_header_tabs_card_and_the_investors_figures()
    {
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, SeedInvestor, "alex", redirect: "/project/ridgeline-wind");

        await Expect(page.Locator("img.hero-image")).ToHaveAttributeAsync("src", "images/project-wind.png");
        // Locators resolve lazily, so this one keeps finding the tab content after each tab switch
        // below.
        var panels = page.Locator(".mud-tabs-panels").First;
        foreach (var text in new[] { "Repower two turbines", "Project Gallery", "Ridgeline Renewables Inc.", "About the developer", "Dale Hutchins", "Priya Nair" })
            await Expect(panels).ToContainTextAsync(text);
        foreach (var href in new[] { "https://ridgeline.example", "https://instagram.example/ridgelinewind", "https://facebook.example/ridgelinewind" })
            await Expect(panels.Locator($"a[href='{href}']")).ToHaveCountAsync(1);
        await Expect(panels.Locator("a[href='https://updates.example/ridgeline-wind']")).ToHaveAttributeAsync("target", "_blank");
        // The gallery image opens a dialog; Escape closes it so the tab clicks are not blocked.
        await ClickAsync(panels.Locator("img.object-contain").First); // the gallery's first image
        await Expect(page.Locator(".mud-dialog img")).ToHaveAttributeAsync("src", "images/project-wind.png");
        await page.Keyboard.PressAsync("Escape");

        await OpenTabAsync(page, "FINANCIAL");
        await Expect(panels).ToContainTextAsync("Details");
        await Expect(panels.Locator("a[href='https://docs.example/ridgeline/form-c.pdf']")).ToHaveCountAsync(1);
        await OpenTabAsync(page, "DISCUSSION");
        await Expect(panels).ToContainTextAsync("The new blades are installed and spinning.");

        await Expect(Card(page, "Ridgeline Wind Farm").GetByRole(AriaRole.Button, new() { Name = "Fully Funded" })).ToBeDisabledAsync();
        var mine = Card(page, "Distributions");
        await Expect(mine).ToContainTextAsync("Total Investments: $ 2,000.00");
        await Expect(mine).ToContainTextAsync("Total distributions: $ ");
        // Not.ToHaveCount(0) asserts at least one schedule row.
        await Expect(mine.Locator("tr")).Not.ToHaveCountAsync(0);
        await ClickAsync(mine.Locator(".mud-tab", new() { HasText = "Upcoming" }));
        await Expect(mine.Locator(".mud-tab-active", new() { HasText = "Upcoming" })).ToBeVisibleAsync();
        await Expect(mine.Locator("tr").First).ToContainTextAsync("$");

        // REAP: interest accrued and the amounts repaid instead of the schedules.
        await page.GotoAsync("/project/cedar-creek-hydro");
        mine = Card(page, "Distributions");
        foreach (var text in new[] { "Total Investments: $ 5,000.00", "Interest Accrued: $", "Principal Repaid: $", "Interest Repaid: $" })
            await Expect(mine).ToContainTextAsync(text);
        await Expect(mine).Not.ToContainTextAsync("Total distributions");
        // No tabs in this card means no Upcoming/past split is offered for this kind of project.
        await Expect(mine.Locator(".mud-tab")).ToHaveCountAsync(0);

        // A project that neither list holds leaves the page empty instead of failing it.
        await page.GotoAsync("/project/no-such-project");
        // The signed-in user's full name still shows, proving the layout rendered around the empty
        // project.
        await Expect(page.GetByText("Alex Rivera")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task Discussion_shows_five_posts_and_a_signed_in_user_posts_with_an_affiliation()
    {
        var page = await app.NewPageAsync();
        await page.GotoAsync("/project/sunfield-solar");
        await OpenTabAsync(page, "DISCUSSION");
        // Top-level posts in the discussion panel; replies are nested inside them.
        var posts = page.Locator(".mud-tabs-panels .section-bg-secondary");
        await Expect(posts).ToHaveCountAsync(5);
        foreach (var header in await posts.Locator("> .mud-typography-subtitle1").AllInnerTextsAsync())
            Assert.Matches(@"^\S.* (None|Investor|Issuer|Promoter) - \d{1,2}/\d{1,2}/\d{4}$", header.Trim());

        // Posting while signed out sends the visitor to sign-in, and sign-in returns to this
        // project with LoginComplete=true.
        await ClickAsync(page.GetByRole(AriaRole.Button, new() { Name = "Post", Exact = true }));
        await page.WaitForURLAsync("**/signin**");
        // A random suffix keeps this test's post apart from posts left by earlier runs.
        var nickname = "poster" + Guid.NewGuid().ToString("N")[..6];
        await page.FillAsync("input[name=userId]", AppFixture.NewUserId());
        await page.FillAsync("input[name=email]", nickname + "@example.test");
        await page.FillAsync("input[name=nickname]", nickname);
        await page.ClickAsync("button[type=submit]");
        await page.WaitForURLAsync("**/project/sunfield-solar?LoginComplete=true");
        await OpenTabAsync(page, "DISCUSSION");
        // The first Post click opens the form; the same-named button at the end submits it.
        await page.GetByRole(AriaRole.Button, new() { Name = "Post", Exact = true }).ClickAsync();
        await page.GetByLabel("Create a new post").FillAsync("Count me in for the site visit.");
        await ChooseAffiliationAsync(page.Locator(".mud-tabs-panels").First, "Investor");
        await page.GetByRole(AriaRole.Button, new() { Name = "Post", Exact = true }).ClickAsync();

        await Expect(posts.First).ToContainTextAsync($"{nickname}  Investor - ");
        await Expect(posts.First).ToContainTextAsync("Count me in for the site visit.");
        // The newest post is first and the list still holds five, so the oldest one no longer
        // shows.
        await Expect(posts).ToHaveCountAsync(5);
    }

    [Fact]
    public async Task A_reply_shows_under_its_post_after_the_reload()
    {
        var page = await app.NewPageAsync();
        var nickname = "replier" + Guid.NewGuid().ToString("N")[..6];
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), nickname, redirect: "/project/ridgeline-wind");
        await OpenTabAsync(page, "DISCUSSION");

        var post = page.Locator(".mud-tabs-panels .section-bg-secondary", new() { HasText = "The new blades are installed and spinning." });
        await ClickAsync(post.GetByRole(AriaRole.Button, new() { Name = "Reply", Exact = true }));
        await post.GetByLabel("Join the conversation").FillAsync("How loud are the new blades?");
        await ChooseAffiliationAsync(post, "Promoter");
        await post.GetByRole(AriaRole.Button, new() { Name = "Reply", Exact = true }).ClickAsync();

        // A reply sits in a .section-bg nested inside another, under the post it answers.
        var reply = post.Locator(".section-bg .section-bg", new() { HasText = "How loud are the new blades?" });
        await Expect(reply).ToContainTextAsync($"{nickname} Promoter - ");
        // The reply box closes after a successful reply.
        await Expect(post.GetByLabel("Join the conversation")).ToHaveCountAsync(0);
    }

    [Fact]
    public async Task My_investments_shows_the_totals_and_projects_or_the_empty_state()
    {
        var page = await app.NewPageAsync();
        await page.GotoAsync("/investments");
        // Both an anonymous visitor and a fresh signed-in user get the empty state.
        await Expect(page.GetByText("You don't have any projects yet")).ToBeVisibleAsync();

        page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "newbie", redirect: "/investments");
        await Expect(page.GetByText("You don't have any projects yet")).ToBeVisibleAsync();

        var overview = await ApiAsync("Home/AuthenticatedOverview", SeedInvestor, "alex");
        // FormatAmount, an extension on double? from the client library, formats these the same
        // way the page does, hence the cast.
        string Amount(string name) => "$" + ((double?)overview.GetProperty(name).GetDouble()).FormatAmount();
        page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, SeedInvestor, "alex", redirect: "/investments");
        var main = page.Locator("main");
        await Expect(main).ToContainTextAsync(Near("Lifetime", Amount("totalInvested"), "This Month", Amount("totalInvestedThisMonth")));
        // The two project totals checked earlier, 2,000 and 5,000, add up to 7,000.
        Assert.True(overview.GetProperty("totalInvested").GetDouble() >= 7000);
        // Links are relative, so the href has no leading slash.
        await Expect(main.Locator("a[href='project/cedar-creek-hydro']")).ToHaveCountAsync(1);
        await Expect(main).ToContainTextAsync("Cedar Creek Micro-Hydro");
        await main.Locator("a[href='project/ridgeline-wind']").ClickAsync();
        await page.WaitForURLAsync("**/project/ridgeline-wind");
    }
}
