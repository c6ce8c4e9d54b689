/*
 * Checks the portfolio and reporting pages for signed-out visitors, the seeded investor and new
 * users. The expected amounts, row counts and chart label counts are fixed figures from the seeded
 * investor's data. Grid items are addressed by index: 0 holds the total and chart, 1 the earnings
 * breakdown and 2 the project cards. Assertions use Playwright's retrying Expect, so pages are
 * checked without any explicit wait.
 */
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

[Collection(AppCollection.Name)]
public class PortfolioTests(AppFixture app)
{
    // Invested in the fully funded wind farm and the closed hydro project, which take no new money,
    // so the figures do not move with other tests.
    private const string Investor = "auth0|000000000000000000000001";

    /// <summary>
    /// Returns as soon as /portfolio is opened; callers wait for content through their assertions.
    /// </summary>
    private static async Task<IPage> PortfolioOf(AppFixture app, string userId)
    {
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, userId, "alex"); // lands on the home page, which fills the store
        await page.GotoAsync("/portfolio");
        return page;
    }

    [Fact]
    public async Task My_portfolio_shows_overview_breakdown_projects_and_cash_flow_or_empty_states()
    {
        var page = await app.NewPageAsync();
        // Without a sign-in the page shows a login prompt instead of figures.
        await page.GotoAsync("/portfolio");
        await Expect(page.GetByText("Please login to view your portfolio")).ToBeVisibleAsync();

        page = await PortfolioOf(app, Investor);
        var items = page.Locator(".mud-grid-item");
        await Expect(page.Locator("main .top-row h1")).ToHaveTextAsync("Portfolio");
        await Expect(items.Nth(0)).ToContainTextAsync("$7,000.00");
        // The default period draws 13 x-axis labels; the 3-month period draws 4.
        await Expect(items.Nth(0).Locator(".mud-charts-xaxis text")).ToHaveCountAsync(13);
        await Expect(items.Nth(0).Locator(".mud-chart-legend")).ToContainTextAsync("Realised");
        await Expect(items.Nth(1)).ToContainTextAsync("+ $316.32");
        // Label and amount are adjacent in the element, so the text has no space between them.
        await Expect(items.Nth(1)).ToContainTextAsync("Principal Repaid$1,583.30");
        // AllInnerTextsAsync keeps document order, so the comparison also checks the order of the
        // cards.
        Assert.Equal(["Ridgeline Wind Farm", "Cedar Creek Micro-Hydro"], await items.Nth(2).Locator(".card-project-name").AllInnerTextsAsync());
        await Expect(page.Locator(".transaction-container > div")).ToHaveCountAsync(6);
        await Expect(page.Locator(".transaction-container > div").First).ToContainTextAsync("Cedar Creek Micro-Hydro");

        // A new user has no investments, so both lists show empty states and earnings are zero.
        page = await PortfolioOf(app, AppFixture.NewUserId());
        await Expect(page.GetByText("You don't have any projects yet")).ToBeVisibleAsync();
        await Expect(page.GetByText("You don't have any transactions yet")).ToBeVisibleAsync();
        await Expect(page.Locator(".mud-grid-item").Nth(1)).ToContainTextAsync("+ $0.00");
    }

    [Fact]
    public async Task Choosing_another_period_reloads_the_figures_and_the_chart()
    {
        var page = await PortfolioOf(app, Investor);
        var rows = page.Locator(".transaction-container > div");
        await Expect(rows).ToHaveCountAsync(6);

        // Choosing a period reloads the data in place: rows drop from 6 to 2 and earnings become
        // $87.94.
        await page.GetByRole(AriaRole.Button, new() { Name = "3 months" }).ClickAsync();

        await Expect(rows).ToHaveCountAsync(2);
        await Expect(page.Locator(".mud-grid-item").Nth(1)).ToContainTextAsync("+ $87.94");
        await Expect(page.Locator(".mud-charts-xaxis text")).ToHaveCountAsync(4);
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "3 months" })).ToHaveClassAsync(new System.Text.RegularExpressions.Regex("mud-button-filled"));
        // The chosen period is not reflected in the address, which still ends in /portfolio.
        Assert.EndsWith("/portfolio", page.Url);
    }

    [Fact]
    public async Task Tax_documents_list_selectable_rows_for_the_named_users_only()
    {
        var page = await app.NewPageAsync();
        await page.GotoAsync("/reporting");
        await Expect(page.GetByText("Please login to see the reporting documents that apply to your investments.")).ToBeVisibleAsync();

        await AppFixture.SignInAsync(page, Investor, "alex");
        // Reached through the menu link, which only shows for users who have reporting documents.
        await page.GetByRole(AriaRole.Link, new() { Name = "Reporting" }).ClickAsync();
        await page.WaitForURLAsync("**/reporting");
        var rows = page.Locator("tbody tr");
        await Expect(rows).ToHaveCountAsync(2);
        await Expect(rows.First).ToContainTextAsync("Document 1");
        // The page is interactive once WebAssembly has started; until then a click selects nothing.
        var box = rows.First.Locator("input[type=checkbox]");
        // Up to 30 tries 1 s apart; the loop stops once the box is checked, so a later click
        // cannot clear it again.
        for (var i = 0; i < 30 && !await box.IsCheckedAsync(); i++)
        {
            await rows.First.ClickAsync();
            await page.WaitForTimeoutAsync(1000);
        }
        await Expect(box).ToBeCheckedAsync();

        // A new user sees the Portfolio link but no Reporting link.
        var other = await app.NewPageAsync();
        await AppFixture.SignInAsync(other, AppFixture.NewUserId(), "bo");
        await Expect(other.GetByRole(AriaRole.Link, new() { Name = "Portfolio" })).ToBeVisibleAsync();
        await Expect(other.GetByRole(AriaRole.Link, new() { Name = "Reporting" })).ToHaveCountAsync(0);
    }
}
