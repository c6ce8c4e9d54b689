/*
 * Unit tests for the client's session rules: the idle-logout warning dialog, the HTTP handler that
 * raises an event on 401 responses, and how only one MudInteractiveProviders instance at a time
 * renders the MudBlazor providers. The test class is itself a bUnit context, so each test gets its
 * own renderer and service provider, set up in the constructor. The dialog tests show the warning
 * through a rendered MudDialogProvider and read its flattened text. The provider tests use a small
 * host component that adds and removes keyed instances, which share the one scoped
 * MudInteractiveProvidersService.
 */
using System.Net;
using System.Text.RegularExpressions;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using SolriNo.Client.Components.Common;
using SolriNo.Client.Components.LoginAndLogout;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.LoginAndLogout;

namespace SolriNo.Tests.Unit;

/// <summary>
/// Deriving from BunitContext supplies Render, Services and JSInterop per test instance, and
/// IAsyncLifetime lets xUnit await its disposal.
/// </summary>
public class SessionRulesTests : BunitContext, IAsyncLifetime
{
    public SessionRulesTests()
    {
        // In loose mode, JS interop calls that no test has set up return default results instead
        // of failing the render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddMudServices();
        // Registered as scoped, so every MudInteractiveProviders rendered in one test resolves the
        // same service instance.
        Services.AddScoped<MudInteractiveProvidersService>();
    }

    // MudBlazor's services can only be disposed asynchronously.
    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    /// <summary>
    /// The provider must be rendered before ShowAsync, because dialog content only appears inside
    /// it. The call runs through InvokeAsync so it executes on the renderer's dispatcher.
    /// </summary>
    private async Task<(IRenderedComponent<MudDialogProvider> Provider, IDialogReference Dialog)> ShowWarningAsync(double elapsed, double remaining)
    {
        var provider = Render<MudDialogProvider>();
        var parameters = new DialogParameters<IdleUserLogout_DialogWarn> { { x => x.ElapsedMinutes, elapsed }, { x => x.RemainingMinutes, remaining } };
        var dialog = await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<IdleUserLogout_DialogWarn>("w", parameters));
        return (provider, dialog);
    }

    /// <summary>
    /// Runs of whitespace from markup line breaks collapse to one space, so the phrases can be
    /// matched with Contains.
    /// </summary>
    private static string Text(IRenderedComponent<MudDialogProvider> provider) => Regex.Replace(provider.Find(".mud-dialog").TextContent, @"\s+", " ");

    /// <summary>
    /// Rows trace the rounding to the nearest half minute: 2.2 shows 2, 2.3 shows 2.5, and 14.8
    /// remaining shows 15 with countdown 15:00. Remaining values of 0.2 or -0.4 are raised to the
    /// half-minute floor, giving 0:30.
    /// </summary>
    [Theory]
    [InlineData(2.2, 14.8, "idle for 2 minutes", "in another 15 minutes", "15:00")]
    [InlineData(2.3, 0.2, "idle for 2.5 minutes", "in another 0.5 minutes", "0:30")]
    [InlineData(15.1, -0.4, "idle for 15 minutes", "in another 0.5 minutes", "0:30")]
    public async Task Idle_warning_rounds_to_half_minutes_with_at_least_half_a_minute_left(double elapsed, double remaining,
        string idle, string left, string countdown)
    {
        var (provider, _) = await ShowWarningAsync(elapsed, remaining);

        var text = Text(provider);
        Assert.Contains(idle, text);
        Assert.Contains(left, text);
        Assert.Contains(countdown, text);
    }

    [Fact]
    public async Task Idle_warning_counts_down_and_keep_me_logged_in_cancels_it()
    {
        // Half a minute remaining makes the countdown start at 0:30.
        var (provider, dialog) = await ShowWarningAsync(15, 0.5);

        // A busy machine may delay a tick past the next second, so any value under the start counts.
        provider.WaitForAssertion(() => Assert.Matches("0:2[0-8]", Text(provider)), TimeSpan.FromSeconds(5));
        // The progress bar's value is parsed with the invariant culture so a decimal point is read
        // the same on any machine.
        Assert.True(double.Parse(provider.Find("[role=progressbar]").GetAttribute("aria-valuenow")!, System.Globalization.CultureInfo.InvariantCulture) > 0);
        // Clicking the dialog's button must cancel the dialog rather than close it with a result.
        provider.Find("button").Click();

        Assert.True((await dialog.Result)!.Canceled);
    }

    /// <summary>
    /// Only 401 raises OnUnauthorized. In every row the status and body still reach the caller
    /// unchanged.
    /// </summary>
    [Theory]
    [InlineData(HttpStatusCode.Unauthorized, 1)]
    [InlineData(HttpStatusCode.Forbidden, 0)]
    [InlineData(HttpStatusCode.OK, 0)]
    public async Task Unauthorized_responses_are_announced_and_the_service_still_gets_them(HttpStatusCode status, int announced)
    {
        var unauthorized = new UnauthorizedService();
        var count = 0;
        unauthorized.OnUnauthorized += (_, _) => count++;
        var api = new FakeHttpHandler { Status = status, Body = "answer" };
        // The handler under test wraps the fake one, so every response passes through it before
        // UserService sees it.
        var client = new HttpClient(new UnauthorizedResponseHandler(unauthorized) { InnerHandler = api }) { BaseAddress = new Uri("http://x/proxy-calbelor/") };

        var result = await new UserService(client).RedeemReferralCode("AB12");

        Assert.Equal(announced, count);
        Assert.Equal(status, result.StatusCode);
        Assert.Equal("answer", result.Content);
    }

    [Fact]
    public void Providers_go_to_the_first_caller_until_removed_and_removal_is_announced()
    {
        var service = new MudInteractiveProvidersService();
        var removed = 0;
        service.ProvidersRemoved += () => removed++;

        // The first caller gets true and the second false while the providers are claimed.
        // SetProvidersAsRemoved raises the event once and frees them for the next caller.
        Assert.True(service.ShouldAddProviders());
        Assert.False(service.ShouldAddProviders());
        service.SetProvidersAsRemoved();
        Assert.Equal(1, removed);
        Assert.True(service.ShouldAddProviders());
    }

    /// <summary>
    /// A host that renders one MudInteractiveProviders per key. SetKey ties each instance to its
    /// key, so dropping a key disposes that exact instance.
    /// </summary>
    private sealed class Instances : ComponentBase
    {
        [Parameter] public int[] Keys { get; set; } = [];

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            foreach (var key in Keys)
            {
                builder.OpenComponent<MudInteractiveProviders>(0);
                builder.SetKey(key);
                builder.CloseComponent();
            }
        }
    }

    [Fact]
    public void One_instance_renders_the_providers_and_another_takes_over_when_it_leaves()
    {
        // Of the two instances, only one renders the providers element.
        var page = Render<Instances>(p => p.Add(x => x.Keys, [1, 2]));
        int Hosts() => page.FindAll(".mud-blazor-providers").Count;
        Assert.Equal(1, Hosts());

        // An instance without providers leaving changes nothing, so a newcomer adds none.
        page.Render(p => p.Add(x => x.Keys, [1]));
        page.Render(p => p.Add(x => x.Keys, [1, 3]));
        Assert.Equal(1, Hosts());

        // The instance with the providers leaving hands them to one still there.
        page.Render(p => p.Add(x => x.Keys, [3]));
        // WaitForAssertion allows the takeover by the remaining instance to land in a later
        // render.
        page.WaitForAssertion(() => Assert.Equal(1, Hosts()));
    }
}
