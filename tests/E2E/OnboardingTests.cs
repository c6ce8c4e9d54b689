/*
 * Drives the onboarding wizard in a browser with Playwright and checks the server side through
 * HTTP calls made as the same user. The fill helpers must run in step order: name and birth date,
 * address, phone, social security number, then the financial figures and Save. Each helper ends by
 * waiting for the heading that the next helper starts from. Fields are addressed by their position
 * among the MudBlazor input slots, so an index is only meaningful for the step on screen. Because
 * pages arrive prerendered, FirstStepReadyAsync and ChooseFileAsync repeat an action until the
 * interactive component reacts to it.
 */
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace SolriNo.Tests.E2E;

/// <summary>
/// Tests in one xUnit collection share the single AppFixture instance and do not run in parallel
/// with each other.
/// </summary>
[Collection(AppCollection.Name)]
public class OnboardingTests(AppFixture app)
{
    /// <summary>
    /// Helper text shown under an empty required field; the assertions compare whole lists of it,
    /// so the number of copies matters.
    /// </summary>
    private const string Required = "This field is required";
    /// <summary>
    /// Sent as the ID image that the upload and the IDVerification call are expected to accept.
    /// </summary>
    private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");
    /// <summary>
    /// Chosen as id.jpg with type image/jpeg in the upload test, which expects this upload to
    /// succeed.
    /// </summary>
    private static readonly byte[] Jpeg = [0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46];

    // Calls the API stand-in as the user, with the bearer token the sign-in stand-in would issue.
    private async Task<(int Status, string Body)> Api(string userId, HttpMethod method, string path, object? body = null)
    {
        // A new client is created and disposed for every call, so no headers or state carry over
        // between requests.
        using var http = app.Api(userId, "", "");
        var request = new HttpRequestMessage(method, path)
        {
            Content = body is null ? null : JsonContent.Create(body, options: JsonSerializerOptions.Web),
        };
        // Error statuses are not thrown; the status comes back as a number so callers can assert
        // 200 or 204 directly.
        var response = await http.SendAsync(request);
        return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
    }

    /// <summary>
    /// Posts a complete individual profile so that a user reaches the ID step without going through
    /// the wizard.
    /// </summary>
    private Task<(int, string)> OnboardByApi(string userId) => Api(userId, HttpMethod.Post, "NorthCapital/OnboardIndividual", new
    {
        addressLine1 = "1 Main St", city = "Fresno", state = "CA", zip = "93650", firstName = "Pat", lastName = "Lee",
        dateOfBirth = "03-05-1990", phone = 5551234567, socialSecurityNumber = "123-45-6789",
    });

    /// <summary>
    /// A user who has answered this survey beforehand gets no survey after the upload, only the
    /// success dialog.
    /// </summary>
    private Task<(int, string)> AnswerSurveyByApi(string userId) =>
        Api(userId, HttpMethod.Post, "Survey/SaveSurveyResponseForUser", new { id = "hdyhau-1", questions = new[] { new { userResponse = "Other" } } });

    /// <summary>
    /// Answers 200 while the survey is still open for the user and 204 once it is answered, as the
    /// survey test asserts.
    /// </summary>
    private Task<(int Status, string Body)> GetSurvey(string userId) => Api(userId, HttpMethod.Get, "Survey/GetSurveyForUser?screenName=HDYHAU");

    /// <summary>
    /// Every input slot on the page in document order; Nth(i) is therefore tied to the current
    /// step's layout.
    /// </summary>
    private static ILocator Inputs(IPage page) => page.Locator("input.mud-input-slot");
    private static ILocator Errors(IPage page) => page.Locator(".mud-input-helper-text.mud-input-error");
    /// <summary>
    /// Exact matching keeps a name such as "Next" from also hitting buttons whose names merely
    /// contain it.
    /// </summary>
    private static Task Click(IPage page, string button) => page.GetByRole(AriaRole.Button, new() { Name = button, Exact = true }).ClickAsync();

    // The form is prerendered; it is interactive once an empty Next shows the required messages.
    private static async Task FirstStepReadyAsync(IPage page)
    {
        // The heading is already in the prerendered HTML, so seeing it does not prove the buttons
        // are wired.
        await Expect(page.GetByText("Tell us a bit about yourself")).ToBeVisibleAsync();
        // Up to 60 tries 500 ms apart, about 30 s; a click before interactivity does nothing, and
        // the loop stops at the first error message.
        for (var i = 0; i < 60 && await Errors(page).CountAsync() == 0; i++)
        {
            await Click(page, "Next");
            await page.WaitForTimeoutAsync(500);
        }
        // The first step has three required fields, which are the two names and the birth date.
        await Expect(Errors(page)).ToHaveTextAsync([Required, Required, Required]);
    }

