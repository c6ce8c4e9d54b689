/*
 * Exercises the profile page: personal, address and financial edits, the password reset request,
 * setting up, changing and removing the funding account, the referral code, and the tab shown when
 * signed out. Users are onboarded through AppFixture, and OpenProfileAsync takes the link-token
 * response as the sign that the page is interactive. Results are checked on a reloaded page and,
 * where useful, through the User API or the fixture's server and services logs. Every test builds
 * its own users, so their edits do not meet.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

[Collection(AppCollection.Name)]
public class ProfileTests(AppFixture app)
{
    /// <summary>A fresh user onboarded through the API (state CA, phone 555-123-4567), approved by an ID image unless told not to.</summary>
    private async Task<string> NewUserAsync(string nickname, bool approved = true)
    {
        // Only the id is needed, so the API client that comes with the user is disposed at once.
        var (userId, api) = await app.OnboardedUserAsync(nickname, nickname, approved);
        api.Dispose();
        return userId;
    }

    /// <summary>Signs in to /profile and waits until the browser's funding account card has asked for its Plaid token.</summary>
    private async Task<IPage> OpenProfileAsync(string userId, string nickname)
    {
        var page = await app.NewPageAsync();
        // Waiting is set up before the sign-in runs, so the link-token response cannot arrive
        // unnoticed.
        await page.RunAndWaitForResponseAsync(() => AppFixture.SignInAsync(page, userId, nickname, redirect: "/profile"), "**/Plaid/LinkToken");
        return page;
    }

    /// <summary>
    /// Finds the grid item whose direct title child has exactly this text and takes its first
    /// input, so "City" matches no longer title.
    /// </summary>
    private static ILocator Field(IPage page, string title) => page.Locator($".mud-grid-item:has(> .onboarding-step-section-title:text-is('{title}')) input").First;

    /// <summary>
    /// Selecting all and deleting before typing replaces any value; with empty text the field is
    /// simply left blank.
    /// </summary>
    private static async Task ReplaceAsync(ILocator input, string text)
    {
        await input.ClickAsync();
        await input.PressAsync("Control+A");
        await input.PressAsync("Backspace");
        await input.PressSequentiallyAsync(text);
    }

    [Fact]
    public async Task Edit_personal_information_validates_saves_and_shows_after_a_reload()
    {
        var userId = await NewUserAsync("Ann");
        var page = await OpenProfileAsync(userId, "Ann");
        var updates = 0;
        // Counts save requests, so the test can show that a failed validation sends none.
        page.Request += (_, r) => updates += r.Url.EndsWith("/User/UpdateProfile") ? 1 : 0;
        await page.GetByText("Personal Information").ClickAsync();
        await page.GetByText("Basic Information").ClickAsync();

        await ReplaceAsync(Field(page, "First Name(s)"), "");
        // The first Save button belongs to the basic information section.
        await page.GetByRole(AriaRole.Button, new() { Name = "Save" }).First.ClickAsync();
        await Expect(page.GetByText("This field is required")).ToBeVisibleAsync();
        Assert.Equal(0, updates);

        await ReplaceAsync(Field(page, "First Name(s)"), "Annabel");
        await page.GetByRole(AriaRole.Button, new() { Name = "Save" }).First.ClickAsync();
        await Expect(page.GetByText("Your information was updated!")).ToBeVisibleAsync();

        await page.GetByText("Address Information").ClickAsync();
        // The state is shown by name while the API stores the code: the Texas chosen here is read
        // back as "TX".
        await Expect(Field(page, "State")).ToHaveValueAsync("California");
        await ReplaceAsync(Field(page, "City"), "Austin");
        await Field(page, "State").ClickAsync();
        await page.Locator(".mud-popover-open").GetByText("Texas", new() { Exact = true }).ClickAsync();
        // The second Save button saves the address section.
        await page.GetByRole(AriaRole.Button, new() { Name = "Save" }).Nth(1).ClickAsync();
        // An earlier confirmation may still be on screen, so the newest one is checked.
        await Expect(page.GetByText("Your information was updated!").Last).ToBeVisibleAsync();

        await page.RunAndWaitForResponseAsync(() => page.ReloadAsync(), "**/Plaid/LinkToken");
        // The header joins the new first name with the last name from onboarding, which no edit
        // changed.
        await Expect(page.Locator("main .top-row")).ToContainTextAsync("Annabel Lee");
        await page.GetByText("Personal Information").ClickAsync();
        await page.GetByText("Basic Information").ClickAsync();
        await page.GetByText("Address Information").ClickAsync();
        await Expect(Field(page, "First Name(s)")).ToHaveValueAsync("Annabel");
        await Expect(Field(page, "City")).ToHaveValueAsync("Austin");
        await Expect(Field(page, "State")).ToHaveValueAsync("Texas");
        using var api = app.Api(userId, "Ann");
        var profile = (await api.GetFromJsonAsync<JsonElement>("User")).GetProperty("profile");
        Assert.Equal("TX", profile.GetProperty("address").GetProperty("state").GetString());
        // The phone from onboarding is untouched by the edits.
        Assert.Equal("555-123-4567", profile.GetProperty("phone").GetString());
    }

    [Fact]
    public async Task Update_financial_information_saves_and_shows_the_new_figures_after_a_reload()
    {
        var page = await OpenProfileAsync(await NewUserAsync("Fay"), "Fay");
        await page.GetByText("Financial Information").ClickAsync();
        // Takes the input in the grid item right after the one holding the title.
        ILocator Money(string title) => page.Locator($".mud-grid-item:has-text('{title}') + .mud-grid-item input");
        // 100,000 is the net worth given at onboarding.
        await Expect(Money("Your Net Worth")).ToHaveValueAsync("100,000");

        await Money("Your Anual Income").FillAsync("75000");
        await Money("Your Net Worth").FillAsync("250000");
        await Money("Last 12 Months Crowdfunding spend").FillAsync("1200");
        // Blurring ends editing of the last field before Save is clicked.
        await Money("Last 12 Months Crowdfunding spend").BlurAsync();
        // The last Save button belongs to the financial section.
        await page.GetByRole(AriaRole.Button, new() { Name = "Save" }).Last.ClickAsync();
        await Expect(page.GetByText("Information updated successfully")).ToBeVisibleAsync();

        await page.RunAndWaitForResponseAsync(() => page.ReloadAsync(), "**/Plaid/LinkToken");
        await page.GetByText("Financial Information").ClickAsync();
        // Reloaded values come back with thousands separators: 75000 shows as "75,000".
        await Expect(Money("Your Anual Income")).ToHaveValueAsync("75,000");
        await Expect(Money("Your Net Worth")).ToHaveValueAsync("250,000");
        await Expect(Money("Last 12 Months Crowdfunding spend")).ToHaveValueAsync("1,200");
    }

    [Fact]
    public async Task Change_password_asks_the_sign_in_service_for_a_reset_mail()
    {
        // A fresh id is enough here; the reset needs no onboarded profile.
        var page = await OpenProfileAsync(AppFixture.NewUserId(), "Pat");
        await page.GetByText("Change Password").ClickAsync();
        await page.GetByRole(AriaRole.Button, new() { Name = "Confirm" }).ClickAsync();

        await Expect(page.GetByText("An email with the instructions has been sent")).ToBeVisibleAsync();
        // The reset request is confirmed through the server log, which names the user's mail
        // address.
        Assert.Contains("Password reset mail sent to pat@example.test", app.Server.Log);
    }

    [Fact]
    public async Task Set_up_and_change_the_funding_account_through_Plaid_and_close_Plaid_without_choosing()
    {
        var page = await OpenProfileAsync(await NewUserAsync("Sam"), "Sam");
        await page.GetByText("Funding Account", new() { Exact = true }).ClickAsync();

        await page.GetByRole(AriaRole.Button, new() { Name = "Set up account" }).ClickAsync();
        // Only the last four digits are shown: 123456781234 appears as "xxxx xxxx xxxx 1234".
        await page.FillAsync("#plaid-account-number", "123456781234");
        await page.ClickAsync("#plaid-continue");
        await Expect(page.GetByText("xxxx xxxx xxxx 1234")).ToBeVisibleAsync();
        await Expect(page.GetByText("Account Successfully Linked")).ToBeVisibleAsync();

        await page.GetByRole(AriaRole.Button, new() { Name = "Change Account" }).ClickAsync();
        await page.FillAsync("#plaid-account-number", "99995678");
        await page.ClickAsync("#plaid-continue");
        await Expect(page.GetByText("xxxx xxxx xxxx 5678")).ToBeVisibleAsync();

        await page.GetByRole(AriaRole.Button, new() { Name = "Change Account" }).ClickAsync();
        // Cancelling keeps the last account and its button; the services log holds one entry for
        // each account actually set.
        await page.ClickAsync("#plaid-cancel");
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "Change Account" })).ToBeVisibleAsync();
        Assert.Contains("funding account set, ending 1234", app.Services.Log);
        Assert.Contains("funding account set, ending 5678", app.Services.Log);
    }

    [Fact]
    public async Task Remove_the_funding_account_leaves_the_card_without_an_account()
    {
        var userId = await NewUserAsync("Rob");
        // The account is linked through the API before the page opens, so the card starts with it.
        using (var api = app.Api(userId, "Rob"))
            await AppFixture.LinkAccountAsync(api, "44442468");
        var page = await OpenProfileAsync(userId, "Rob");
        await page.GetByText("Funding Account", new() { Exact = true }).ClickAsync();
        await Expect(page.GetByText("xxxx xxxx xxxx 2468")).ToBeVisibleAsync();

        await page.GetByRole(AriaRole.Button, new() { Name = "Remove Account" }).ClickAsync();
        await Expect(page.GetByText("Funding account deleted")).ToBeVisibleAsync();
        await Expect(page.GetByRole(AriaRole.Button, new() { Name = "Set up account" })).ToBeVisibleAsync();
        // After removal no masked number remains anywhere on the page.
        await Expect(page.GetByText("xxxx xxxx xxxx")).ToHaveCountAsync(0);
    }

    [Fact]
    public async Task Referral_code_shows_in_Invite_and_Earn_and_another_user_redeems_it_in_onboarding()
    {
        // A fresh user with no onboarding already has a referral code, and the API value must
        // match the field.
        var owner = AppFixture.NewUserId();
        var page = await OpenProfileAsync(owner, "Olga");
        await page.Locator(".mud-tab", new() { HasText = "Invite and Earn $10" }).ClickAsync();
        await Expect(page.GetByText("When you Refer a Friend, You Both Earn $10!")).ToBeVisibleAsync();
        using var api = app.Api(owner, "Olga");
        var code = (await api.GetFromJsonAsync<JsonElement>("User")).GetProperty("referralCode").GetString()!;
        await Expect(page.GetByLabel("Referral Code")).ToHaveValueAsync(code);

        // The friend is onboarded but not approved, so /onboarding opens the upload step.
        var friend = await NewUserAsync("Finn", approved: false);
        var other = await app.NewPageAsync();
        await AppFixture.SignInAsync(other, friend, "Finn", redirect: "/onboarding");
        // The prerendered step takes no file; the file name shows once the browser's step has it.
        for (var i = 0; i < 40 && !await other.GetByText("id.png").IsVisibleAsync(); i++)
        {
            // Up to 40 tries 500 ms apart; a small buffer sent as id.png with type image/png.
            await other.SetInputFilesAsync("input[type=file]", new FilePayload { Name = "id.png", MimeType = "image/png", Buffer = [0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0] });
            await other.WaitForTimeoutAsync(500);
        }
        await other.GetByRole(AriaRole.Button, new() { Name = "Finish" }).ClickAsync();
        // Putting off the survey brings the dialog with the referral code field.
        await other.GetByRole(AriaRole.Button, new() { Name = "Remind me later" }).ClickAsync();
        await other.GetByPlaceholder("Enter your referral code").FillAsync(code);
        await other.GetByRole(AriaRole.Button, new() { Name = "Ok" }).ClickAsync();
        await other.WaitForURLAsync(url => new Uri(url).AbsolutePath == "/");
        // The redemption names both users in the services log.
        Assert.Contains($"Referral code {code} of {owner} redeemed by {friend}", app.Services.Log);
    }

    [Fact]
    public async Task Help_and_legal_is_the_only_tab_signed_out_and_its_links_open_in_a_new_tab()
    {
        var page = await app.NewPageAsync();
        // Requests to the outside help site are answered in the browser with a fixed body, so the
        // popup has a page to load.
        await page.Context.RouteAsync("https://www.greenfunding.example/**", route => route.FulfillAsync(new() { Body = "outside page" }));
        await page.GotoAsync("/profile");

        // Signed out, the single tab is Help & Legal.
        await Expect(page.Locator(".mud-tab")).ToHaveTextAsync(["Help & Legal"]);
        foreach (var name in new[] { "How does this work?", "FAQ", "Educational Materials", "Terms of Service", "Privacy Policy" })
            await Expect(page.GetByRole(AriaRole.Link, new() { Name = name })).ToHaveAttributeAsync("target", "_blank");
        // The popup listener is in place before the click opens the new tab.
        var popup = await page.RunAndWaitForPopupAsync(() => page.GetByRole(AriaRole.Link, new() { Name = "Privacy Policy" }).ClickAsync());
        await popup.WaitForLoadStateAsync();
        Assert.Equal("https://www.greenfunding.example/m/privacy", popup.Url);
    }
}
