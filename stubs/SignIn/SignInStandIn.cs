// Stand-in for the sign-in service (an OpenID Connect provider): a form that signs a user in with
// the claims the app maps, an access token the API stand-in can read, and the password-reset call.
using System.Net;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SignIn;

public static class SignInStandIn
{
    public const string Scheme = "SignInStandIn";
    private const string FormPath = "/signin";

    /// <summary>
    /// Adds the stand-in as the challenge scheme; the session itself is the cookie.
    /// </summary>
    public static AuthenticationBuilder AddSignInStandIn(this AuthenticationBuilder builder)
    {
        builder.Services.AddSingleton<PasswordResets>();
        return builder.AddScheme<AuthenticationSchemeOptions, ChallengeHandler>(Scheme, null);
    }

    public static void MapSignInStandIn(this IEndpointRouteBuilder app)
    {
        app.MapGet(FormPath, (string? returnUrl) => Results.Content(Form(returnUrl ?? "/"), "text/html"));
        // This signs in whoever submits the form, with no password or other credential, unlike an
        // OpenID Connect provider, which authenticates the user before issuing tokens. The app's
        // cookie is also written here directly, not after an authorization response comes back to
        // a callback path.
        app.MapPost(FormPath, async (HttpContext context) =>
        {
            var form = await context.Request.ReadFormAsync();
            var userId = form["userId"].ToString();
            var email = form["email"].ToString();
            var nickname = form["nickname"].ToString();
            var emailVerified = form["emailVerified"].ToString() is "on" or "true";
            if (userId.Length == 0 || email.Length == 0 || nickname.Length == 0)
                return Results.BadRequest("User id, email and nickname are required.");

            var identity = new ClaimsIdentity(
            [
                new Claim(ClaimTypes.NameIdentifier, userId),
                new Claim(ClaimTypes.Email, email),
                new Claim("nickname", nickname),
                new Claim("email_verified", emailVerified ? "true" : "false"),
            ], Scheme, "nickname", ClaimTypes.Role);
            var properties = new AuthenticationProperties();
            properties.StoreTokens([new AuthenticationToken { Name = "access_token", Value = AccessToken(userId, email, nickname, emailVerified) }]);
            await context.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity), properties);

            var returnUrl = form["returnUrl"].ToString();
            return Results.LocalRedirect(returnUrl.StartsWith('/') && !returnUrl.StartsWith("//") ? returnUrl : "/");
        });
    }

    /// <summary>
    /// The token carries the user in plain base64url JSON: {"sub","email","nickname","email_verified"}.
    /// </summary>
    public static string AccessToken(string userId, string email, string nickname, bool emailVerified) =>
        Base64UrlEncode(JsonSerializer.SerializeToUtf8Bytes(new Dictionary<string, object>
        {
            ["sub"] = userId, ["email"] = email, ["nickname"] = nickname, ["email_verified"] = emailVerified,
        }));

    private static string Base64UrlEncode(byte[] bytes) =>
        Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    private static string Form(string returnUrl)
    {
        var suggested = "auth0|" + Random.Shared.NextInt64(100000000000, 999999999999).ToString("D24");
        string E(string s) => WebUtility.HtmlEncode(s);
        return $"""
            <!DOCTYPE html>
            <html><head><title>Sign in</title></head>
            <body style="font-family:sans-serif;max-width:24rem;margin:3rem auto">
            <h1>Sign in</h1>
            <form method="post" action="{FormPath}">
              <input type="hidden" name="returnUrl" value="{E(returnUrl)}" />
              <p><label>User id<br /><input name="userId" value="{E(suggested)}" size="40" /></label></p>
              <p><label>Email<br /><input name="email" type="email" required /></label></p>
              <p><label>Nickname<br /><input name="nickname" required /></label></p>
              <p><label><input name="emailVerified" type="checkbox" checked /> Email verified</label></p>
              <p><button type="submit">Sign in</button></p>
            </form>
            </body></html>
            """;
    }

    private sealed class ChallengeHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
        : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
    {
        protected override Task<AuthenticateResult> HandleAuthenticateAsync() => Task.FromResult(AuthenticateResult.NoResult());

        protected override Task HandleChallengeAsync(AuthenticationProperties properties)
        {
            Response.Redirect(FormPath + "?returnUrl=" + Uri.EscapeDataString(properties.RedirectUri ?? "/"));
            return Task.CompletedTask;
        }
    }
}

/// <summary>
/// The sign-in service's password-reset call: it records the request (the mail it would send) and
/// answers success.
/// </summary>
public class PasswordResets(ILogger<PasswordResets> logger)
{
    private readonly List<string> _requests = [];

    public IReadOnlyList<string> Requests { get { lock (_requests) return _requests.ToList(); } }

    public Task<bool> SendResetMailAsync(string userId, string email)
    {
        lock (_requests) _requests.Add(email);
        logger.LogInformation("Password reset mail sent to {Email} for {UserId}", email, userId);
        return Task.FromResult(true);
    }
}