    // Same for the ID step: a chosen file is listed once the upload is interactive.
    private static async Task ChooseFileAsync(IPage page, string name, string mimeType, byte[] bytes)
    {
        // The upload lists a chosen file as name and size, for example "id.pdf 8 bytes" for the
        // eight ASCII bytes of "%PDF-1.4".
        var listed = page.GetByText($"{name} {bytes.Length} bytes");
        for (var i = 0; i < 60 && await listed.CountAsync() == 0; i++)
        {
            // The file is set again on every try because a file chosen before the component is
            // interactive is not listed.
            await page.Locator("input[type=file]").SetInputFilesAsync(new FilePayload { Name = name, MimeType = mimeType, Buffer = bytes });
            await page.WaitForTimeoutAsync(500);
        }
        await Expect(listed).ToBeVisibleAsync();
    }

    /// <summary>
    /// Used for Next, Back and Save alike: the click counts as done only once the target step's
    /// heading is visible.
    /// </summary>
    private static async Task NextAsync(IPage page, string button, string heading)
    {
        await Click(page, button);
        await Expect(page.GetByText(heading)).ToBeVisibleAsync();
    }

    private static async Task FillNameAsync(IPage page, string first, string birthDate)
    {
        // The names are typed key by key, while the date input receives its whole value at once.
        await Inputs(page).Nth(0).PressSequentiallyAsync(first);
        await Inputs(page).Nth(1).PressSequentiallyAsync("Vance");
        // The birth date is given as yyyy-MM-dd.
        await Inputs(page).Nth(2).FillAsync(birthDate);
        await NextAsync(page, "Next", "What is your address information?");
    }

    private static async Task FillAddressToFinancialAsync(IPage page, string zip = "73301")
    {
        // On the address step, index 0 is the first address line, 2 the city and 4 the zip;
        // indexes 1 and 3 are left as they are.
        await Inputs(page).Nth(0).FillAsync("1 Main St");
        await Inputs(page).Nth(2).FillAsync("Austin");
        // The state is a select: its input opens a popover, and the option is picked from the list
        // that is open.
        await page.Locator(".mud-select input").First.ClickAsync();
        await page.Locator(".mud-popover-open .mud-list-item", new() { HasText = "Texas" }).ClickAsync();
        // Typed rather than filled so that it appends: a field that already holds "733" becomes
        // "73301" when zip is "01".
        await Inputs(page).Nth(4).PressSequentiallyAsync(zip);
        await NextAsync(page, "Next", "Your Phone Number");
        await Inputs(page).Nth(0).PressSequentiallyAsync("5125550123");
        await NextAsync(page, "Next", "Your Social Security Number");
        await Inputs(page).Nth(0).PressSequentiallyAsync("123456789");
        // The heading text must match the page exactly, spelling included.
        await NextAsync(page, "Next", "Your Anual Income");
    }

    private static async Task FillFiguresAndSaveAsync(IPage page)
    {
        // The three inputs are annual income, net worth and last-12-months crowdfunding spend; the
        // profile later shows them with thousands separators.
        await Inputs(page).Nth(0).FillAsync("85000");
        await Inputs(page).Nth(1).FillAsync("250000");
        await Inputs(page).Nth(2).FillAsync("1200");
        await Click(page, "Save");
    }

