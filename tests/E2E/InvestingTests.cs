/*
 * Browser tests of the investing path: the checklist with account linking, the amount step's
 * minimum, limit and refusal, the completed page and where a new investment then shows, and
 * cancelling. Each test makes a fresh approved user through AppFixture.OnboardedUserAsync, so
 * balances and investor counts start from nothing. Project figures are read through the API before
 * and after an action, and the page is checked against the difference. ClickUntilAsync covers
 * buttons in prerendered parts that ignore clicks until the browser takes them over.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using SolriNo.Client.Common;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

[Collection(AppCollection.Name)]
public class InvestingTests(AppFixture app)
{
    /// <summary>
    /// The project's slug, used both in URLs and as its id in API results.
    /// </summary>
    private const string Sunfield = "sunfield-solar";

    // A fresh user brought to "Approved for Investing" through the API stand-in, with a client that
    // calls the API as that user.
    private Task<(string Id, HttpClient Api)> ApprovedUserAsync(string nickname, string firstName = "Ana") =>
        app.OnboardedUserAsync(nickname, firstName);

    /// <summary>
    /// Single throws if the list holds no project with this id, or more than one.
    /// </summary>
    private static async Task<JsonElement> SunfieldAsync(HttpClient api) =>
        (await api.GetFromJsonAsync<JsonElement>("Projects")).GetProperty("results").EnumerateArray().Single(p => p.GetProperty("id").GetString() == Sunfield);

    private static ILocator Button(IPage page, string name) => page.GetByRole(AriaRole.Button, new() { Name = name, Exact = true });

    // A prerendered island ignores clicks until the browser has taken it over: click until the result shows.
    private static async Task ClickUntilAsync(ILocator button, ILocator result)
    {
        // Up to 15 tries, each waiting 2 seconds for the result. It returns quietly if the result
        // never shows, so the caller's next assertion is what fails.
        for (var i = 0; i < 15 && !await result.IsVisibleAsync(); i++)
        {
            await button.ClickAsync();
            try { await result.WaitForAsync(new() { Timeout = 2000 }); } catch (TimeoutException) { }
        }
    }

    [Fact]
    public async Task Checklist_links_a_funding_account_through_Plaid_then_Invest_opens_the_amount_step()
    {
        var (id, _) = await ApprovedUserAsync("lin");
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, id, "lin");
        await Button(page, "Explore Calbelor").ClickAsync();
        // Without Exact, this name matches any button whose label contains "Invest".
        await page.Locator(".mud-card", new() { HasText = "Sunfield Community Solar" }).GetByRole(AriaRole.Button, new() { Name = "Invest" }).ClickAsync();

        await page.WaitForURLAsync("**/invest/" + Sunfield);
        await Expect(page.GetByRole(AriaRole.Heading, new() { Name = "Sunfield Community Solar" })).ToBeVisibleAsync();
        // A fresh user starts with no linked account.
        await Expect(page.GetByText("Not linked")).ToBeVisibleAsync();

        await Button(page, "Link funding account").ClickAsync();
        // The link dialog takes an account number; the page then shows its last four digits,
        // "6789" from "000123456789".
        await page.FillAsync("#plaid-account-number", "000123456789");
        await page.ClickAsync("#plaid-continue");
        await Expect(page.GetByText("Ending 6789")).ToBeVisibleAsync();

        await Button(page, "Invest").ClickAsync();
        await page.WaitForURLAsync("**/invest/amount/" + Sunfield);
        await Expect(page.GetByText("How much would you like to invest?")).ToBeVisibleAsync();
        // The checklist's screen view carried the project.
        using var http = new HttpClient();
        // The services program records calls it receives at /v1/calls; one must be the checklist
        // screen event carrying this project's id. An empty array stands in when the body is null.
        Assert.Contains(await http.GetFromJsonAsync<JsonElement[]>(app.Services.Url + "/v1/calls") ?? [], c =>
            c.GetProperty("name").GetString() == "Investment, One Time Checklist" &&
            c.GetProperty("body").GetProperty("properties").TryGetProperty("Project Id", out var p) && p.GetString() == Sunfield);
    }

    [Fact]
    public async Task Amount_step_asks_the_minimum_terms_state_the_limit_and_confirm_invests_or_shows_a_refusal()
    {
        var (id, api) = await ApprovedUserAsync("amt");
        // Linking through the API skips the dialog; "11114321" later shows as "Ending 4321".
        await AppFixture.LinkAccountAsync(api, "11114321");
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, id, "amt", redirect: "/invest/amount/" + Sunfield);

        // $4 is below the $5 minimum, so the form refuses it before any API call.
        await page.GetByLabel("Amount ($)").FillAsync("4");
        await Button(page, "Continue").ClickAsync();
        await Expect(page.GetByText("Please enter an amount of at least $5.")).ToBeVisibleAsync();

        // Over the $5,000 limit (5% of the $100,000 net worth): the API refuses it.
        await page.GetByLabel("Amount ($)").FillAsync("6000");
        await Button(page, "Continue").ClickAsync();
        await Expect(page.GetByText("Your investment limit for the next 12 months is $5,000.")).ToBeVisibleAsync();
        await Button(page, "I Accept These Risks").ClickAsync();
        await Expect(page.GetByText("Ending 4321")).ToBeVisibleAsync();
        await Expect(page.GetByText("$6,000")).ToBeVisibleAsync();
        await Button(page, "Invest").ClickAsync();
        await Expect(page.GetByText("Oops, we found a problem.")).ToBeVisibleAsync();

        // Reloading clears the refused attempt and starts the amount step again.
        await page.ReloadAsync();
        await page.GetByLabel("Amount ($)").FillAsync("250");
        // Wire transfer shows in the services log as the "(wire)" suffix checked at the end.
        await page.GetByLabel("Invest by wire transfer").CheckAsync();
        await Button(page, "Continue").ClickAsync();
        await Button(page, "I Accept These Risks").ClickAsync();
        await Expect(page.GetByText("$250")).ToBeVisibleAsync();
        await Button(page, "Invest").ClickAsync();
        await page.WaitForURLAsync("**/invest/completed");
        Assert.Contains($"User {id} invested 250 in {Sunfield} (wire)", app.Services.Log);
    }

    [Fact]
    public async Task Completed_welcomes_by_first_name_and_the_investment_shows_at_home_on_the_card_in_investments_and_portfolio()
    {
        var (id, api) = await ApprovedUserAsync("com", "Bo");
        await AppFixture.LinkAccountAsync(api, "22223333");
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, id, "com");
        await Button(page, "Explore Calbelor").ClickAsync();
        // Read before investing; tests run one at a time, so the only change afterwards is this
        // user's 1234.
        var raised = (await api.GetFromJsonAsync<JsonElement>("Home/Overview")).GetProperty("community").GetProperty("moneyRaised").GetDouble();
        var before = await SunfieldAsync(api);

        var card = page.Locator(".mud-card", new() { HasText = "Sunfield Community Solar" });
        await card.GetByRole(AriaRole.Button, new() { Name = "Invest" }).ClickAsync();
        // The account is already linked, so the checklist's Invest goes straight to the amount
        // step.
        await Button(page, "Invest").ClickAsync();
        await page.GetByLabel("Amount ($)").FillAsync("1234");
        await Button(page, "Continue").ClickAsync();
        await Button(page, "I Accept These Risks").ClickAsync();
        await Button(page, "Invest").ClickAsync();

        await page.WaitForURLAsync("**/invest/completed");
        await Expect(page.GetByText("Welcome Bo!")).ToBeVisibleAsync();
        // Home is in a prerendered part, so it is clicked until the home figures appear.
        await ClickUntilAsync(Button(page, "Home"), page.GetByText("Amount Raised"));
        // "$#,0" groups thousands without decimals, e.g. 250000 + 1234 becomes "$251,234".
        await Expect(page.GetByText((raised + 1234).ToString("$#,0", CultureInfo.InvariantCulture))).ToBeVisibleAsync();
        var funded = ((double?)before.GetProperty("fundedAmount").GetDouble() + 1234).FormatAmount();
        await Expect(card).ToContainTextAsync(new Regex($@"\${Regex.Escape(funded)}\s+Funded"), new() { UseInnerText = true });
        // A fresh user adds one new investor to the count.
        await Expect(card).ToContainTextAsync(new Regex($@"\b{before.GetProperty("totalContributors").GetInt64() + 1}\s+Investors"), new() { UseInnerText = true });

        await page.GotoAsync("/investments");
        // The investments page shows 1234 shortened to "$1.23k", while the portfolio shows
        // "$1,234.00".
        await Expect(page.Locator("main")).ToContainTextAsync(new Regex(@"Lifetime\s+\$1\.23k"), new() { UseInnerText = true });
        await Expect(page.GetByText("Sunfield Community Solar")).ToBeVisibleAsync();
        await page.GotoAsync("/portfolio");
        await Expect(page.Locator("main")).ToContainTextAsync(new Regex(@"Principal Investment\s+\$1,234\.00"), new() { UseInnerText = true });
    }

    [Fact]
    public async Task Cancel_my_investment_removes_it_and_its_effect_and_a_refused_cancel_shows_the_API_message()
    {
        var (id, api) = await ApprovedUserAsync("can");
        var before = await SunfieldAsync(api);
        (await api.PostAsJsonAsync("Investments/InvestWithWireTransfer", new { projectId = Sunfield, amount = 100 })).EnsureSuccessStatusCode();
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, id, "can", redirect: "/project/" + Sunfield);
        var question = page.GetByText("Do you want to cancel your investment?");

        await Expect(page.GetByText("Total Investments: $ 100.00")).ToBeVisibleAsync();
        // The cancel button sits in a prerendered part, hence the repeated click until the
        // question appears.
        await ClickUntilAsync(Button(page, "Cancel my investment"), question);
        await Button(page, "Yes").ClickAsync();
        await Expect(page.GetByText("All your investments will be returned to you within 5 business days.")).ToBeVisibleAsync();
        await Expect(page.GetByText("Current Investment")).ToHaveCountAsync(0);
        var after = await SunfieldAsync(api);
        // Cancelling must undo both the funded amount and the investor count.
        Assert.Equal((before.GetProperty("fundedAmount").GetDouble(), before.GetProperty("totalContributors").GetInt64()),
            (after.GetProperty("fundedAmount").GetDouble(), after.GetProperty("totalContributors").GetInt64()));

        // Invested again, then cancelled elsewhere after the page loaded: the API refuses this cancel.
        (await api.PostAsJsonAsync("Investments/InvestWithWireTransfer", new { projectId = Sunfield, amount = 100 })).EnsureSuccessStatusCode();
        // The page loads showing the new investment; the API cancel that follows makes that view
        // stale, so the click below meets a refusal.
        await page.ReloadAsync();
        (await api.PostAsJsonAsync("Investments/CancelInvestment", new { projectId = Sunfield })).EnsureSuccessStatusCode();
        await ClickUntilAsync(Button(page, "Cancel my investment"), question);
        await Button(page, "Yes").ClickAsync();
        // The page shows the API's message after its own prefix.
        await Expect(page.GetByText("There was an issue cancelling your investment: You have no investments in this project to cancel")).ToBeVisibleAsync();
    }
}
