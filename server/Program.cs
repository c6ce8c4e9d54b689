using System.Net.Http.Headers;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server;
using MudBlazor.Services;
using SignIn;
using SolriNo;
using SolriNo.Client;
using SolriNo.Client.Configuration;
using SolriNo.Client.ExternalServices.CalbelorApi;
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.LoginAndLogout;
using App = SolriNo.Components.App;

var builder = WebApplication.CreateBuilder(args);
var configuration = builder.Configuration;
// The client's assets are served from the build output as well as from a published app.
builder.WebHost.UseStaticWebAssets();

builder.Services.AddRazorComponents().AddInteractiveWebAssemblyComponents();

// The cookie is the session; the sign-in service (its stand-in here) is asked when a user must sign in.
builder.Services.AddAuthentication(options =>
    {
        options.DefaultScheme = CookieAuthenticationDefaults.AuthenticationScheme;
        options.DefaultChallengeScheme = SignInStandIn.Scheme;
    })
    .AddCookie()
    .AddSignInStandIn();
builder.Services.AddAuthorization();
builder.Services.AddCascadingAuthenticationState();
builder.Services.AddScoped<AuthenticationStateProvider, PersistingAuthenticationStateProvider>();
builder.Services.AddHttpContextAccessor();

// The client's services, for server rendering and prerendering, with the same classes as in the browser.
var calbelorApi = new Uri(configuration["CalbelorApi:BaseUrl"]!.TrimEnd('/') + "/");
builder.Services.AddTransient<AccessTokenHandler>();
builder.Services.AddTransient<UnauthorizedResponseHandler>();
builder.Services.AddSingleton<UnauthorizedService>();
void AddCalbelorClient<TClient, TImplementation>() where TClient : class where TImplementation : class, TClient =>
    builder.Services.AddHttpClient<TClient, TImplementation>(client => client.BaseAddress = calbelorApi)
        .AddHttpMessageHandler<AccessTokenHandler>()
        .AddHttpMessageHandler<UnauthorizedResponseHandler>();
AddCalbelorClient<IUserService, UserService>();
AddCalbelorClient<ISpareChangeService, SpareChangeService>();
AddCalbelorClient<INorthCapitalService, NorthCapitalService>();
AddCalbelorClient<IProjectService, ProjectService>();
AddCalbelorClient<IDiscussionService, DiscussionService>();
AddCalbelorClient<ISurveyService, SurveyService>();
AddCalbelorClient<IPortfolioService, PortfolioService>();
builder.Services.AddHttpClient<ISegmentAnalyticsHttpClient, SegmentAnalyticsHttpClient>(client =>
    client.BaseAddress = new Uri(configuration["Segment:BaseUrl"]!.TrimEnd('/') + "/v1/"));
builder.Services.AddScoped<ISegmentCDPService, SegmentCDPService>();
builder.Services.AddHttpClient<IAccountService, AccountService>();
builder.Services.AddMudServices();
builder.Services.AddOwnServices();
builder.Services.AddHttpClient("proxy").ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

var app = builder.Build();

if (app.Environment.IsDevelopment())
    app.UseWebAssemblyDebugging();
else
    app.UseExceptionHandler("/Error", createScopeForErrors: true);

app.UseAuthentication();
app.UseAuthorization();
app.UseAntiforgery();
app.MapStaticAssets();

app.MapGet(PublicConfigurationExtensions.Route, (IConfiguration config) =>
    PublicConfigurationExtensions.PublicItems.ToDictionary(key => key, key => config[key] ?? string.Empty));

app.MapGet("/Account/Login", (string? redirectUri) =>
    Results.Challenge(new AuthenticationProperties { RedirectUri = LocalOrRoot(redirectUri) }));
app.MapPost("/Account/Logout", async (HttpContext context, string? redirectUri) =>
{
    await context.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
    return Results.LocalRedirect(LocalOrRoot(redirectUri));
});
app.MapPost("/Account/ChangePassword", async (HttpContext context, PasswordResets passwordResets) =>
{
    var user = SolriNo.Client.AuthenticationStateSyncer.UserInfo.FromClaimsPrincipal(context.User);
    return await passwordResets.SendResetMailAsync(user.UserId!, user.Email!)
        ? Results.Ok()
        : Results.Problem("The password reset could not be requested.");
}).RequireAuthorization();
app.MapSignInStandIn();

app.Map("/proxy-calbelor/{**rest}", async (HttpContext context, IHttpClientFactory factory, string? rest) =>
{
    var token = await context.GetTokenAsync("access_token");
    await Forward(context, factory, calbelorApi + rest, token);
});
app.Map("/proxy-segment/{**rest}", (HttpContext context, IHttpClientFactory factory, string? rest) =>
    Forward(context, factory, configuration["Segment:BaseUrl"]!.TrimEnd('/') + "/v1/" + rest, null));

app.MapRazorComponents<App>()
    .AddInteractiveWebAssemblyRenderMode()
    .AddAdditionalAssemblies(typeof(SolriNo.Client.Components.Routes).Assembly);

app.Run();

static string LocalOrRoot(string? uri) =>
    uri is not null && uri.StartsWith('/') && !uri.StartsWith("//") && !uri.StartsWith("/\\") ? uri : "/";

// Sends the request on with the same method, body and query, and copies the answer back.
static async Task Forward(HttpContext context, IHttpClientFactory factory, string target, string? token)
{
    var request = new HttpRequestMessage(new HttpMethod(context.Request.Method), target + context.Request.QueryString);
    if (context.Request.ContentLength > 0 || context.Request.Headers.TransferEncoding.Count > 0)
    {
        request.Content = new StreamContent(context.Request.Body);
        if (context.Request.ContentType is { } contentType)
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
    }
    if (token is not null)
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

    using var response = await factory.CreateClient("proxy").SendAsync(request, HttpCompletionOption.ResponseHeadersRead, context.RequestAborted);
    context.Response.StatusCode = (int)response.StatusCode;
    if (response.Content.Headers.ContentType is { } responseType)
        context.Response.ContentType = responseType.ToString();
    await response.Content.CopyToAsync(context.Response.Body, context.RequestAborted);
}