    [Fact]
    public async Task Onboarding_validates_each_step_goes_back_shows_refusals_and_saves_what_the_profile_shows()
    {
        // A fresh user id has no profile, so signing in with this redirect opens the first step.
        var page = await app.NewPageAsync();
        var userId = AppFixture.NewUserId();
        await AppFixture.SignInAsync(page, userId, "nel", redirect: "/onboarding");
        await FirstStepReadyAsync(page);
        // Back on the first step leaves the wizard for the home page.
        await Click(page, "Back");
        await page.WaitForURLAsync(url => new Uri(url).AbsolutePath == "/");

        await page.GotoAsync("/onboarding");
        await FirstStepReadyAsync(page);
        // A birth date in 2015 makes the user too young, so the final Save is refused and not
        // saved.
        await FillNameAsync(page, "Nel", "2015-01-01");
        await Click(page, "Next");
        // With the name step done, the address step's four empty required fields each show the
        // message.
        await Expect(Errors(page)).ToHaveTextAsync([Required, Required, Required, Required]); // country is prefilled
        // Three digits are too few for a zip, so only the zip field reports an error.
        await Inputs(page).Nth(4).PressSequentiallyAsync("733");
        await Click(page, "Next");
        await Expect(Errors(page).Last).ToHaveTextAsync("The zip code has 5 digits");
        // The zip still holds "733", so appending "01" completes it to five digits.
        await FillAddressToFinancialAsync(page, zip: "01");
        await FillFiguresAndSaveAsync(page);
        await Expect(page.GetByText("You must be at least 18 years old to invest")).ToBeVisibleAsync();

        // Going back step by step shows that the wizard keeps the values entered so far.
        await NextAsync(page, "Back", "Your Social Security Number");
        await NextAsync(page, "Back", "Your Phone Number");
        await NextAsync(page, "Back", "What is your address information?");
        await NextAsync(page, "Back", "Please, use your real name to invest");
        await Expect(Inputs(page).Nth(0)).ToHaveValueAsync("Nel");
        // A corrected adult birth date lets the same figures pass, and Save now moves on to the ID
        // step.
        await Inputs(page).Nth(2).FillAsync("1985-07-20");
        await NextAsync(page, "Next", "What is your address information?");
        await NextAsync(page, "Next", "Your Phone Number");
        await NextAsync(page, "Next", "Your Social Security Number");
        await NextAsync(page, "Next", "Your Anual Income");
        await NextAsync(page, "Save", "Upload your ID");

        await page.ReloadAsync(); // now "Onboarded"
        await Expect(page.GetByText("Upload your ID")).ToBeVisibleAsync();
        // The seeded user with "kyc" in its id is also sent to the upload step when it opens
        // /onboarding.
        var kyc = await app.NewPageAsync();
        await AppFixture.SignInAsync(kyc, "auth0|seed-kyc", "kyc", redirect: "/onboarding");
        await Expect(kyc.GetByText("Upload your ID")).ToBeVisibleAsync();

        // The financial figures show in the profile once the user is approved.
        Assert.Equal(200, (await Api(userId, HttpMethod.Post, "NorthCapital/IDVerification", new { idPhoto = Png })).Status);
        await page.GotoAsync("/profile");
        // The profile header shows the first and last name once the user data has loaded, which
        // can take up to 20 s.
        await Expect(page.Locator("main .top-row")).ToContainTextAsync("Nel Vance", new() { Timeout = 20_000 });
        await Expect(Inputs(page).First).ToHaveValueAsync("Nel");
        // The inputs of the Financial Information panel, in entry order; 85000 is shown as
        // "85,000".
        var figures = page.Locator(".mud-expand-panel", new() { HasText = "Financial Information" }).Locator("input");
        foreach (var (i, value) in new[] { (0, "85,000"), (1, "250,000"), (2, "1,200") })
            await Expect(figures.Nth(i)).ToHaveValueAsync(value);
    }

    /// <summary>
    /// Onboards through the API first so that sign-in, with the default redirect, lands straight on
    /// the upload step.
    /// </summary>
    private async Task<IPage> AtTheIdStepAsync(string userId, string redirect = "/onboarding")
    {
        Assert.Equal(200, (await OnboardByApi(userId)).Item1);
        var page = await app.NewPageAsync();
        await AppFixture.SignInAsync(page, userId, "pat", redirect: redirect);
        await Expect(page.GetByText("Upload your ID")).ToBeVisibleAsync();
        return page;
    }

