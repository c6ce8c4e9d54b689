/*
 * Drives the onboarding MultiStepForm in bUnit with its real steps, validator and client services,
 * whose HTTP calls reach fake handlers that each test configures first. RenderForm mounts the
 * popover and dialog providers before the form so popovers and the finish dialog have a host, then
 * opens the form at a chosen step. Tests fill fields in one of two ways: through a text field's
 * ValueChanged, or by writing straight to the cascaded Investor. They then press a button by its
 * label. Assertions read the validator's error texts, the JSON NorthCapital received, snackbar
 * messages and ActiveStep, which the tests take as 0 names, 1 address, 2 phone, 3 SSN, 4 save, 5
 * ID upload and 6 survey.
 */
using System.Linq.Expressions;
using System.Net;
using System.Text.Json;
using BlazorApplicationInsights;
using BlazorApplicationInsights.Interfaces;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using MudBlazor;
using MudBlazor.Services;
using SolriNo.Client.Common;
using SolriNo.Client.Components;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using SolriNo.Client.Services.Api;
using SolriNo.Client.Validators;

namespace SolriNo.Tests.Unit;

/// <summary>
/// MultiStepForm with its real steps, validator, states and services; the API behind the services is
/// a FakeHttpHandler.
/// </summary>
public sealed class OnboardingRulesTests : IAsyncLifetime
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own bUnit context and
    /// service registrations.
    /// </summary>
    private readonly BunitContext _ctx = new();
    /// <summary>
    /// The theory data writes "Req" for this message, and the test expands it before comparing.
    /// </summary>
    private const string Required = Constants.REQUIRED_ERROR_MESSAGE;
    /// <summary>
    /// These bytes are handed to the file input as id.png, and the upload test checks that they
    /// reach the API as Base64.
    /// </summary>
    private static readonly byte[] Png = [0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A];
    /// <summary>
    /// The handlers are fields so a test can set their status and body before rendering and read
    /// their recorded requests afterwards; one serves NorthCapitalService, the other SurveyService.
    /// </summary>
    private readonly FakeHttpHandler _northCapital = new(), _surveys = new();

    public OnboardingRulesTests()
    {
        // With loose mode, unplanned JS interop calls from MudBlazor return defaults instead of
        // failing the render.
        _ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        var services = _ctx.Services;
        services.AddMudServices();
        services.AddSingleton<IStatesService, StatesService>();
        services.AddSingleton<InvestorValidator>();
        // Each service is registered as one instance over a handler's client, so the form and the
        // test share the same handler.
        services.AddSingleton<INorthCapitalService>(new NorthCapitalService(_northCapital.Client()));
        services.AddSingleton<ISurveyService>(new SurveyService(_surveys.Client()));
        // This handler is never inspected; UserService only needs a client.
        services.AddSingleton<IUserService>(new UserService(new FakeHttpHandler().Client()));
        services.AddSingleton<ISegmentCDPService>(new SegmentCDPService(null!));
        // Whatever this telemetry writes goes to a NullLogger.
        services.AddSingleton<IApplicationInsights>(new LoggingApplicationInsights(NullLogger<LoggingApplicationInsights>.Instance));
    }

    public Task InitializeAsync() => Task.CompletedTask;
    public Task DisposeAsync() => _ctx.DisposeAsync().AsTask();   // MudBlazor's services dispose only asynchronously

    /// <summary>
    /// The providers are rendered into the same context first; the dialog provider is returned so a
    /// test can read the finish dialog's markup.
    /// </summary>
    private (IRenderedComponent<MultiStepForm> Form, IRenderedComponent<MudDialogProvider> Dialogs) RenderForm(int step)
    {
        _ctx.Render<MudPopoverProvider>();
        var dialogs = _ctx.Render<MudDialogProvider>();
        return (_ctx.Render<MultiStepForm>(p => p.Add(x => x.ActiveStep, step)), dialogs);
    }

    /// <summary>
    /// The form cascades its Investor. Writing to that object's properties sets data that later
    /// steps save, without going through the earlier inputs.
    /// </summary>
    private static Investor InvestorOf(IRenderedComponent<MultiStepForm> form) =>
        form.FindComponent<CascadingValue<Investor>>().Instance.Value!;

    /// <summary>
    /// Single fails the test if no button, or more than one button, has this trimmed label; new()
    /// passes default mouse event arguments.
    /// </summary>
    private static Task Click(IRenderedComponent<MultiStepForm> form, string text) =>
        form.FindAll("button").Single(b => b.TextContent.Trim() == text).ClickAsync(new());

    /// <summary>
    /// Returns the messages from MudBlazor's snackbar service in the order they were shown.
    /// </summary>
    private IEnumerable<string> Snackbars() => _ctx.Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    [Theory]
    [InlineData(0, null, null, "Req|Req|Req")]                      // names and birth date
    [InlineData(1, "ZipCode", "9365", "Req|Req|Req|The zip code has 5 digits")] // line 1, city, state; country is prefilled
    [InlineData(2, "PhoneNumber", "555-123", "The phone number has the form 000-000-0000")]
    [InlineData(3, null, null, "Req")]                              // SSN
    public async Task Next_shows_the_validators_messages_and_keeps_the_step(int step, string? property, string? value, string expected)
    {
        var (form, _) = RenderForm(step);
        if (property is not null)
        {
            // Picks the field whose For lambda is a member access with this name, e.g. x =>
            // x.ZipCode; Single fails if none or several fields bind it.
            var field = form.FindComponents<MudTextField<string>>()
                .Single(f => f.Instance.For?.Body is MemberExpression m && m.Member.Name == property);
            // The value change runs on the renderer's dispatcher as if typed; "9365" has four
            // digits, so it yields the zip code message.
            await form.InvokeAsync(() => field.Instance.ValueChanged.InvokeAsync(value));
        }

        await Click(form, "Next");

        // "Req|Req|Req|The zip code has 5 digits" expands to four messages, which must match the
        // error helper texts in document order.
        Assert.Equal(expected.Replace("Req", Required).Split('|'),
            form.FindAll(".mud-input-helper-text.mud-input-error").Select(e => e.TextContent.Trim()));
        // A failed validation leaves the form on the same step.
        Assert.Equal(step, form.Instance.ActiveStep);
    }

    [Fact]
    public async Task The_state_chosen_by_name_is_sent_as_its_abbreviation_and_figures_in_whole_dollars()
    {
        var (form, _) = RenderForm(1);
        // The select's item values must equal StatesService's state names in the same order, so
        // the user picks by name.
        var select = form.FindComponent<MudSelect<string>>();
        Assert.Equal(new StatesService().GetStates().Select(s => s.Name),
            select.FindComponents<MudSelectItem<string>>().Select(i => i.Instance.Value));
        await form.InvokeAsync(() => select.Instance.ValueChanged.InvokeAsync("District of Columbia"));

        // The remaining data is written to the cascaded Investor instead of being typed through
        // steps 0 to 3.
        var investor = InvestorOf(form);
        (investor.Name, investor.LastName, investor.BirthDate) = ("Ana", "Lopez", new DateTime(1990, 3, 5));
        (investor.AddressLine1, investor.City, investor.ZipCode) = ("1 Main St", "Washington", "20001");
        (investor.PhoneNumber, investor.SocialSecurityNumber) = ("555-123-4567", "123-45-6789");
        (investor.AnualIncome, investor.NetWorth) = (85000.75m, 250000m);
        // Re-rendering with ActiveStep 4 jumps to the step whose Save posts the investor.
        form.Render(p => p.Add(x => x.ActiveStep, 4));
        await Click(form, "Save");

        // Exactly one request must have reached NorthCapital; its JSON body is parsed for the
        // checks below.
        using var sent = JsonDocument.Parse(Assert.Single(_northCapital.Requests).Body!);
        string[] fields = ["state", "annualIncome", "netWorth", "crowdfundingSpend"];
        // The name "District of Columbia" goes out as "DC", 85000.75 goes out as 85001, and the
        // crowdfunding spend, which was never set, goes out as 0.
        Assert.Equal(["\"DC\"", "85001", "250000", "0"], fields.Select(f => sent.RootElement.GetProperty(f).GetRawText()));
        // A successful save advances the form to the ID step.
        Assert.Equal(5, form.Instance.ActiveStep);
    }

    /// <summary>
    /// A survey with one question and two choices, which the survey step must render as two radios
    /// in this order.
    /// </summary>
    private const string SurveyJson = """{"id":"s1","screenName":"HDYHAU","questions":[{"question":"How did you hear about us?","choices":["Friend or family","Social media"]}]}""";

    [Theory]
    [InlineData(400, 200, "", "Could not upload your ID: The ID photo must be a JPEG or PNG image", 5, null)]
    [InlineData(200, 200, SurveyJson, "Your ID was uploaded successfully,", 6, null)]
    [InlineData(200, 204, "", "Your ID was uploaded successfully,", 5, "Well done")] // no survey for the user
    public async Task SubmitFileID_shows_the_upload_error_the_survey_or_the_finish_dialog(
        int idStatus, int surveyStatus, string surveyBody, string snackbar, int stepAfter, string? dialog)
    {
        // On failure, the handler's body is the text the snackbar appends after "Could not upload
        // your ID: ".
        _northCapital.Status = (HttpStatusCode)idStatus;
        _northCapital.Body = idStatus == 200 ? "" : "The ID photo must be a JPEG or PNG image";
        (_surveys.Status, _surveys.Body) = ((HttpStatusCode)surveyStatus, surveyBody);
        var (form, dialogs) = RenderForm(5);

        // Feeds the InputFile as if the user had picked the file.
        form.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromBinary(Png, "id.png", contentType: "image/png"));
        await Click(form, "Finish");

        // In every row, the single upload request carries the file's bytes as Base64 in idPhoto.
        Assert.Equal(Convert.ToBase64String(Png), JsonDocument.Parse(Assert.Single(_northCapital.Requests).Body!).RootElement.GetProperty("idPhoto").GetString());
        Assert.Equal([snackbar], Snackbars());
        // The survey is fetched only after a successful upload.
        Assert.Equal(idStatus == 200 ? 1 : 0, _surveys.Requests.Count);
        // A 400 keeps step 5. A 200 with a survey moves to step 6. A 204 means there is no survey,
        // so the form stays on step 5 and opens the finish dialog.
        Assert.Equal(stepAfter, form.Instance.ActiveStep);
        if (stepAfter == 6)
            Assert.Equal(["Friend or family", "Social media"], form.FindComponents<MudRadio<string>>().Select(r => r.Instance.Value));
        // The dialog appears asynchronously, so its presence is polled with WaitForAssertion,
        // while its absence is checked once.
        if (dialog is null)
            Assert.DoesNotContain("Successful Verification", dialogs.Markup);
        else
            dialogs.WaitForAssertion(() => Assert.Contains(dialog, dialogs.Markup));
    }
}
