/*
 * Drives the running app in a real browser through Playwright, with a shared AppFixture from the
 * test collection opening pages, signing users in and starting servers with extra settings. The
 * first test goes from the home page through the sign-in form and back, checks the signed-in
 * header and links, then logs out. The second test starts a server with a short idle timeout. It
 * checks that the public configuration endpoint returns that setting, then waits for the idle
 * warning in the browser.
 */
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

[Collection(AppCollection.Name)]
public class StartTests(AppFixture app)
{
    [Fact]
    public async Task Login_leads_through_the_sign_in_form_back_home_and_logout_signs_out()
    {
        var page = await app.NewPageAsync();
        await page.GotoAsync("/");
        await page.GetByRole(AriaRole.Button, new() { Name = "Login" }).ClickAsync();
        // Waiting for the sign-in URL before filling makes sure the form inputs exist on the page.
        await page.WaitForURLAsync("**/signin**");
        await page.FillAsync("input[name=userId]", AppFixture.NewUserId());
        await page.FillAsync("input[name=email]", "bea@example.test");
        await page.FillAsync("input[name=nickname]", "bea");
        await page.ClickAsync("button[type=submit]");
        // Only the path is compared, so a query string on the return URL still counts as arriving
        // home.
        await page.WaitForURLAsync(url => new Uri(url).AbsolutePath == "/");

        // The header name comes from the WebAssembly Login widget, which sees the same user.
        await Expect(page.Locator("main .top-row")).ToContainTextAsync("bea");
        await Expect(page.GetByRole(AriaRole.Link, new() { Name = "Portfolio" })).ToBeVisibleAsync();

        await page.GetByRole(AriaRole.Button, new() { Name = "Explore Calbelor" }).ClickAsync();
        await page.Locator("main .top-row button").ClickAsync();
        // Logout returns home with LogoutComplete in the query; the trailing wildcard lets further
        // parameters follow.
        await page.WaitForURLAsync("**/?LogoutComplete=true*");
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "Login" })).ToBeVisibleAsync();
        // A count of zero asserts that the Portfolio link has left the page, not just that it is
        // hidden.
        await Expect(page.GetByRole(AriaRole.Link, new() { Name = "Portfolio" })).ToHaveCountAsync(0);
    }

    [Fact]
    public async Task Public_settings_reach_the_browser_and_set_the_idle_timeout()
    {
        // 0.2 minutes is 12 seconds, so the idle warning is due after about 6 seconds. The
        // 20-second wait below leaves room for that and for sign-in, while staying far below the
        // 30-minute default.
        var server = await app.StartServerAsync(new() { ["LoginAndLogout:UserInterfaceIdleTimeoutMinutes"] = "0.2" });
        using var http = new HttpClient();
        var settings = await http.GetStringAsync(server.Url + "/PublicConfiguration");
        Assert.Contains("\"LoginAndLogout:UserInterfaceIdleTimeoutMinutes\":\"0.2\"", settings);

        var page = await app.NewPageAsync(server.Url);
        await AppFixture.SignInAsync(page, AppFixture.NewUserId(), "cid");
        // Half of 0.2 minutes idle brings the warning, which the default 30 minutes would not.
        await Expect(page.GetByText("You have been idle for")).ToBeVisibleAsync(new() { Timeout = 20_000 });
    }
}