    [Fact]
    public async Task Id_upload_rejects_other_formats_then_sends_the_image_and_approves_the_user()
    {
        var userId = AppFixture.NewUserId();
        var page = await AtTheIdStepAsync(userId);
        var finish = page.GetByRole(AriaRole.Button, new() { Name = "Finish" });

        // A PDF is refused in the browser by its type, and Finish stays disabled.
        await ChooseFileAsync(page, "id.pdf", "application/pdf", Encoding.ASCII.GetBytes("%PDF-1.4"));
        await Expect(page.GetByText("This file format is not supported, Only JPG and PNG images are supported.")).ToBeVisibleAsync();
        await Expect(finish).ToBeDisabledAsync();

        // The declared type is PNG, so the browser lets it through; the server then rejects the
        // content and the page shows its message.
        await ChooseFileAsync(page, "fake.png", "image/png", Encoding.ASCII.GetBytes("not an image"));
        await finish.ClickAsync();
        await Expect(page.GetByText("Could not upload your ID: The ID photo must be a JPEG or PNG image")).ToBeVisibleAsync();

        await ChooseFileAsync(page, "id.jpg", "image/jpeg", Jpeg);
        await finish.ClickAsync();
        await Expect(page.GetByText("Your ID was uploaded successfully,")).ToBeVisibleAsync();
        // A successful upload changes the user's status, which is read back from the User
        // endpoint.
        Assert.Contains("\"status\":\"Approved for Investing\"", (await Api(userId, HttpMethod.Get, "User")).Body);
    }

    [Fact]
    public async Task Survey_after_the_upload_saves_or_is_put_off_and_without_a_survey_the_dialog_opens()
    {
        // Each call makes a new user and uploads the PNG; answered decides whether the survey was
        // filled in through the API beforehand.
        async Task<(string UserId, IPage Page)> UploadAsync(bool answered)
        {
            var userId = AppFixture.NewUserId();
            if (answered) Assert.Equal(200, (await AnswerSurveyByApi(userId)).Item1);
            var page = await AtTheIdStepAsync(userId);
            await ChooseFileAsync(page, "id.png", "image/png", Png);
            await Click(page, "Finish");
            await Expect(page.GetByText("Your ID was uploaded successfully,")).ToBeVisibleAsync();
            return (userId, page);
        }
        var dialog = "Successful Verification";

        // Choosing an answer and saving leads to the success dialog and closes the survey for the
        // user.
        var (saver, saving) = await UploadAsync(answered: false);
        await saving.GetByText("Social media").ClickAsync();
        await Click(saving, "Save");
        await Expect(saving.GetByText(dialog)).ToBeVisibleAsync();
        Assert.Equal(204, (await GetSurvey(saver)).Status); // answered

        // The survey offers five options; putting it off still shows the dialog but leaves the
        // survey open.
        var (later, putOff) = await UploadAsync(answered: false);
        await Expect(putOff.GetByRole(AriaRole.Radio)).ToHaveCountAsync(5);
        await Click(putOff, "Remind me later");
        await Expect(putOff.GetByText(dialog)).ToBeVisibleAsync();
        Assert.Equal(200, (await GetSurvey(later)).Status); // still to answer

        // With the survey answered beforehand, the dialog follows the upload at once and no upload
        // error appears; Ok returns home.
        var (_, none) = await UploadAsync(answered: true);
        await Expect(none.GetByText(dialog)).ToBeVisibleAsync();
        await Expect(none.GetByText("Could not upload your ID")).ToHaveCountAsync(0);
        await Click(none, "Ok");
        await none.WaitForURLAsync(url => new Uri(url).AbsolutePath == "/");
    }

    [Fact]
    public async Task Finish_dialog_greets_by_name_redeems_a_referral_code_and_returns_to_the_project()
    {
        var page = await app.NewPageAsync();
        var userId = AppFixture.NewUserId();
        Assert.Equal(200, (await AnswerSurveyByApi(userId)).Item1); // the dialog follows the upload directly
        // The project path in the redirect is where Ok sends the user at the end of onboarding.
        await AppFixture.SignInAsync(page, userId, "ida", redirect: "/onboarding/sunfield-solar");
        await FirstStepReadyAsync(page);
        await FillNameAsync(page, "Ida", "1990-03-05");
        // The default zip "73301" already has five digits.
        await FillAddressToFinancialAsync(page);
        await FillFiguresAndSaveAsync(page);
        await ChooseFileAsync(page, "id.png", "image/png", Png);
        await Click(page, "Finish");

        await Expect(page.GetByText("Well done Ida")).ToBeVisibleAsync();
        await page.GetByPlaceholder("Enter your referral code").FillAsync("ALEX01");
        await Click(page, "Ok");
        await page.WaitForURLAsync("**/project/sunfield-solar");
        // The code belongs to the seeded investor, and the redemption is checked in the services
        // log instead of the page.
        Assert.Contains($"Referral code ALEX01 of auth0|000000000000000000000001 redeemed by {userId}", app.Services.Log);
    }
}
